using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class ECOrderServiceInfoDAL
    {
        public static int AddInfo(ECOrderServiceInfo serviceInfo)
        {
            throw new NotImplementedException();
        }

        public static List<ECOrderServiceInfo> GetInfoByOrderID(int orderid)
        {
            throw new NotImplementedException();
        }

        public static ECOrderServiceInfo GetInfoByOrderIDAndServiceCode(int orderid, string servicecode)
        {
            throw new NotImplementedException();
        }

        public static ECOrderServiceInfo GetInfoBySeqNo(int seqno)
        {
            throw new NotImplementedException();
        }

        public static int Update(ECOrderServiceInfo serviceInfo)
        {
            throw new NotImplementedException();
        }
    }
}
