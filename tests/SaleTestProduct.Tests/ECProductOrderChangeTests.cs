/*
 * Drives the order state-change service for the EC01/PO01 order that ECOrderData.NewOrder creates.
 * It checks the order's status after each operation type, and that a cancelled order cannot be
 * changed.
 */
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class ECProductOrderChangeTests
    {
        private static AdcSiResponse Change(string optType)
        {
            // The EC code and order number must match those used by ECOrderData.OrderXml, or the
            // service finds no order.
            string xml = "<ServiceStateRequest><BODY><SICode>SI01</SICode><SIName>SI</SIName><OptType>" + optType + "</OptType>"
                + "<ECCode>EC01</ECCode><ECName>甲公司</ECName><PrdOrdNum>PO01</PrdOrdNum><Service><ServiceCode>S01</ServiceCode><ServiceName>业务一</ServiceName></Service>"
                + "<OptTime>2024-02-01</OptTime><ExecTime>2024-02-01</ExecTime><ModiReason>test</ModiReason><ServiceCode>S01</ServiceCode><ServiceName>业务一</ServiceName></BODY></ServiceStateRequest>";
            return ECProductOrderChangeService.ECProductOrderChangeSync(new AdcSiRequest { SvcCont = xml });
        }

        [Fact]
        public void PauseResumeCancelSetOrderStatus()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();

            // Following the test name, type 3 pauses the order (status 2), type 4 resumes it
            // (status 1), and type 2 cancels it (status 3).
            Assert.Equal("0", Change("3").ResultCode);
            Assert.Equal(2, ECProductOrderInfoBLL.GetInfoByID(orderId).OrderStatus);
            Assert.Equal("0", Change("4").ResultCode);
            Assert.Equal(1, ECProductOrderInfoBLL.GetInfoByID(orderId).OrderStatus);
            Assert.Equal("0", Change("2").ResultCode);
            Assert.Equal(3, ECProductOrderInfoBLL.GetInfoByID(orderId).OrderStatus);
            // Cancelling also moves every service under the order to status 2.
            Assert.All(ECOrderServiceInfoBLL.GetInfoByOrderID(orderId), s => Assert.Equal(2, s.ServiceOrderStatus));
        }

        [Fact]
        public void ChangeOfCancelledOrderIsRefused()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();
            Change("2");

            AdcSiResponse response = Change("4");
            // The refusal is reported with code "99" and the message about changing a cancelled
            // order. The status stays at 3.
            Assert.Equal("99", response.ResultCode);
            Assert.Contains("不能修改已经注销的订购关系", response.ResultMsg);
            Assert.Equal(3, ECProductOrderInfoBLL.GetInfoByID(orderId).OrderStatus);
        }
    }
}
