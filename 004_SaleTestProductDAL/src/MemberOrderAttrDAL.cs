using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class MemberOrderAttrDAL
    {
        public static void Add(MemberOrderAttr attr)
        {
            throw new NotImplementedException();
        }

        public static void AddOrUpdateProductLevelAttr(MemberOrderAttr attr)
        {
            throw new NotImplementedException();
        }

        public static void AddOrUpdateServiceLevelAttr(MemberOrderAttr attr)
        {
            throw new NotImplementedException();
        }

        public static List<MemberOrderAttr> GetProductAttrList(int orderid, int attrType)
        {
            throw new NotImplementedException();
        }

        public static List<MemberOrderAttr> GetServiceAttrList(int serivceorderid, int attrType)
        {
            throw new NotImplementedException();
        }
    }
}
