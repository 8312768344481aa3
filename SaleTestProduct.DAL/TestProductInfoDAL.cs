/*
 * Provides create, read, update and delete for product rows in dbo.TestProductInfo, each as one
 * SQL statement through DBHelper. The insert never writes ProductID, so the database supplies it.
 * The update, the delete and GetProductInfo find rows by that ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class TestProductInfoDAL
    {
        /// <summary>
        /// 新增产品
        /// </summary>
        public static void SaveProductInfo(string productCode, string productName, string siCode, string siName, int productMode, int memberPreOpen, int preOpenMode)
        {
            // Returns nothing, so the caller does not get the new ProductID. GetInfo by product
            // code returns the lowest-ID row with that code.
            DBHelper.Execute("insert into dbo.TestProductInfo (ProductCode, ProductName, SICode, SIName, ProductMode, MemberPreOpen, PreOpenMode) values ({0}, {1}, {2}, {3}, {4}, {5}, {6})",
                productCode, productName, siCode, siName, productMode, memberPreOpen, preOpenMode);
        }

        /// <summary>
        /// 根据产品编码获取产品
        /// </summary>
        public static TestProductInfo GetInfo(string productCode)
        {
            // When several products share a code, the one with the lowest ProductID wins. Returns
            // null when none match.
            return DBHelper.Query<TestProductInfo>("select * from dbo.TestProductInfo where ProductCode = {0} order by ProductID limit 1", productCode).FirstOrDefault();
        }

        /// <summary>
        /// 获取全部产品
        /// </summary>
        public static List<TestProductInfo> GetProducts()
        {
            return DBHelper.Query<TestProductInfo>("select * from dbo.TestProductInfo order by ProductID");
        }

        /// <summary>
        /// 根据产品ID修改产品
        /// </summary>
        public static void ModifyProductInfo(int productId, string productCode, string productName, string siCode, string siName, int productMode, int memberPreOpen, int preOpenMode)
        {
            // productId is the first parameter but fills the last placeholder, {7}. The other
            // values follow the column order.
            DBHelper.Execute("update dbo.TestProductInfo set ProductCode = {0}, ProductName = {1}, SICode = {2}, SIName = {3}, ProductMode = {4}, MemberPreOpen = {5}, PreOpenMode = {6} where ProductID = {7}",
                productCode, productName, siCode, siName, productMode, memberPreOpen, preOpenMode, productId);
        }

        /// <summary>
        /// 根据产品ID删除产品
        /// </summary>
        public static void DeleteProductInfo(int productId)
        {
            DBHelper.Execute("delete from dbo.TestProductInfo where ProductID = {0}", productId);
        }

        /// <summary>
        /// 根据产品ID获取产品
        /// </summary>
        public static TestProductInfo GetProductInfo(int productId)
        {
            // Returns null when no product has this ID.
            return DBHelper.Query<TestProductInfo>("select * from dbo.TestProductInfo where ProductID = {0}", productId).FirstOrDefault();
        }
    }
}
