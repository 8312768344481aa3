using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using System.Collections.Generic;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 产品订购信息表
    /// </summary>
    public static class ECProductOrderInfoBLL
    {
        /// <summary>
        /// 新增产品订购信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int Add(ECProductOrderInfo info)
        {
            // A thin pass-through to the data layer; the returned id comes from the DAL.
            return ECProductOrderInfoDAL.Add(info);
        }

        /// <summary>
        /// 根据ID查询产品订购信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static ECProductOrderInfo GetInfoByID(int id)
        {
            return ECProductOrderInfoDAL.GetInfoByID(id);
        }

        /// <summary>
        /// 更新产品订购信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static int Update(ECProductOrderInfo info)
        {
            // ECProductOrderChangeService treats a return value of zero or less as a failed
            // update.
            return ECProductOrderInfoDAL.Update(info);
        }

        /// <summary>
        /// 获取产品订购信息列表
        /// </summary>
        /// <returns></returns>
        public static List<ECProductOrderInfo> GetList()
        {
            return ECProductOrderInfoDAL.GetList();
        }

        /// <summary>
        /// 获取企业名称
        /// </summary>
        /// <param name="ecCode"></param>
        /// <returns></returns>
        public static string GetECNameByECCode(string ecCode)
        {
            // A null or empty code returns an empty name without querying the database.
            if (string.IsNullOrEmpty(ecCode))
            {
                return string.Empty;
            }
            return ECProductOrderInfoDAL.GetECNameByECCode(ecCode);
        }

        /// <summary>
        /// 获取订购关系详情
        /// </summary>
        /// <param name="eccode"></param>
        /// <param name="ecprdcode"></param>
        /// <returns></returns>
        public static ECProductOrderInfo GetInfoByECCodeAndECPrdCode(string eccode, string ecprdcode)
        {
            // ECProductOrderChangeService relies on a null result here to mean that no order
            // relationship exists.
            return ECProductOrderInfoDAL.GetInfoByECCodeAndECPrdCode(eccode, ecprdcode);
        }

        /// <summary>
        /// 获取产品名
        /// </summary>
        /// <param name="prdcode"></param>
        /// <returns></returns>
        public static string GetPrdName(string prdcode)
        {
            return ECProductOrderInfoDAL.GetPrdName(prdcode);
        }

        /// <summary>
        /// 返回产品订购信息列表
        /// </summary>
        /// <param name="prdCode"></param>
        /// <param name="prdName"></param>
        /// <param name="ecPrdCode"></param>
        /// <param name="status"></param>
        /// <param name="ecname"></param>
        /// <param name="ecCode"></param>
        /// <param name="bTime"></param>
        /// <param name="eTime"></param>
        /// <returns></returns>
        public static List<ECProductOrderInfo> GetListByWhere(string prdCode, string prdName, string ecPrdCode, int status, string ecname, string ecCode, string bTime, string eTime)
        {
            // All filters are passed through unchanged to the data layer.
            return ECProductOrderInfoDAL.GetListByWhere(prdCode, prdName, ecPrdCode, status, ecname, ecCode, bTime, eTime);
        }

    }
}
