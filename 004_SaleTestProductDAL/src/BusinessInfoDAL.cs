using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class BusinessInfoDAL
    {
        public static BusinessInfo GetInfoByADCBusinessCode(string adcBusinessCode)
        {
            throw new NotImplementedException();
        }

        public static BusinessInfo GetInfoByDGCommand(string content, BussinessType type)
        {
            throw new NotImplementedException();
        }

        public static BusinessInfo GetInfoByDGCommand(string content)
        {
            throw new NotImplementedException();
        }
    }
}
