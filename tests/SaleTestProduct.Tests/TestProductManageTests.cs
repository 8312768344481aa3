/*
 * Round-trips a product through TestProductManage. It saves two products, reads one by code and by
 * ID, modifies it, deletes it, and checks that only the other remains. The table is truncated
 * first, so GetProducts sees only these two.
 */
using System.Linq;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.Model;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class TestProductManageTests
    {
        [Fact]
        public void SaveGetModifyDeleteProduct()
        {
            TestDb.Clear("TestProductInfo");
            // The three trailing ints are stored as ProductMode, MemberPreOpen and PreOpenMode, as
            // the next assertion checks.
            TestProductManage.SaveProductInfo("P01", "产品一", "SI01", "SI", 1, 1, 0);
            TestProductManage.SaveProductInfo("P02", "产品二", "SI01", "SI", 1, 0, 1);

            TestProductInfo p1 = TestProductManage.GetProductInfo("P01");
            Assert.Equal(new object[] { "产品一", "SI01", 1, 1, 0 }, new object[] { p1.ProductName, p1.SICode, p1.ProductMode, p1.MemberPreOpen, p1.PreOpenMode });
            Assert.Equal("P01", TestProductManage.GetProduct(p1.ProductID).ProductCode);
            // GetProducts returns the products in insertion order here.
            Assert.Equal(new[] { "P01", "P02" }, TestProductManage.GetProducts().Select(p => p.ProductCode));

            // The code stays P01 while the name, SI and the three mode flags change.
            TestProductManage.ModifyProduct(p1.ProductID, "P01", "产品甲", "SI02", "SI2", 2, 0, 1);
            TestProductInfo changed = TestProductManage.GetProduct(p1.ProductID);
            Assert.Equal(new object[] { "产品甲", "SI02", 2, 0, 1 }, new object[] { changed.ProductName, changed.SICode, changed.ProductMode, changed.MemberPreOpen, changed.PreOpenMode });

            TestProductManage.DeleteProduct(p1.ProductID);
            // After delete, lookups by ID and by code both give null, and the other product is
            // unaffected.
            Assert.Null(TestProductManage.GetProduct(p1.ProductID));
            Assert.Null(TestProductManage.GetProductInfo("P01"));
            Assert.Equal("P02", TestProductManage.GetProducts().Single().ProductCode);
        }
    }
}
