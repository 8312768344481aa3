/*
 * Reads member order extension attributes at two levels, product and service, from
 * MemberOrderAttrDAL, passing the matching AttrLevelType value as an int. Neither method returns
 * null: a null DAL result or any exception yields an empty list. Exceptions are logged rather than
 * rethrown, so callers cannot tell a failure from an order with no attributes.
 */
using System;
using System.Collections.Generic;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL 
{
    /// <summary>
    /// 成员订购附加扩展信息Bussiness
    /// </summary>
    public class MemberOrderAttrBLL
    {
        /// <summary>
        /// 获取成员订购产品级扩展信息列表
        /// </summary>
        /// <param name="orderid">订单编号</param>
        /// <returns></returns>
        public static List<MemberOrderAttr> GetProductLevelAttrInfo(int orderid)
        {
            try
            {
                // Product-level attributes are looked up by order id together with the Product
                // level value.
                List<MemberOrderAttr> infos = MemberOrderAttrDAL.GetProductAttrList(orderid, (int)MemberOrderAttr.AttrLevelType.Product);
                return infos == null ? new List<MemberOrderAttr>() : infos;
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取成员订购产品级扩展信息列表", "MemberOrderAttrBLL.GetProductLevelAttrInfo", ex.ToString(), ex.StackTrace);
                // This is the same empty-list fallback as for a null result, so the caller can
                // iterate without checks.
                return new List<MemberOrderAttr>();
            }
        }
        /// <summary>
        /// 获取成员订购业务级扩展信息列表
        /// </summary>
        /// <param name="serviceorderid">服务订单编号</param>
        /// <returns></returns>
        public static List<MemberOrderAttr> GetServiceLevelAttrInfo(int serviceorderid)
        {
            try
            {
                // Service-level attributes are keyed by service order id rather than order id.
                List<MemberOrderAttr> infos = MemberOrderAttrDAL.GetServiceAttrList(serviceorderid, (int)MemberOrderAttr.AttrLevelType.Service);
                return infos == null ? new List<MemberOrderAttr>() : infos;
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取成员订购业务级扩展信息列表", "MemberOrderAttrBLL.GetServiceLevelAttrInfo", ex.ToString(), ex.StackTrace);
                return new List<MemberOrderAttr>();
            }
        }
    }
}
