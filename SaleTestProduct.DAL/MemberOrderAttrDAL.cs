/*
 * Stores extension attributes of member orders at product level or service level. Both AddOrUpdate
 * methods try an update first and fall back to Add, and every write puts the new or matched SeqNo
 * back into the passed object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class MemberOrderAttrDAL
    {
        /// <summary>
        /// 新增成员订购扩展属性，SeqNo写回对象
        /// </summary>
        public static void Add(MemberOrderAttr attr)
        {
            // First throws if the insert returns no SeqNo.
            attr.SeqNo = DBHelper.Query<int>("insert into dbo.MemberOrderAttr (MemberOrderID, MemberServiceOrderID, AttrType, AppendAttrName, AppendAttrValue, CreateTime, ModifyTime) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}) returning SeqNo",
                attr.MemberOrderID, attr.MemberServiceOrderID, attr.AttrType, attr.AppendAttrName, attr.AppendAttrValue, attr.CreateTime, attr.ModifyTime).First();
        }

        /// <summary>
        /// 同一成员订购下同名的产品级属性存在则更新其值，否则新增；SeqNo写回对象
        /// </summary>
        public static void AddOrUpdateProductLevelAttr(MemberOrderAttr attr)
        {
            // Matches on member order, type and name, but not on service order. If no row matches,
            // FirstOrDefault yields 0; if several match, all are updated and SeqNo takes the first
            // one returned. A null AppendAttrName becomes "= NULL", which matches no row, so such
            // a call always inserts.
            attr.SeqNo = DBHelper.Query<int>("update dbo.MemberOrderAttr set AppendAttrValue = {0}, ModifyTime = {1} where MemberOrderID = {2} and AttrType = {3} and AppendAttrName = {4} returning SeqNo",
                attr.AppendAttrValue, attr.ModifyTime, attr.MemberOrderID, attr.AttrType, attr.AppendAttrName).FirstOrDefault();
            // Zero here means the update touched nothing, so Add inserts the attribute and
            // overwrites SeqNo with the new key.
            if (attr.SeqNo == 0)
            {
                Add(attr);
            }
        }

        /// <summary>
        /// 同一成员订购、同一业务订购下同名的业务级属性存在则更新其值，否则新增；SeqNo写回对象
        /// </summary>
        public static void AddOrUpdateServiceLevelAttr(MemberOrderAttr attr)
        {
            // Same as the product-level upsert, but it also matches MemberServiceOrderID, so one
            // name can hold a different value for each service order.
            attr.SeqNo = DBHelper.Query<int>("update dbo.MemberOrderAttr set AppendAttrValue = {0}, ModifyTime = {1} where MemberOrderID = {2} and MemberServiceOrderID = {3} and AttrType = {4} and AppendAttrName = {5} returning SeqNo",
                attr.AppendAttrValue, attr.ModifyTime, attr.MemberOrderID, attr.MemberServiceOrderID, attr.AttrType, attr.AppendAttrName).FirstOrDefault();
            if (attr.SeqNo == 0)
            {
                Add(attr);
            }
        }

        /// <summary>
        /// 根据成员订购ID和属性级别获取扩展属性
        /// </summary>
        public static List<MemberOrderAttr> GetProductAttrList(int orderid, int attrType)
        {
            // The parameter is a member order SeqNo; the list is empty when nothing matches and is
            // sorted by SeqNo.
            return DBHelper.Query<MemberOrderAttr>("select * from dbo.MemberOrderAttr where MemberOrderID = {0} and AttrType = {1} order by SeqNo", orderid, attrType);
        }

        /// <summary>
        /// 根据业务订购ID和属性级别获取扩展属性
        /// </summary>
        public static List<MemberOrderAttr> GetServiceAttrList(int serviceorderid, int attrType)
        {
            // Filters by service order only, without the member order ID.
            return DBHelper.Query<MemberOrderAttr>("select * from dbo.MemberOrderAttr where MemberServiceOrderID = {0} and AttrType = {1} order by SeqNo", serviceorderid, attrType);
        }
    }
}
