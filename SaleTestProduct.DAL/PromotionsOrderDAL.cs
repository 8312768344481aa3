/*
 * Reads and writes promotion order rows in dbo.PromotionsOrder through DBHelper, with each
 * argument filling the {n} placeholder at its position. GetOrderid draws the next order number
 * from a database sequence, and Add stores a row with that number and returns the generated ID.
 * The two lookups return the newest matching row or null. The two UpdateStatus overloads change
 * the status of every row for a mobile and service code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class PromotionsOrderDAL
    {
        /// <summary>
        /// 获取新的订购ID
        /// </summary>
        public static int GetOrderid()
        {
            // Each call uses up one sequence value, whether or not an order is later inserted with
            // it. First throws if no row comes back.
            return DBHelper.Query<int>("select cast(nextval('dbo.PromotionsOrderID') as integer)").First();
        }

        /// <summary>
        /// 新增订购信息，返回新ID
        /// </summary>
        public static int Add(PromotionsOrder info)
        {
            // OrderID is written exactly as passed in, while ID is produced by the database and
            // read back through returning ID.
            return DBHelper.Query<int>("insert into dbo.PromotionsOrder (OrderID, Mobile, ServiceCode, ServiceName, AreaCode, Status, EffectTime, ExpireTime, CreateTime, CreateUser, ModifyTime, ModifyUser) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}) returning ID",
                info.OrderID, info.Mobile, info.ServiceCode, info.ServiceName, info.AreaCode, info.Status, info.EffectTime, info.ExpireTime, info.CreateTime, info.CreateUser, info.ModifyTime, info.ModifyUser).First();
        }

        /// <summary>
        /// 根据手机号、业务编码、地市、状态获取订购信息
        /// </summary>
        public static PromotionsOrder GetInfo(string mobile, string serviceCode, string areaCode, int status)
        {
            return DBHelper.Query<PromotionsOrder>("select * from dbo.PromotionsOrder where Mobile = {0} and ServiceCode = {1} and AreaCode = {2} and Status = {3} order by ID desc limit 1", mobile, serviceCode, areaCode, status).FirstOrDefault();
        }

        /// <summary>
        /// 根据手机号、业务编码获取未注销的订购信息
        /// </summary>
        public static PromotionsOrder GetInfoByMobileAndServiceCode(string mobile, string serviceCode)
        {
            // Rows with status 1 are skipped. A null Status also fails the <> test, so those rows
            // are skipped as well.
            return DBHelper.Query<PromotionsOrder>("select * from dbo.PromotionsOrder where Mobile = {0} and ServiceCode = {1} and Status <> 1 order by ID desc limit 1", mobile, serviceCode).FirstOrDefault();
        }

        /// <summary>
        /// 修改成员该业务订购的状态（已是该状态的不改），返回影响行数
        /// </summary>
        public static int UpdateStatus(string mobile, string serviceCode, int status)
        {
            // There is no AreaCode filter, so rows in every area change. Placeholder {2} is used
            // twice so that rows already at the target are neither touched nor counted. Example:
            // with statuses 0, 1, 0 and status 1, the call returns 2.
            return DBHelper.Execute("update dbo.PromotionsOrder set Status = {2}, ModifyTime = {3} where Mobile = {0} and ServiceCode = {1} and Status <> {2}", mobile, serviceCode, status, DateTime.Now);
        }

        /// <summary>
        /// 将成员该业务订购的状态由oldStatus改为newStatus，返回影响行数
        /// </summary>
        public static int UpdateStatus(string mobile, string serviceCode, int oldStatus, int newStatus)
        {
            // Works as a compare-and-set: it returns 0 when no row for this mobile and service
            // code is currently in oldStatus.
            return DBHelper.Execute("update dbo.PromotionsOrder set Status = {3}, ModifyTime = {4} where Mobile = {0} and ServiceCode = {1} and Status = {2}", mobile, serviceCode, oldStatus, newStatus, DateTime.Now);
        }
    }
}
