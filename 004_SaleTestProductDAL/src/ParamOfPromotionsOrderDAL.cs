using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class ParamOfPromotionsOrderDAL
    {
        public static int Add(ParamOfPromotionsOrder info)
        {
            throw new NotImplementedException();
        }

        public static void DelDataByOrderid(int orderid)
        {
            throw new NotImplementedException();
        }
    }
}
