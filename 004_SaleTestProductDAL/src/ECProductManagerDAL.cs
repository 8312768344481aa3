using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProductDAL
{
    public class ECProductManagerDAL
    {
        public static int AddInfo(ECProductManager manager)
        {
            throw new NotImplementedException();
        }

        public static ECProductManager GetInfoByID(int id)
        {
            throw new NotImplementedException();
        }

        public static ECProductManager GetInfoByOrderid(int orderid)
        {
            throw new NotImplementedException();
        }

        public static int Update(ECProductManager manager)
        {
            throw new NotImplementedException();
        }
    }
}
