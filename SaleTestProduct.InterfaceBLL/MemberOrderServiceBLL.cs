/*
 * Wraps the data-access calls for member service subscription records so that callers get a
 * fallback value instead of an exception. GetOrderListByAccount rejects an empty account before
 * querying. GetInfo and GetList catch any error from the data layer, log it at debug level, and
 * return null or an empty list. The class holds no state, so calls can come in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using SaleTestProduct.Utility;
using SaleTestProduct.Model;
using SaleTestProduct.DAL;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// Function:成员订购业务信息业务层
    /// </summary>
    public class MemberOrderServiceBLL
    { 
        /// <summary>
        /// 据用户帐户获取订购的业务信息列表
        /// </summary>
        /// <param name="account">用户帐号</param>
        /// <returns></returns>
        public DataSet GetOrderListByAccount(string account)
        {
            // A null or empty account returns null without reaching the data layer, so callers
            // must check the DataSet for null before using it.
            if (string.IsNullOrEmpty(account))
            {
                return null;
            }
            return MemberOrderServiceInfoDAL.GetOrderListByAccount(account);
        }

        /// <summary>
	    /// 得到一个对象实体
	    /// </summary>
	    public MemberServiceOrderInfo GetInfo(int seqNo)
        {
            try
            {
                return MemberOrderServiceInfoDAL.GetInfo(seqNo);
            }
            catch (Exception ex)
            {
                // Any data-layer exception is logged here and then reported as null, so a null
                // result can mean a failed query.
                Logger.LogDebug("获取成员订购业务信息", 
                     "MemberOrderServiceBLL.GetInfo",
                                    ex.ToString(), ex.StackTrace);
                return null;
            }
        }

        /// <summary>
		/// 获取业务的成员订购关系
		/// </summary>
		/// <param name="memberProductOrderID"></param>
		/// <returns></returns>
		public List<MemberServiceOrderInfo> GetList(int memberProductOrderID)
		{
			try
			{
				return MemberOrderServiceInfoDAL.GetList(memberProductOrderID);
			}
			catch (Exception ex)
			{
				Logger.LogDebug("获取成员订购业务信息列表", 
					"MemberOrderServiceBLL.GetList",
				                ex.ToString(), ex.StackTrace);
				// On failure, an empty list is returned instead of null so that callers can
				// iterate the result directly, but an error then looks the same as having no
				// subscriptions.
				return new List<MemberServiceOrderInfo>();
			}
		}
    }
}
