using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.InterfaceDAL
{
    public class SYSequenceDAL
    {
        public static string GetRegularDateVal(string seqName, int length, string currDate)
        {
            throw new NotImplementedException();
        }
    }
}
