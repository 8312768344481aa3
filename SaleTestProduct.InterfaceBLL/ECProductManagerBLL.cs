/*
 * Static pass-through over ECProductManagerDAL for production work-order records: insert, look up
 * by record id or by order id, and update. Every method forwards directly to the DAL with no
 * checks or exception handling, so errors and whatever a lookup returns reach the caller exactly
 * as the DAL produces them.
 */
using SaleTestProduct.Model;
using SaleTestProductDAL;

namespace SaleTestProduct.InterfaceBLL
{
    public class ECProductManagerBLL
    {
        /// <summary>
        /// 增加信息
        /// </summary>
        /// <returns></returns>
        public static int AddInfo(ECProductManager manager)
        {
            return ECProductManagerDAL.AddInfo(manager);
        }


        /// <summary>
        /// 根据ID取得Info
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ECProductManager GetInfoByID(int id)
        {
            return ECProductManagerDAL.GetInfoByID(id);
        }
        /// <summary>
        /// 通过订单ID取Info
        /// </summary>
        /// <param name="orderid"></param>
        /// <returns></returns>
        public static ECProductManager GetInfoByOrderid(int orderid)
        {
            return ECProductManagerDAL.GetInfoByOrderid(orderid);
        }

        /// <summary>
        /// 修改生产工单
        /// </summary>
        /// <param name="manager"></param>
        /// <returns></returns>
        public static int Update(ECProductManager manager)
        {
            // The returned int comes straight from the DAL; this layer does not interpret it.
            return ECProductManagerDAL.Update(manager);
        }
    }
}
