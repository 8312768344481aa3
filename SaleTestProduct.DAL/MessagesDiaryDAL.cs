/*
 * Writes one log row per SMS into dbo.MessagesDiary, and queries that log by mobile, business code
 * and time range into a DataSet, newest first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class MessagesDiaryDAL
    {
        /// <summary>
        /// 新增短信日志，返回新ID
        /// </summary>
        public static int Add(MessagesDiary info)
        {
            // SendResult is cast to boolean in SQL; if it is null, BindNulls turns the slot into
            // cast(NULL as boolean). First throws if no ID is returned.
            return DBHelper.Query<int>("insert into dbo.MessagesDiary (Mobile, AreaCode, ADCBusinessCode, BusinessName, BussinessType, MessageContent, GateWayBusinessCode, SendResult, CreateTime, SendType) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, cast({7} as boolean), {8}, {9}) returning ID",
                info.Mobile, info.AreaCode, info.ADCBusinessCode, info.BusinessName, info.BussinessType, info.MessageContent, info.GateWayBusinessCode, info.SendResult, info.CreateTime, info.SendType).First();
        }

        /// <summary>
        /// 根据手机号、业务编码、起止时间查询短信日志，空条件不限
        /// </summary>
        public static DataSet SMSListQuery(string mobile, string serviceCode, string startTime, string endTime)
        {
            // Filters append " and ..." after "where 1 = 1", and parameter names follow args.Count
            // so they line up with the "p"+i names in DBHelper.Query.
            string sql = "select * from dbo.MessagesDiary where 1 = 1";
            List<object> args = new List<object>();
            if (!string.IsNullOrEmpty(mobile))
            {
                sql += " and Mobile = @p" + args.Count;
                args.Add(mobile);
            }
            if (!string.IsNullOrEmpty(serviceCode))
            {
                sql += " and ADCBusinessCode = @p" + args.Count;
                args.Add(serviceCode);
            }
            if (!string.IsNullOrEmpty(startTime))
            {
                // The time strings are sent as text and cast to timestamp by PostgreSQL, so a bad
                // string fails in the database rather than in .NET.
                sql += " and CreateTime >= cast(@p" + args.Count + " as timestamp)";
                args.Add(startTime);
            }
            if (!string.IsNullOrEmpty(endTime))
            {
                sql += " and CreateTime <= cast(@p" + args.Count + " as timestamp)";
                args.Add(endTime);
            }
            // ID desc breaks ties between rows with the same CreateTime.
            return DBHelper.Query(sql + " order by CreateTime desc, ID desc", args.ToArray());
        }
    }
}
