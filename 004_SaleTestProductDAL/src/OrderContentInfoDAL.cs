using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class OrderContentInfoDAL
    {
        public static OrderContentInfo GetInfoLaterOrderContentInfo(string adcBusinessCode)
        {
            throw new NotImplementedException();
        }
    }
}
