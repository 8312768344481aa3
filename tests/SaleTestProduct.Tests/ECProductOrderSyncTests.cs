/*
 * Provides the shared fixture data for the group-order tests and checks the provisioning sync
 * service. ECOrderData resets the tables, builds provisioning XML and sends it. It also creates
 * the standard order EC01/PO01 and returns its SeqNo. Every test here, and the other order and
 * member test classes, first calls Clear and then usually NewOrder, so each test starts from one
 * known order.
 */
using System.Linq;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model;
using Xunit;

namespace SaleTestProduct.Tests
{
    /// <summary>
    /// 集团订购关系同步的报文与数据（本组测试共用）
    /// </summary>
    internal static class ECOrderData
    {
        public static void Clear()
        {
            // All group-order and member-order tables are wiped, so tests in this group share the
            // database and rely on running one at a time.
            TestDb.Clear("ECProductOrderInfo", "ECOrderServiceInfo", "ECProductAttr", "ECProductManager", "TestProductInfo",
                "MemberProductOrderInfo", "MemberServiceOrderInfo", "MemberOrderAttr");
            // Product P01 is seeded with MemberPreOpen = 1. The member pre-open test depends on
            // this and later sets it to 0.
            TestDb.Execute("insert into dbo.TestProductInfo (ProductCode, ProductName, ProductMode, MemberPreOpen, PreOpenMode) values ('P01', '测试产品', 0, 1, 0)");
        }

        /// <summary>
        /// optType applies to the whole order and svcOptType to its single service. The service
        /// carries parameter sp=sv and the order carries pp=pv, and the tests read these back as
        /// service-level and product-level attributes. Passing an empty siName produces an empty
        /// SIName element.
        /// </summary>
        public static string OrderXml(string optType, string svcOptType, string ecName, string admin, string siName = "SI", string svcCode = "S01")
        {
            return "<ADCProvisioningRequest><BODY><SICode>SI01</SICode><SIName>" + siName + "</SIName><OptType>" + optType + "</OptType>"
                + "<ECCode>EC01</ECCode><ECName>" + ecName + "</ECName><PrdCode>P01</PrdCode><PrdOrdNum>PO01</PrdOrdNum><AccessNo>10658</AccessNo><ECAccessPort>01</ECAccessPort>"
                + "<Service><OptType>" + svcOptType + "</OptType><ServiceCode>" + svcCode + "</ServiceCode><ServiceName>业务一</ServiceName><StartEfft>2024-01-01</StartEfft><EndEfft>2030-01-01</EndEfft>"
                + "<PARAMMAP><PARAMNAME>sp</PARAMNAME><PARAMVALUE>sv</PARAMVALUE></PARAMMAP></Service>"
                + "<PARAMMAP><PARAMNAME>pp</PARAMNAME><PARAMVALUE>pv</PARAMVALUE></PARAMMAP>"
                + "<StartEfft>2024-01-01</StartEfft><EndEfft>2030-01-01</EndEfft><AdminUser>" + admin + "</AdminUser><Priority>1</Priority><LICENSE>L1</LICENSE></BODY></ADCProvisioningRequest>";
        }

        public static AdcSiResponse Sync(string xml)
        {
            return ECProductOrderService.ECProductOrderSync(new AdcSiRequest { TransID = "T1", SvcCont = xml });
        }

        /// <summary>
        /// 新建集团订购EC01/PO01（产品P01，业务S01），返回其SeqNo
        /// </summary>
        public static int NewOrder()
        {
            // Asserts success here so a failed setup stops the calling test at once, rather than
            // returning a wrong SeqNo.
            Assert.Equal("0", Sync(OrderXml("0", "0", "甲公司", "admin")).ResultCode);
            // The new order is found by EC code and order number, because the sync response does
            // not carry its SeqNo.
            return ECProductOrderInfoBLL.GetInfoByECCodeAndECPrdCode("EC01", "PO01").SeqNo;
        }
    }

    public class ECProductOrderSyncTests
    {
        [Fact]
        public void NewOrderStoresServicesAttributesAndAdmin()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();

