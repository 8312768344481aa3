using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProductDAL
{
    public class ECProductAttrDAL
    {
        public static int AddInfo(ECProductAttr attr)
        {
            throw new NotImplementedException();
        }

        public static List<ECProductAttr> GetInfoByOrderID(int orderid, int type)
        {
            throw new NotImplementedException();
        }

        public static List<ECProductAttr> GetInfoByServicesOrderID(int orderid, int serivceorderid)
        {
            throw new NotImplementedException();
        }
    }
}
