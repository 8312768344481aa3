/*
 * Static pass-through layer over ECProductAttrDAL for product attribute records. Each method
 * forwards its arguments unchanged to the DAL method of the same name and returns its result, with
 * no validation, caching or exception handling, so DAL exceptions reach the caller.
 */
using System.Collections.Generic;
using SaleTestProduct.Model;
using SaleTestProductDAL;

namespace SaleTestProduct.InterfaceBLL
{
    public class ECProductAttrBLL
    {
        /// <summary>
        /// 增加信息
        /// </summary>
        /// <returns></returns>
        public static int AddInfo(ECProductAttr attr)
        {
            return ECProductAttrDAL.AddInfo(attr);
        }

        /// <summary>
        /// 根据订单ID获取
        /// </summary>
        /// <param name="orderid">订单ID</param>
        /// <returns></returns>
        public static List<ECProductAttr> GetInfoByOrderID(int orderid,int type)
        {
            // The type argument is forwarded as given and is not checked here, so its meaning is
            // set entirely by the DAL query.
            return ECProductAttrDAL.GetInfoByOrderID(orderid, type);
        }

        /// <summary>
        /// 根据服务订单ID获取
        /// </summary>
        /// <param name="serviceorderid">服务订单ID</param>
        /// <returns></returns>
        public static List<ECProductAttr> GetInfoByServicesOrderID(int orderid, int serviceorderid)
        {
            return ECProductAttrDAL.GetInfoByServicesOrderID(orderid, serviceorderid);
        }
    }
}
