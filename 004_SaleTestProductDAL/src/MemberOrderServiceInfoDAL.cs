using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class MemberOrderServiceInfoDAL
    {
        public static void Add(MemberServiceOrderInfo info)
        {
            throw new NotImplementedException();
        }

        public static void AddOrUpdate(MemberServiceOrderInfo info)
        {
            throw new NotImplementedException();
        }

        public static MemberServiceOrderInfo GetInfo(int seqNo)
        {
            throw new NotImplementedException();
        }

        public static List<MemberServiceOrderInfo> GetList(int memberAccount)
        {
            throw new NotImplementedException();
        }

        public static DataSet GetOrderListByAccount(string account)
        {
            throw new NotImplementedException();
        }
    }
}
