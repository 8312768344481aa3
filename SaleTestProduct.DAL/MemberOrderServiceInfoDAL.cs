/*
 * Keeps the services under a member order in dbo.MemberServiceOrderInfo, with an upsert keyed by
 * member order and service code. It also returns a joined DataSet of a member account's orders and
 * their services.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class MemberOrderServiceInfoDAL
    {
        /// <summary>
        /// 新增成员订购业务，SeqNo写回对象
        /// </summary>
        public static void Add(MemberServiceOrderInfo info)
        {
            // The new SeqNo is written back into info; First throws if none is returned.
            info.SeqNo = DBHelper.Query<int>("insert into dbo.MemberServiceOrderInfo (MemberProductOrderID, OrderStatus, ServiceCode, ServiceName, CreateTime, ModifyTime) values ({0}, {1}, {2}, {3}, {4}, {5}) returning SeqNo",
                info.MemberProductOrderID, info.OrderStatus, info.ServiceCode, info.ServiceName, info.CreateTime, info.ModifyTime).First();
        }

        /// <summary>
        /// 同一成员订购下同业务编码的业务存在则更新，否则新增；SeqNo写回对象
        /// </summary>
        public static void AddOrUpdate(MemberServiceOrderInfo info)
        {
            // Only OrderStatus, ServiceName and ModifyTime change on a match, and CreateTime keeps
            // its stored value. When nothing matches, FirstOrDefault gives 0.
            info.SeqNo = DBHelper.Query<int>("update dbo.MemberServiceOrderInfo set OrderStatus = {0}, ServiceName = {1}, ModifyTime = {2} where MemberProductOrderID = {3} and ServiceCode = {4} returning SeqNo",
                info.OrderStatus, info.ServiceName, info.ModifyTime, info.MemberProductOrderID, info.ServiceCode).FirstOrDefault();
            // Zero means nothing was updated, so Add inserts the row, CreateTime included, and
            // replaces SeqNo.
            if (info.SeqNo == 0)
            {
                Add(info);
            }
        }

        /// <summary>
        /// 根据SeqNo获取成员订购业务
        /// </summary>
        public static MemberServiceOrderInfo GetInfo(int seqNo)
        {
            // Returns null when the SeqNo is unknown.
            return DBHelper.Query<MemberServiceOrderInfo>("select * from dbo.MemberServiceOrderInfo where SeqNo = {0}", seqNo).FirstOrDefault();
        }

        /// <summary>
        /// 根据成员订购ID获取其订购业务
        /// </summary>
        public static List<MemberServiceOrderInfo> GetList(int memberProductOrderID)
        {
            return DBHelper.Query<MemberServiceOrderInfo>("select * from dbo.MemberServiceOrderInfo where MemberProductOrderID = {0} order by SeqNo", memberProductOrderID);
        }

        /// <summary>
        /// 根据成员帐号获取其成员订购及订购的业务
        /// </summary>
        public static DataSet GetOrderListByAccount(string account)
        {
            // Uses the DataSet overload, so the account binds as @p0. The left join gives one row
            // per service, and a member order with no services still gives one row whose service
            // columns are DBNull; rows are ordered by member order, then by service.
            return DBHelper.Query("select m.SeqNo, m.OrderID, m.ECCode, m.ECPrdCode, m.ProductCode, m.MemberAccount, m.MemberName, m.Mobile, m.OrderStatus, m.EffectTime, m.ExpireTime, s.SeqNo as ServiceOrderID, s.ServiceCode, s.ServiceName, s.OrderStatus as ServiceOrderStatus from dbo.MemberProductOrderInfo m left join dbo.MemberServiceOrderInfo s on s.MemberProductOrderID = m.SeqNo where m.MemberAccount = @p0 order by m.SeqNo, s.SeqNo", account);
        }
    }
}
