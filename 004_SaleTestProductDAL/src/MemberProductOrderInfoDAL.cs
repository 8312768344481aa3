using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class MemberProductOrderInfoDAL
    {
        public static void Add(MemberProductOrderInfo info)
        {
            throw new NotImplementedException();
        }

        public static MemberProductOrderInfo GetInfo(int memberOrderID)
        {
            throw new NotImplementedException();
        }

        public static MemberProductOrderInfo GetInfoNotInCancelStatus(int orderID, string ecPrdCode, string ecCode, string memberAccount)
        {
            throw new NotImplementedException();
        }

        public static MemberProductOrderInfo GetInfoInNormalStatus(int orderID, string ecPrdCode, string ecCode, string memberAccount)
        {
            throw new NotImplementedException();
        }

        public static bool UpdateOrderStatus(int seqNo, int orderStatus)
        {
            throw new NotImplementedException();
        }

        public static DataSet GetListByCondition(int ecOrderStatus, string prdCode, string prdName, string ecCode, string ecPrdCode, string memberAccount, string memberMobile, int? status, DateTime? orderStartTime, DateTime? orderEndTime)
        {
            throw new NotImplementedException();
        }
    }
}
