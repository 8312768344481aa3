/*
 * Manages member orders in dbo.MemberProductOrderInfo: inserts write the new SeqNo back, and
 * status lookups pick the newest row for a member under a group order. UpdateOrderStatus changes
 * only the status and ModifyTime, and GetListByCondition joins member orders to group orders for a
 * filtered DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class MemberProductOrderInfoDAL
    {
        /// <summary>
        /// 新增成员订购，SeqNo写回对象
        /// </summary>
        public static void Add(MemberProductOrderInfo info)
        {
            // Sixteen values bind in column order; First throws if no SeqNo is returned.
            info.SeqNo = DBHelper.Query<int>("insert into dbo.MemberProductOrderInfo (OrderID, ECCode, ECPrdCode, ProductCode, MemberAccount, MemberName, MemberNum, Mobile, ApplyNum, PayFlag, SalePlanID, OrderStatus, EffectTime, ExpireTime, CreateTime, ModifyTime) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}) returning SeqNo",
                info.OrderID, info.ECCode, info.ECPrdCode, info.ProductCode, info.MemberAccount, info.MemberName, info.MemberNum, info.Mobile, info.ApplyNum, info.PayFlag, info.SalePlanID, info.OrderStatus, info.EffectTime, info.ExpireTime, info.CreateTime, info.ModifyTime).First();
        }

        /// <summary>
        /// 根据SeqNo获取成员订购
        /// </summary>
        public static MemberProductOrderInfo GetInfo(int memberOrderID)
        {
            // Returns null when there is no such SeqNo.
            return DBHelper.Query<MemberProductOrderInfo>("select * from dbo.MemberProductOrderInfo where SeqNo = {0}", memberOrderID).FirstOrDefault();
        }

        /// <summary>
        /// 获取成员未注销的订购
        /// </summary>
        public static MemberProductOrderInfo GetInfoNotInCancelStatus(int orderID, string ecPrdCode, string ecCode, string memberAccount)
        {
            // Any status other than OperationType.Cancel counts, and its integer value is bound as
            // {4}. The highest SeqNo wins when several rows qualify, and null comes back when none
            // do.
            return DBHelper.Query<MemberProductOrderInfo>("select * from dbo.MemberProductOrderInfo where OrderID = {0} and ECPrdCode = {1} and ECCode = {2} and MemberAccount = {3} and OrderStatus <> {4} order by SeqNo desc limit 1",
                orderID, ecPrdCode, ecCode, memberAccount, (int)MemberProductOrderInfo.OperationType.Cancel).FirstOrDefault();
        }

        /// <summary>
        /// 获取成员正常开通状态的订购
        /// </summary>
        public static MemberProductOrderInfo GetInfoInNormalStatus(int orderID, string ecPrdCode, string ecCode, string memberAccount)
        {
            // Only rows whose status equals OperationType.OpenNormal qualify, with the same
            // newest-first choice as GetInfoNotInCancelStatus.
            return DBHelper.Query<MemberProductOrderInfo>("select * from dbo.MemberProductOrderInfo where OrderID = {0} and ECPrdCode = {1} and ECCode = {2} and MemberAccount = {3} and OrderStatus = {4} order by SeqNo desc limit 1",
                orderID, ecPrdCode, ecCode, memberAccount, (int)MemberProductOrderInfo.OperationType.OpenNormal).FirstOrDefault();
        }

        /// <summary>
        /// 更新成员订购状态，有记录被更新返回true
        /// </summary>
        public static bool UpdateOrderStatus(int seqNo, int orderStatus)
        {
            // ModifyTime is stamped from the application's local clock, and the affected-row count
            // is reduced to a bool.
            return DBHelper.Execute("update dbo.MemberProductOrderInfo set OrderStatus = {0}, ModifyTime = {1} where SeqNo = {2}", orderStatus, DateTime.Now, seqNo) > 0;
        }

        /// <summary>
        /// 按条件查询成员订购及其集团订购：集团订购状态必须相符，其余条件为空不过滤，起止时间限定成员订购CreateTime
        /// </summary>
        public static DataSet GetListByCondition(int ecOrderStatus, string prdCode, string prdName, string ecCode, string ecPrdCode, string memberAccount, string memberMobile, int? status, DateTime? orderStartTime, DateTime? orderEndTime)
        {
            // The inner join drops member orders that have no matching group order (OrderID to
            // e.SeqNo). ecOrderStatus is always bound as @p0, so the optional filters below start
            // at @p1.
            string sql = "select m.*, e.ECName, e.ProductName, e.OrderStatus as ECOrderStatus from dbo.MemberProductOrderInfo m join dbo.ECProductOrderInfo e on e.SeqNo = m.OrderID where e.OrderStatus = @p0";
            List<object> args = new List<object>();
            args.Add(ecOrderStatus);
            if (!string.IsNullOrEmpty(prdCode))
            {
                // Each name is "@p" plus args.Count, matching the "p"+i names that DBHelper.Query
                // gives its parameters. Example: with only memberAccount "a" and status 2, the SQL
                // gets "... and m.MemberAccount = @p1 and m.OrderStatus = @p2" with args
                // (ecOrderStatus, "a", 2).
                sql += " and m.ProductCode = @p" + args.Count;
                args.Add(prdCode);
            }
            if (!string.IsNullOrEmpty(prdName))
            {
                sql += " and e.ProductName like @p" + args.Count;
                args.Add("%" + prdName + "%");
            }
            if (!string.IsNullOrEmpty(ecCode))
            {
                sql += " and m.ECCode = @p" + args.Count;
                args.Add(ecCode);
            }
            if (!string.IsNullOrEmpty(ecPrdCode))
            {
                sql += " and m.ECPrdCode = @p" + args.Count;
                args.Add(ecPrdCode);
            }
            if (!string.IsNullOrEmpty(memberAccount))
            {
                sql += " and m.MemberAccount = @p" + args.Count;
                args.Add(memberAccount);
            }
            if (!string.IsNullOrEmpty(memberMobile))
            {
                sql += " and m.Mobile = @p" + args.Count;
                args.Add(memberMobile);
            }
            // Status is nullable here, so 0 is a real filter and only null skips it, unlike the
            // status > 0 rule in ECProductOrderInfoDAL.GetListByWhere.
            if (status.HasValue)
            {
                sql += " and m.OrderStatus = @p" + args.Count;
                args.Add(status.Value);
            }
            if (orderStartTime.HasValue)
            {
                sql += " and m.CreateTime >= @p" + args.Count;
                args.Add(orderStartTime.Value);
            }
            // Both ends of the time range are inclusive.
            if (orderEndTime.HasValue)
            {
                sql += " and m.CreateTime <= @p" + args.Count;
                args.Add(orderEndTime.Value);
            }
            return DBHelper.Query(sql + " order by m.SeqNo", args.ToArray());
        }
    }
}
