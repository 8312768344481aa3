using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class PromotionsInterfaceRecordDAL
    {
        public static int Add(PromotionsInterfaceRecord info)
        {
            throw new NotImplementedException();
        }
    }
}
