using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class TestProductInfoDAL
    {
        public static void SaveProductInfo(string productCode, string productName, string siCode, string siName, int productMode, int memberPreOpen, int preOpenMode)
        {
            throw new NotImplementedException();
        }

        public static TestProductInfo GetInfo(string productCode)
        {
            throw new NotImplementedException();
        }

        public static List<TestProductInfo> GetProducts()
        {
            throw new NotImplementedException();
        }

        public static void ModifyProductInfo(int productId, string productCode, string productName, string siCode, string siName, int productMode, int memberPreOpen, int preOpenMode)
        {
            throw new NotImplementedException();
        }

        public static void DeleteProductInfo(int productId)
        {
            throw new NotImplementedException();
        }

        public static TestProductInfo GetProductInfo(int productId)
        {
            throw new NotImplementedException();
        }
    }
}
