/*
 * Adds name/value parameters attached to an order and service code, and deletes all of an order's
 * parameters at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class ParamOfPromotionsOrderDAL
    {
        /// <summary>
        /// 新增订购扩展参数，返回新ID
        /// </summary>
        public static int Add(ParamOfPromotionsOrder info)
        {
            // Eight values bind in column order, and nulls become literal NULL; First throws if no
            // ID comes back.
            return DBHelper.Query<int>("insert into dbo.ParamOfPromotionsOrder (OrderID, ServiceCode, ParamName, ParamValue, CreateTime, CreateUser, ModifyTime, ModifyUser) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}) returning ID",
                info.OrderID, info.ServiceCode, info.ParamName, info.ParamValue, info.CreateTime, info.CreateUser, info.ModifyTime, info.ModifyUser).First();
        }

        /// <summary>
        /// 根据订购ID删除扩展参数
        /// </summary>
        public static void DelDataByOrderid(int orderid)
        {
            // Removes every parameter row for the order; the affected count from Execute is
            // dropped, so an order with no rows passes silently.
            DBHelper.Execute("delete from dbo.ParamOfPromotionsOrder where OrderID = {0}", orderid);
        }
    }
}
