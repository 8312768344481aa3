/*
 * Stores and reads the services ordered under a group order in dbo.ECOrderServiceInfo, keyed by
 * SeqNo and grouped by OrderID. Inserts return the new SeqNo, which is the key that Update and
 * GetInfoBySeqNo take back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class ECOrderServiceInfoDAL
    {
        /// <summary>
        /// 新增订购业务信息，返回新的SeqNo
        /// </summary>
        public static int AddInfo(ECOrderServiceInfo serviceInfo)
        {
            // Values bind by position to the column list, and a null property goes in as literal
            // NULL via BindNulls. First throws InvalidOperationException if the insert returns no
            // row.
            return DBHelper.Query<int>("insert into dbo.ECOrderServiceInfo (OrderID, ServiceCode, ServiceName, ServiceOrderStatus, EffectTime, ExpireTime, CreateTime, ModifyTime) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}) returning SeqNo",
                serviceInfo.OrderID, serviceInfo.ServiceCode, serviceInfo.ServiceName, serviceInfo.ServiceOrderStatus, serviceInfo.EffectTime, serviceInfo.ExpireTime, serviceInfo.CreateTime, serviceInfo.ModifyTime).First();
        }

        /// <summary>
        /// 根据订单ID获取订购业务列表
        /// </summary>
        public static List<ECOrderServiceInfo> GetInfoByOrderID(int orderid)
        {
            // Returns an empty list, not null, when the order has no services; rows come in SeqNo
            // order.
            return DBHelper.Query<ECOrderServiceInfo>("select * from dbo.ECOrderServiceInfo where OrderID = {0} order by SeqNo", orderid);
        }

        /// <summary>
        /// 根据订单ID和业务编码获取订购业务
        /// </summary>
        public static ECOrderServiceInfo GetInfoByOrderIDAndServiceCode(int orderid, string servicecode)
        {
            // When one order has duplicate service codes, limit 1 after order by SeqNo picks the
            // earliest.
            return DBHelper.Query<ECOrderServiceInfo>("select * from dbo.ECOrderServiceInfo where OrderID = {0} and ServiceCode = {1} order by SeqNo limit 1", orderid, servicecode).FirstOrDefault();
        }

        /// <summary>
        /// 根据SeqNo获取订购业务
        /// </summary>
        public static ECOrderServiceInfo GetInfoBySeqNo(int seqno)
        {
            return DBHelper.Query<ECOrderServiceInfo>("select * from dbo.ECOrderServiceInfo where SeqNo = {0}", seqno).FirstOrDefault();
        }

        /// <summary>
        /// 根据SeqNo更新订购业务，返回影响行数
        /// </summary>
        public static int Update(ECOrderServiceInfo serviceInfo)
        {
            // Every column, CreateTime included, is overwritten from the object, so pass a fully
            // loaded record; a null property clears its column. Returns 0 when no row has that
            // SeqNo.
            return DBHelper.Execute("update dbo.ECOrderServiceInfo set OrderID = {0}, ServiceCode = {1}, ServiceName = {2}, ServiceOrderStatus = {3}, EffectTime = {4}, ExpireTime = {5}, CreateTime = {6}, ModifyTime = {7} where SeqNo = {8}",
                serviceInfo.OrderID, serviceInfo.ServiceCode, serviceInfo.ServiceName, serviceInfo.ServiceOrderStatus, serviceInfo.EffectTime, serviceInfo.ExpireTime, serviceInfo.CreateTime, serviceInfo.ModifyTime, serviceInfo.SeqNo);
        }
    }
}
