/*
 * Checks the group-order and member-order query methods against data written through the sync
 * services. It covers lookups that hit, lookups that miss with null, empty or empty-string
 * results, and list filters.
 */
using System;
using System.Data;
using System.Linq;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model;
using Xunit;

namespace SaleTestProduct.Tests
{
    /// <summary>
    /// 集团订购与成员订购数据的查询（数据由同步接口写入）
    /// </summary>
    public class OrderQueryTests
    {
        [Fact]
        public void ECOrderQueries()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();

            Assert.Equal("甲公司", ECProductOrderInfoBLL.GetECNameByECCode("EC01"));
            // An unknown EC code gives an empty string, while an unknown product code below gives
            // null.
            Assert.Equal(string.Empty, ECProductOrderInfoBLL.GetECNameByECCode("EC99"));
            Assert.Equal("测试产品", ECProductOrderInfoBLL.GetPrdName("P01"));
            Assert.Null(ECProductOrderInfoBLL.GetPrdName("P99"));
            // The id after the only order's SeqNo does not exist, so this tests the miss case.
            Assert.Null(ECProductOrderInfoBLL.GetInfoByID(orderId + 1));

            ECOrderServiceInfo service = ECOrderServiceInfoBLL.GetInfoByOrderIDAndServiceCode(orderId, "S01");
            Assert.Equal("业务一", ECOrderServiceInfoBLL.GetInfoBySeqNo(service.SeqNo).ServiceName);
            Assert.Null(ECOrderServiceInfoBLL.GetInfoByOrderIDAndServiceCode(orderId, "S99"));
            // The attribute lookup with argument 3 finds nothing for this order.
            Assert.Empty(ECProductAttrBLL.GetInfoByOrderID(orderId, 3));
            ECProductManager manager = ECProductManagerBLL.GetInfoByOrderid(orderId);
            // Round trip: the manager found by order is looked up again by its own ID.
            Assert.Equal(orderId, ECProductManagerBLL.GetInfoByID(manager.ID).OrderID);
        }

        [Fact]
        public void ECOrderListByWhereFiltersOnGivenArguments()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");

            // Empty strings, null and status 0 leave every filter out, so the single order is
            // returned.
            Assert.Equal(orderId, ECProductOrderInfoBLL.GetListByWhere("", null, "", 0, "", "", "", "").Single().SeqNo);
            // The product and EC names match partially, and status 1 is the new order's status.
            // The date range from today to tomorrow covers its creation time.
            Assert.Single(ECProductOrderInfoBLL.GetListByWhere("P01", "测试", "PO01", 1, "甲", "EC01", today, tomorrow));
            Assert.Empty(ECProductOrderInfoBLL.GetListByWhere("", "", "", 2, "", "", "", ""));
            Assert.Empty(ECProductOrderInfoBLL.GetListByWhere("", "", "", 0, "乙", "", "", ""));
            // A start date of tomorrow excludes the order created today.
            Assert.Empty(ECProductOrderInfoBLL.GetListByWhere("", "", "", 0, "", "", tomorrow, ""));
        }

        [Fact]
        public void MemberOrderQueries()
        {
            ECOrderData.Clear();
            ECOrderData.NewOrder();
            // The member is opened with two services and no parameter map, which is why no
            // product-level attributes are found below.
            string xml = "<MemberShipForMultiServicesRequest><BODY><ECCode>EC01</ECCode><PrdOrdNum>PO01</PrdOrdNum><Members><Member><OptType>0</OptType><MemberAccount>m1</MemberAccount>"
                + "<MemberMobile>13800000000</MemberMobile><EditDate>2024-03-01</EditDate><Services><Service><ServiseCode>S01</ServiseCode><ServiseName>业务一</ServiseName></Service>"
                + "<Service><ServiseCode>S02</ServiseCode><ServiseName>业务二</ServiseName></Service></Services></Member></Members></BODY></MemberShipForMultiServicesRequest>";
            Assert.Equal("0", new MemberShipService().MemberShipSync(new AdcSiRequest { SvcCont = xml }).ResultCode);
            MemberOrderServiceBLL bll = new MemberOrderServiceBLL();

            DataTable rows = bll.GetOrderListByAccount("m1").Tables[0];
            Assert.Equal(new[] { "S01", "S02" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["ServiceCode"]));
            Assert.Empty(bll.GetOrderListByAccount("m2").Tables[0].Rows.Cast<DataRow>());
            // An empty account returns null instead of an empty table.
            Assert.Null(bll.GetOrderListByAccount(""));

            // Row 1 is S02. Its service order is the last one inserted, so the next id misses.
            int serviceId = (int)rows.Rows[1]["ServiceOrderID"];
            Assert.Equal("业务二", bll.GetInfo(serviceId).ServiceName);
            Assert.Null(bll.GetInfo(serviceId + 1));
            // Both rows share the member order's SeqNo, whose service list has two entries.
            Assert.Equal(2, bll.GetList((int)rows.Rows[0]["SeqNo"]).Count);
            Assert.Empty(MemberOrderAttrBLL.GetProductLevelAttrInfo((int)rows.Rows[0]["SeqNo"]));
        }
    }
}
