/*
 * Static wrappers around TestProductInfoDAL for saving, reading, listing, changing and deleting
 * test product settings. Every method catches all exceptions and logs them instead of passing them
 * on, but the failure result differs by method. The write methods return nothing, so callers
 * cannot tell that a write failed. GetProductInfo returns null, GetProducts returns an empty list,
 * and GetProduct returns a new, unfilled TestProductInfo. The stored memberpreOpen and preOpenMode
 * values decide member pre-open handling: 1 in the first allows pre-open, and 1 in the second
 * means a pre-open is accepted without storing an order.
 */
using System;
using System.Collections.Generic;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using SaleTestProduct.Utility;
using System.Data.SqlClient;

namespace SaleTestProduct.InterfaceBLL
{
    public class TestProductManage
    {
        /// <summary>
        /// 保存产品操作
        /// </summary>
        public static void SaveProductInfo(string productCode, string productName, string siCode, string siName, int productMode, int memberpreOpen, int preOpenMode)
        {
            try
            {
                // On failure the exception is only logged, and the caller gets no signal that
                // nothing was saved.
                TestProductInfoDAL.SaveProductInfo(productCode, productName, siCode, siName, productMode, memberpreOpen, preOpenMode);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("新增产品失败", "TestProductManage.SaveProductInfo", ex.ToString(), "");
            }
        }

        /// <summary>
        /// 根据产品编码获取设置的属性
        /// </summary>
        /// <param name="productCode"></param>
        /// <returns></returns>
        public static TestProductInfo GetProductInfo(string productCode)
        {
            try
            {
                // MemberProductOrderService.DealMemberPreOpen reads the same product through
                // TestProductInfoDAL.GetInfo with this productCode.
                return TestProductInfoDAL.GetInfo(productCode);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取产品失败", "TestProductManage.GetProductInfo", ex.ToString(), "");
                return null;
            }
        }

        /// <summary>
        /// 查询产品的列表
        /// </summary>
        /// <returns></returns>
        public static List<TestProductInfo> GetProducts()
        {
            // The empty list set up here is returned when the DAL throws, so callers get an empty
            // result instead of null on failure.
            List<TestProductInfo> products = new List<TestProductInfo>();
            try
            {
                products = TestProductInfoDAL.GetProducts();
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取产品列表失败", "TestProductManage.GetProducts", ex.ToString(), "");
            }
            return products;
        }

        /// <summary>
        /// 修改产品信息
        /// </summary>
        public static void ModifyProduct(int productId, string productCode, string productName, string siCode, string siName, int productMode, int memberpreOpen, int preOpenMode)
        {
            try
            {
                // Like SaveProductInfo, a failure here is logged and the caller is not told.
                TestProductInfoDAL.ModifyProductInfo(productId, productCode, productName, siCode, siName, productMode, memberpreOpen, preOpenMode);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("修改产品失败", "TestProductManage.ModifyProduct", ex.ToString(), "");
            }
        }

        /// <summary>
        /// 删除产品信息
        /// </summary>
        public static void DeleteProduct(int productId)
        {
            try
            {
                // A failed delete is only logged; the caller cannot tell whether the product was
                // removed.
                TestProductInfoDAL.DeleteProductInfo(productId);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("删除产品失败", "TestProductManage.DeleteProduct", ex.ToString(), "");
            }
        }

        /// <summary>
        /// 根据编号获取产品信息
        /// </summary>
        public static TestProductInfo GetProduct(int productId)
        {
            // This default object is what is returned if the DAL throws, so a null check does not
            // detect failure; a null from the DAL itself is still passed through.
            TestProductInfo productInfo = new TestProductInfo();
            try
            {               
                productInfo = TestProductInfoDAL.GetProductInfo(productId);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("根据productId获取产品失败", "TestProductManage.GetProduct", ex.ToString(), "");
            }

            return productInfo;
        }  
    }
}
