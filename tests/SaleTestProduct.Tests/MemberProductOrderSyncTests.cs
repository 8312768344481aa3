/*
 * Exercises the single-member order sync service through each operation on member m1, then checks
 * the order's stored status, attributes and query results. Each request goes to the EC01/PO01
 * order from ECOrderData.NewOrder. The whole response must succeed even when the member's own
 * result is a refusal.
 */
using System;
using System.Data;
using System.Linq;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model;
using SaleTestProduct.Model.InterfaceXSD.SI.MemberShipOpen;
using SaleTestProduct.Utility;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class MemberProductOrderSyncTests
    {
        /// <summary>
        /// 发送成员m1的一条同步请求，返回其结果码和结果说明
        /// </summary>
        private static string Sync(string optType, string value = "a")
        {
            // The value argument fills both the product-level parameter and the service's
            // user-info item, so one call can check that both were replaced.
            string xml = "<MemberShipRequest><BODY><ECCode>EC01</ECCode><PrdOrdNum>PO01</PrdOrdNum><Member><ApplyNum>A1</ApplyNum><OptType>" + optType + "</OptType>"
                + "<MemberNum>N1</MemberNum><MemberAccount>m1</MemberAccount><MemberName>成员</MemberName><MemberMobile>13800000000</MemberMobile>"
                + "<BeginDate>20240301</BeginDate><EndDate>20300301</EndDate><PayFlag>1</PayFlag><SaleModalId>SP1</SaleModalId>"
                + "<PARAMMAP><PARAMNAME>pp</PARAMNAME><PARAMVALUE>" + value + "</PARAMVALUE></PARAMMAP>"
                + "<Service><ServiceCode>S01</ServiceCode><ServiceName>业务一</ServiceName><USERINFOMAP><ItemName>ui</ItemName><ItemValue>" + value + "</ItemValue></USERINFOMAP></Service>"
                + "</Member></BODY></MemberShipRequest>";
            AdcSiResponse response = new MemberProductOrderService().MemberProductOrderSync(new AdcSiRequest { SvcCont = xml });
            Assert.Equal("0", response.ResultCode);
            MemberShipResponseBODYMember member = ((MemberShipResponse)Services.XMLToObject(response.SvcCont, typeof(MemberShipResponse))).BODY.Member.Single();
            // Joins the member result as "code:message", so that a single string comparison checks
            // both.
            return member.ResultCode + ":" + member.ResultMsg;
        }

        private static int Status()
        {
            // Reads the status of the newest member order row by SeqNo, using the database's limit
            // syntax.
            return (int)TestDb.Scalar("select OrderStatus from dbo.MemberProductOrderInfo order by SeqNo desc limit 1");
        }

        [Fact]
        public void OpenPauseRecoverModifyCancel()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();

            Assert.Equal("0:成功", Sync("0"));
            Assert.Equal(1, Status());
            // Opening an existing member again is refused with code 1.
            Assert.StartsWith("1:成员订购信息已经存在", Sync("0"));
            Assert.Equal("0:成功", Sync("1"));
            Assert.Equal(2, Status());
            // Following the test name, operation 1 has paused the member. A modify (4) while
            // paused is answered as if the order did not exist.
            Assert.StartsWith("1:成员订购信息不存在，修改失败", Sync("4", "b"));
            // Operation 3 recovers the member to status 1, after which the modify succeeds.
            Assert.Equal("0:成功", Sync("3"));
            Assert.Equal(1, Status());

            Assert.Equal("0:成功", Sync("4", "b"));
            // Clear left only this member's row, so the unfiltered query returns its SeqNo.
            int seqNo = (int)TestDb.Scalar("select SeqNo from dbo.MemberProductOrderInfo");
            MemberServiceOrderInfo service = new MemberOrderServiceBLL().GetList(seqNo).Single();
            Assert.Equal("b", MemberOrderAttrBLL.GetProductLevelAttrInfo(seqNo).Single().AppendAttrValue);
            Assert.Equal("b", MemberOrderAttrBLL.GetServiceLevelAttrInfo(service.SeqNo).Single().AppendAttrValue);

            Assert.Equal("0:成功", Sync("2"));
            Assert.Equal(3, Status());
            // Cancelled members (status 3) are no longer found, so a later pause fails.
            Assert.StartsWith("1:成员订购信息不存在", Sync("1"));
        }

        [Fact]
        public void OpenWhoseAttributeFailsStoresNothingAndCanBeRetried()
        {
            ECOrderData.Clear();
            ECOrderData.NewOrder();

            // A 501-character value makes the attribute write fail. The open reports a busy error
            // and leaves no member row, so the same open succeeds afterwards.
            Assert.Equal("1:系统繁忙，操作失败", Sync("0", new string('a', 501)));
            Assert.Null(TestDb.Scalar("select SeqNo from dbo.MemberProductOrderInfo"));
            Assert.Equal("0:成功", Sync("0"));
        }

        [Fact]
        public void PreOpenFollowsProductSetting()
        {
            ECOrderData.Clear();
            ECOrderData.NewOrder();

            // Operation 5 pre-opens the member at status 4. This is allowed because Clear seeded
            // P01 with MemberPreOpen = 1.
            Assert.Equal("0:成功", Sync("5"));
            Assert.Equal(4, Status());
            Assert.StartsWith("1:成员订购信息已经存在", Sync("5"));

            TestDb.Clear("MemberProductOrderInfo");
            TestDb.Execute("update dbo.TestProductInfo set MemberPreOpen = 0");
            // With pre-open switched off for the product, the request is refused and nothing is
            // stored.
            Assert.Equal("1:该产品不支持成员预开通，预开通失败", Sync("5"));
            Assert.Null(TestDb.Scalar("select SeqNo from dbo.MemberProductOrderInfo"));
        }

        [Fact]
        public void GetInfoAndGetListByWhere()
        {
            ECOrderData.Clear();
            int orderId = ECOrderData.NewOrder();
            Sync("0");
            int seqNo = (int)TestDb.Scalar("select SeqNo from dbo.MemberProductOrderInfo");
            MemberProductOrderService service = new MemberProductOrderService();

            MemberProductOrderInfo info = service.GetInfo(seqNo);
            // EffectTime is parsed from the request's BeginDate 20240301.
            Assert.Equal(new object[] { "m1", orderId, "SP1", new DateTime(2024, 3, 1) }, new object[] { info.MemberAccount, info.OrderID, info.SalePlanID, info.EffectTime });

            // The product name "测试" matches the stored name partially, and the window from today
            // to one minute ahead covers the row just created.
            DataTable all = service.GetListByWhere(ECProductOrderInfo.OperationType.Normal, "P01", "测试", "EC01", "PO01", "m1", "13800000000", (int)MemberProductOrderInfo.OperationType.OpenNormal, DateTime.Today, DateTime.Now.AddMinutes(1)).Tables[0];
            Assert.Equal("甲公司", all.Rows.Cast<DataRow>().Single()["ECName"]);
            // Null arguments leave a filter out, so only the unknown account m2 restricts this
            // query, and nothing matches.
            Assert.Equal(0, service.GetListByWhere(ECProductOrderInfo.OperationType.Normal, null, null, null, null, "m2", null, null, null, null).Tables[0].Rows.Count);
            // The parent order is in normal status, so filtering on paused orders finds none.
            Assert.Equal(0, service.GetListByWhere(ECProductOrderInfo.OperationType.Pause, null, null, null, null, null, null, null, null, null).Tables[0].Rows.Count);
        }
    }
}
