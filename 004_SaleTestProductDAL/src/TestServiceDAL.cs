using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class TestServiceDAL
    {
        public static TestServiceInfo GetServiceByServiceCode(string serviceCode)
        {
            throw new NotImplementedException();
        }

        public static TestServiceInfo GetinfoByServiceId(int serviceId)
        {
            throw new NotImplementedException();
        }

        public static int Add(TestServiceInfo serviceInfo)
        {
            throw new NotImplementedException();
        }

        public static int Update(TestServiceInfo serviceInfo)
        {
            throw new NotImplementedException();
        }

        public static List<TestServiceInfo> GetServiceList(int productId)
        {
            throw new NotImplementedException();
        }

        public static void Delete(int serviceId)
        {
            throw new NotImplementedException();
        }
    }
}
