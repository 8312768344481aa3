/*
 * Adds and lists extension attributes of a group order, either by attribute type or by the service
 * order they belong to. The class lives in namespace SaleTestProductDAL, so callers import that
 * namespace, while DBHelper is reached through the using of SaleTestProduct.DAL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProductDAL
{
    public class ECProductAttrDAL
    {
        /// <summary>
        /// 新增扩展属性，返回新的SeqNo
        /// </summary>
        public static int AddInfo(ECProductAttr attr)
        {
            // The SeqNo comes from the returning clause; First throws if no row comes back.
            return DBHelper.Query<int>("insert into dbo.ECProductAttr (OrderID, ServiceOrderID, AttrType, AppendAttrName, AppendAttrValue, CreateTime, ModifyTime) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}) returning SeqNo",
                attr.OrderID, attr.ServiceOrderID, attr.AttrType, attr.AppendAttrName, attr.AppendAttrValue, attr.CreateTime, attr.ModifyTime).First();
        }

        /// <summary>
        /// 根据订单ID和属性类型获取扩展属性
        /// </summary>
        public static List<ECProductAttr> GetInfoByOrderID(int orderid, int type)
        {
            // Results are sorted by SeqNo, so attributes keep insertion order; the list is empty
            // when none match.
            return DBHelper.Query<ECProductAttr>("select * from dbo.ECProductAttr where OrderID = {0} and AttrType = {1} order by SeqNo", orderid, type);
        }

        /// <summary>
        /// 根据订单ID和业务订单ID获取扩展属性
        /// </summary>
        public static List<ECProductAttr> GetInfoByServicesOrderID(int orderid, int serviceorderid)
        {
            // Both the order ID and the service order ID must match.
            return DBHelper.Query<ECProductAttr>("select * from dbo.ECProductAttr where OrderID = {0} and ServiceOrderID = {1} order by SeqNo", orderid, serviceorderid);
        }
    }
}
