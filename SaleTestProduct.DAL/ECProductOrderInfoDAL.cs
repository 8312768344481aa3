/*
 * Maintains group product orders in dbo.ECProductOrderInfo: insert, update and single reads go by
 * SeqNo, lookups by group customer code pick the newest row, and GetListByWhere builds a filtered
 * list query. It also reads a product name from dbo.TestProductInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class ECProductOrderInfoDAL
    {
        /// <summary>
        /// 新增产品订购信息，返回新的SeqNo
        /// </summary>
        public static int Add(ECProductOrderInfo info)
        {
            // Twelve values bind in column order; First throws if the insert returns no SeqNo.
            return DBHelper.Query<int>("insert into dbo.ECProductOrderInfo (ECCode, ECName, ProductName, ProductCode, ECPrdCode, OrderStatus, AccessNo, ECAccessPort, EffectTime, ExpireTime, CreateTime, ModifyTime) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}) returning SeqNo",
                info.ECCode, info.ECName, info.ProductName, info.ProductCode, info.ECPrdCode, info.OrderStatus, info.AccessNo, info.ECAccessPort, info.EffectTime, info.ExpireTime, info.CreateTime, info.ModifyTime).First();
        }

        /// <summary>
        /// 根据SeqNo获取产品订购信息
        /// </summary>
        public static ECProductOrderInfo GetInfoByID(int id)
        {
            return DBHelper.Query<ECProductOrderInfo>("select * from dbo.ECProductOrderInfo where SeqNo = {0}", id).FirstOrDefault();
        }

        /// <summary>
        /// 根据SeqNo更新产品订购信息，返回更新的SeqNo，无此记录返回0
        /// </summary>
        public static int Update(ECProductOrderInfo info)
        {
            // The returning clause makes the update yield the row's SeqNo, and FirstOrDefault
            // turns "no row matched" into 0. All twelve columns are overwritten, so null
            // properties clear their columns.
            return DBHelper.Query<int>("update dbo.ECProductOrderInfo set ECCode = {0}, ECName = {1}, ProductName = {2}, ProductCode = {3}, ECPrdCode = {4}, OrderStatus = {5}, AccessNo = {6}, ECAccessPort = {7}, EffectTime = {8}, ExpireTime = {9}, CreateTime = {10}, ModifyTime = {11} where SeqNo = {12} returning SeqNo",
                info.ECCode, info.ECName, info.ProductName, info.ProductCode, info.ECPrdCode, info.OrderStatus, info.AccessNo, info.ECAccessPort, info.EffectTime, info.ExpireTime, info.CreateTime, info.ModifyTime, info.SeqNo).FirstOrDefault();
        }

        /// <summary>
        /// 获取全部产品订购信息
        /// </summary>
        public static List<ECProductOrderInfo> GetList()
        {
            // Loads the whole table into one list, with no paging.
            return DBHelper.Query<ECProductOrderInfo>("select * from dbo.ECProductOrderInfo order by SeqNo");
        }

        /// <summary>
        /// 根据集团客户编码获取集团客户名称，无则返回空串
        /// </summary>
        public static string GetECNameByECCode(string ecCode)
        {
            // order by SeqNo desc limit 1 takes the name from the most recent order for that code;
            // a missing row becomes string.Empty through ??.
            return DBHelper.Query<string>("select ECName from dbo.ECProductOrderInfo where ECCode = {0} order by SeqNo desc limit 1", ecCode).FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// 根据集团客户编码和集团产品号码获取订购关系，无则返回null
        /// </summary>
        public static ECProductOrderInfo GetInfoByECCodeAndECPrdCode(string eccode, string ecprdcode)
        {
            // The newest SeqNo wins when the pair occurs more than once.
            return DBHelper.Query<ECProductOrderInfo>("select * from dbo.ECProductOrderInfo where ECCode = {0} and ECPrdCode = {1} order by SeqNo desc limit 1", eccode, ecprdcode).FirstOrDefault();
        }

        /// <summary>
        /// 根据产品编码获取产品名称（dbo.TestProductInfo）
        /// </summary>
        public static string GetPrdName(string prdcode)
        {
            // Unlike GetECNameByECCode, this returns null, not an empty string, when the product
            // code is unknown; with duplicates, the lowest ProductID wins.
            return DBHelper.Query<string>("select ProductName from dbo.TestProductInfo where ProductCode = {0} order by ProductID limit 1", prdcode).FirstOrDefault();
        }

        /// <summary>
        /// 按条件查询产品订购信息：空串条件不参与过滤，status小于等于0不过滤状态，bTime/eTime限定CreateTime
        /// </summary>
        public static List<ECProductOrderInfo> GetListByWhere(string prdCode, string prdName, string ecPrdCode, int status, string ecname, string ecCode, string bTime, string eTime)
        {
            // Each placeholder below takes args.Count, so its number always matches the argument's
            // position in args.
            string sql = "select * from dbo.ECProductOrderInfo where 1 = 1";
            List<object> args = new List<object>();
            if (!string.IsNullOrEmpty(prdCode))
            {
                // Example: with only ecPrdCode and status 3 given, the SQL becomes "... and
                // ECPrdCode = {0} and OrderStatus = {1}" with args (ecPrdCode, 3).
                sql += " and ProductCode = {" + args.Count + "}";
                args.Add(prdCode);
            }
            if (!string.IsNullOrEmpty(prdName))
            {
                sql += " and ProductName like {" + args.Count + "}";
                // The name is wrapped in % for a substring match; PostgreSQL like is
                // case-sensitive, and any % or _ in the input act as wildcards.
                args.Add("%" + prdName + "%");
            }
            if (!string.IsNullOrEmpty(ecPrdCode))
            {
                sql += " and ECPrdCode = {" + args.Count + "}";
                args.Add(ecPrdCode);
            }
            // A status of zero or less means no status filter.
            if (status > 0)
            {
                sql += " and OrderStatus = {" + args.Count + "}";
                args.Add(status);
            }
            if (!string.IsNullOrEmpty(ecname))
            {
                sql += " and ECName like {" + args.Count + "}";
                args.Add("%" + ecname + "%");
            }
            if (!string.IsNullOrEmpty(ecCode))
            {
                sql += " and ECCode = {" + args.Count + "}";
                args.Add(ecCode);
            }
            if (!string.IsNullOrEmpty(bTime))
            {
                sql += " and CreateTime >= {" + args.Count + "}";
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // an unreadable string before any SQL runs.
                args.Add(Convert.ToDateTime(bTime));
            }
            if (!string.IsNullOrEmpty(eTime))
            {
                sql += " and CreateTime <= {" + args.Count + "}";
                // A date-only eTime parses to 00:00 of that day, so rows created later that day
                // are left out.
                args.Add(Convert.ToDateTime(eTime));
            }
            return DBHelper.Query<ECProductOrderInfo>(sql + " order by SeqNo", args.ToArray());
        }
    }
}
