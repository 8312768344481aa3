/*
 * Checks the multi-member sync service. One request can carry several members, and each member
 * gets its own result code while the whole request succeeds. Members are looked up afterwards
 * through the data layer query that skips cancelled orders. Every test uses the EC01/PO01 order
 * from ECOrderData.NewOrder.
 */
using System.Linq;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model;
using SaleTestProduct.Model.InterfaceXSD.SI.MemberShip;
using SaleTestProduct.Utility;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class MemberShipSyncTests
    {
        private static string Member(string optType, string account, string value)
        {
            // The service elements are named ServiseCode and ServiseName, and the request is built
            // with exactly these names.
            return "<Member><OptType>" + optType + "</OptType><MemberAccount>" + account + "</MemberAccount><MemberName>成员</MemberName><MemberMobile>13800000000</MemberMobile>"
                + "<EditDate>2024-03-01</EditDate><PARAMMAP><PARAMNAME>pp</PARAMNAME><PARAMVALUE>" + value + "</PARAMVALUE></PARAMMAP>"
                + "<Services><Service><ServiseCode>S01</ServiseCode><ServiseName>业务一</ServiseName><USERINFOMAP><ItemName>ui</ItemName><ItemValue>" + value + "</ItemValue></USERINFOMAP></Service></Services></Member>";
        }

        /// <summary>
        /// 发送成员管理请求，返回各成员的结果码
        /// </summary>
        private static string[] Sync(params string[] members)
        {
            string xml = "<MemberShipForMultiServicesRequest><BODY><ECCode>EC01</ECCode><PrdOrdNum>PO01</PrdOrdNum><Members>" + string.Concat(members) + "</Members></BODY></MemberShipForMultiServicesRequest>";
            AdcSiResponse response = new MemberShipService().MemberShipSync(new AdcSiRequest { SvcCont = xml });
            Assert.Equal("0", response.ResultCode);
            MemberShipForMultiServicesResponse body = (MemberShipForMultiServicesResponse)Services.XMLToObject(response.SvcCont, typeof(MemberShipForMultiServicesResponse));
            // Results come back as "account:code" in the order the response lists them.
            return body.BODY.Members.Select(m => m.MemberAccount + ":" + m.ResultCode).ToArray();
        }

        private static MemberProductOrderInfo Order(int orderId, string account)
        {
            // Returns null both for an unknown account and for a cancelled member.
            return SaleTestProduct.DAL.MemberProductOrderInfoDAL.GetInfoNotInCancelStatus(orderId, "PO01", "EC01", account);
        }

        [Fact]
        public void OpenModifyCancelAnswerEachMember()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();

            Assert.Equal(new[] { "m1:0" }, Sync(Member("0", "m1", "a")));
            // m1 already exists and fails, while m2 in the same request still opens, so one
            // member's refusal does not block the others.
            Assert.Equal(new[] { "m1:1", "m2:0" }, Sync(Member("0", "m1", "a"), Member("0", "m2", "a")));

            // Here operation 1 modifies the member, replacing its product-level and service-level
            // values with b.
            Assert.Equal(new[] { "m1:0" }, Sync(Member("1", "m1", "b")));
            MemberProductOrderInfo m1 = Order(orderId, "m1");
            MemberServiceOrderInfo service = new MemberOrderServiceBLL().GetList(m1.SeqNo).Single();
            Assert.Equal("b", MemberOrderAttrBLL.GetProductLevelAttrInfo(m1.SeqNo).Single().AppendAttrValue);
            Assert.Equal("b", MemberOrderAttrBLL.GetServiceLevelAttrInfo(service.SeqNo).Single().AppendAttrValue);

            // Operation 2 cancels m2. m3 was never opened, so it fails.
            Assert.Equal(new[] { "m2:0", "m3:1" }, Sync(Member("2", "m2", "a"), Member("2", "m3", "a")));
            Assert.Null(Order(orderId, "m2"));
            // The cancelled member can no longer be modified.
            Assert.Equal(new[] { "m2:1" }, Sync(Member("1", "m2", "b")));
        }

        [Fact]
        public void OpenWhoseAttributeFailsStoresNothingAndCanBeRetried()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();

            // A 501-character value fails the open and stores nothing, so the retry with a short
            // value opens the member.
            Assert.Equal(new[] { "m1:1" }, Sync(Member("0", "m1", new string('a', 501))));
            Assert.Null(Order(orderId, "m1"));
            Assert.Equal(new[] { "m1:0" }, Sync(Member("0", "m1", "a")));
        }

        [Fact]
        public void MembersOfPausedOrderAreRefused()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();
            // The parent order's status is set directly to 2 to bypass the change service.
            TestDb.Execute("update dbo.ECProductOrderInfo set OrderStatus = 2");

            // The request is built inline because the Sync helper asserts an overall result of
            // "0".
            string xml = "<MemberShipForMultiServicesRequest><BODY><ECCode>EC01</ECCode><PrdOrdNum>PO01</PrdOrdNum><Members>" + Member("0", "m1", "a") + "</Members></BODY></MemberShipForMultiServicesRequest>";
            AdcSiResponse response = new MemberShipService().MemberShipSync(new AdcSiRequest { SvcCont = xml });
            // The whole request is refused with code 1 and no member is stored.
            Assert.Equal("1", response.ResultCode);
            Assert.Null(Order(orderId, "m1"));
        }
    }
}