            ECProductOrderInfo order = ECProductOrderInfoBLL.GetInfoByID(orderId);
            // The product name is not in the request. It comes from the seeded TestProductInfo row
            // for P01.
            Assert.Equal(new object[] { "甲公司", "测试产品", 1 }, new object[] { order.ECName, order.ProductName, order.OrderStatus });
            ECOrderServiceInfo service = ECOrderServiceInfoBLL.GetInfoByOrderID(orderId).Single();
            Assert.Equal(new object[] { "S01", 1 }, new object[] { service.ServiceCode, service.ServiceOrderStatus });
            // The lookup with argument 1 returns the product-level parameter, while the service
            // lookup below returns the service's own parameter.
            Assert.Equal("pv", ECProductAttrBLL.GetInfoByOrderID(orderId, 1).Single().AppendAttrValue);
            Assert.Equal("sv", ECProductAttrBLL.GetInfoByServicesOrderID(orderId, service.SeqNo).Single().AppendAttrValue);
            Assert.Equal("admin", ECProductManagerBLL.GetInfoByOrderid(orderId).UserAccount);
        }

        [Fact]
        public void ChangeOfOrderCommits()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();

            // Order operation 1 with service operation 2 updates the existing order in place. The
            // EC name and admin account change and no second order row appears.
            Assert.Equal("0", ECOrderData.Sync(ECOrderData.OrderXml("1", "2", "乙公司", "admin2")).ResultCode);

            Assert.Equal("乙公司", ECProductOrderInfoBLL.GetInfoByID(orderId).ECName);
            Assert.Equal("admin2", ECProductManagerBLL.GetInfoByOrderid(orderId).UserAccount);
            Assert.Single(ECProductOrderInfoBLL.GetList());
        }

        [Fact]
        public void ChangeAddsNewServiceAndCancelsExistingOne()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();

            // Service operation 1 adds the new service S02 with its parameter. The second call
            // uses operation 3 on S01, which leaves S01 at status 2.
            Assert.Equal("0", ECOrderData.Sync(ECOrderData.OrderXml("1", "1", "甲公司", "admin", svcCode: "S02")).ResultCode);
            Assert.Equal("0", ECOrderData.Sync(ECOrderData.OrderXml("1", "3", "甲公司", "admin")).ResultCode);

            // Rows are sorted by service code so the comparison does not depend on database order.
            Assert.Equal(new[] { "S01:2", "S02:1" }, ECOrderServiceInfoBLL.GetInfoByOrderID(orderId).OrderBy(s => s.ServiceCode).Select(s => s.ServiceCode + ":" + s.ServiceOrderStatus));
            Assert.Equal("sv", ECProductAttrBLL.GetInfoByServicesOrderID(orderId, ECOrderServiceInfoBLL.GetInfoByOrderIDAndServiceCode(orderId, "S02").SeqNo).Single().AppendAttrValue);
        }

        [Fact]
        public void EmptyFieldAndNewOrderForExistingOneAreRefused()
        {
            ECOrderData.Clear();
            // The optional fifth argument empties SIName, which is refused with code "99".
            AdcSiResponse empty = ECOrderData.Sync(ECOrderData.OrderXml("0", "0", "甲公司", "admin", ""));
            Assert.Equal("99", empty.ResultCode);
            Assert.Contains("SI名称不能为空", empty.ResultMsg);
            // Only the service-level parameter value is emptied. The product-level PARAMVALUE is
            // pv and is not matched by the replace.
            AdcSiResponse emptyParam = ECOrderData.Sync(ECOrderData.OrderXml("0", "0", "甲公司", "admin").Replace("<PARAMVALUE>sv</PARAMVALUE>", "<PARAMVALUE></PARAMVALUE>"));
            Assert.Equal("99", emptyParam.ResultCode);
            Assert.EndsWith("业务配置参数的参数值不能为空", emptyParam.ResultMsg);
            // Neither refused request may leave a partial order behind.
            Assert.Empty(ECProductOrderInfoBLL.GetList());

            ECOrderData.NewOrder();
            AdcSiResponse again = ECOrderData.Sync(ECOrderData.OrderXml("0", "0", "甲公司", "admin"));
            Assert.Equal("99", again.ResultCode);
            // A second new-order request for the same EC and order number is refused, and the
            // count of orders stays at one.
            Assert.Contains("不能新增已经存在的订购", again.ResultMsg);
            Assert.Single(ECProductOrderInfoBLL.GetList());
        }
    }
}
