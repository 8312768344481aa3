using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class BusinessSupportAreaDAL
    {
        public static List<BusinessSupportArea> GetInfoByBuinessCode(string adcBusinessCode)
        {
            throw new NotImplementedException();
        }

        public static int SetAreaForBusiness(string areaCode, string adcBusinessCode)
        {
            throw new NotImplementedException();
        }
    }
}
