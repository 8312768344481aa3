using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class ECProductOrderInfoDAL
    {
        public static int Add(ECProductOrderInfo info)
        {
            throw new NotImplementedException();
        }

        public static ECProductOrderInfo GetInfoByID(int id)
        {
            throw new NotImplementedException();
        }

        public static int Update(ECProductOrderInfo info)
        {
            throw new NotImplementedException();
        }

        public static List<ECProductOrderInfo> GetList()
        {
            throw new NotImplementedException();
        }

        public static string GetECNameByECCode(string ecCode)
        {
            throw new NotImplementedException();
        }

        public static ECProductOrderInfo GetInfoByECCodeAndECPrdCode(string eccode, string ecprdcode)
        {
            throw new NotImplementedException();
        }

        public static string GetPrdName(string prdcode)
        {
            throw new NotImplementedException();
        }

        public static List<ECProductOrderInfo> GetListByWhere(string prdCode, string prdName, string ecPrdCode, int status, string ecname, string ecCode, string bTime, string eTime)
        {
            throw new NotImplementedException();
        }
    }
}
