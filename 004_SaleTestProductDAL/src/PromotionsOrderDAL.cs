using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class PromotionsOrderDAL
    {
        public static int GetOrderid()
        {
            throw new NotImplementedException();
        }

        public static int Add(PromotionsOrder info)
        {
            throw new NotImplementedException();
        }

        public static PromotionsOrder GetInfo(string mobile, string serviceCode, string areaCode, int status)
        {
            throw new NotImplementedException();
        }

        public static PromotionsOrder GetInfoByMobileandServiceCodeandOrderid(string mobile, string serviceCode)
        {
            throw new NotImplementedException();
        }

        public static int UpdateStatus(string mobile, string serviceCode, int status)
        {
            throw new NotImplementedException();
        }

        public static int UpdateStatus(string mobile, string serviceCode, int oldStatus, int newStatus)
        {
            throw new NotImplementedException();
        }
    }
}
