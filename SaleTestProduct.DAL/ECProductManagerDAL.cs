/*
 * Keeps the administrator account recorded for a group order: an insert returns the new ID, and
 * reads go by that ID or by order. Like ECProductAttrDAL, the class is in namespace
 * SaleTestProductDAL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProductDAL
{
    public class ECProductManagerDAL
    {
        /// <summary>
        /// 新增管理员信息，返回新的ID
        /// </summary>
        public static int AddInfo(ECProductManager manager)
        {
            // Eight values bind to the columns in the listed order; First throws if no ID is
            // returned.
            return DBHelper.Query<int>("insert into dbo.ECProductManager (OrderID, Name, UserAccount, UserPwd, Email, Mobile, CreateTime, ModifyTime) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}) returning ID",
                manager.OrderID, manager.Name, manager.UserAccount, manager.UserPwd, manager.Email, manager.Mobile, manager.CreateTime, manager.ModifyTime).First();
        }

        /// <summary>
        /// 根据ID获取管理员信息
        /// </summary>
        public static ECProductManager GetInfoByID(int id)
        {
            // Returns null when no row has this ID.
            return DBHelper.Query<ECProductManager>("select * from dbo.ECProductManager where ID = {0}", id).FirstOrDefault();
        }

        /// <summary>
        /// 根据订单ID获取管理员信息
        /// </summary>
        public static ECProductManager GetInfoByOrderid(int orderid)
        {
            // If an order has several managers, the one with the lowest ID is returned; null when
            // there is none.
            return DBHelper.Query<ECProductManager>("select * from dbo.ECProductManager where OrderID = {0} order by ID limit 1", orderid).FirstOrDefault();
        }

        /// <summary>
        /// 根据ID更新管理员信息，返回影响行数
        /// </summary>
        public static int Update(ECProductManager manager)
        {
            // Overwrites all eight columns of the row matched by ID, so a null property empties
            // its column; the result is 0 when the ID does not exist.
            return DBHelper.Execute("update dbo.ECProductManager set OrderID = {0}, Name = {1}, UserAccount = {2}, UserPwd = {3}, Email = {4}, Mobile = {5}, CreateTime = {6}, ModifyTime = {7} where ID = {8}",
                manager.OrderID, manager.Name, manager.UserAccount, manager.UserPwd, manager.Email, manager.Mobile, manager.CreateTime, manager.ModifyTime, manager.ID);
        }
    }
}
