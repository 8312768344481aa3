using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class MessagesDiaryDAL
    {
        public static int Add(MessagesDiary info)
        {
            throw new NotImplementedException();
        }

        public static DataSet SMSListQuery(string mobile, string serviceCode, string startTime, string endTime)
        {
            throw new NotImplementedException();
        }
    }
}
