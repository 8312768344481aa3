/*
 * Tests the SI web-order flow against the AdcPlatform stub that AdcPlatformFixture starts. An
 * apply is sent as SI1201 and answered with an apply number. An SI1202 result updates the saved
 * apply; when the result is "1", it also logs the service's order content to MessagesDiary and
 * sends it as SMS. Further tests cover the EC and SI service lookups and the filtered web-order
 * records. The constructor truncates six tables with identity restart and seeds product P100 with
 * service S100. The service's SPID, gateway code, port and content are what the SMS assertions
 * expect.
 */
using System;
using System.Collections.Generic;
using InterfaceXSD.SI.AuthApply;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Stubs;
using SaleTestProduct.Utility;
using SaleTestProductDAL;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class SIWebOrderTests : IClassFixture<AdcPlatformFixture>
    {
        public SIWebOrderTests()
        {
            TestDb.Clear("TestProductInfo", "TestServiceInfo", "SIWebOrderApplyInfo", "MessagesDiary", "ECProductOrderInfo", "ECOrderServiceInfo");
            TestDb.ClearOutbox();
            TestDb.Execute("insert into dbo.TestProductInfo (ProductCode, ProductName, SICode, SIName, ProductMode, MemberPreOpen, PreOpenMode) values ('P100', '天气预报', 'SI01', '测试SI', 1, 0, 0)");
            // ProductID 1 is P100's ID only because the truncate restarted identities just before.
            TestDb.Execute("insert into dbo.TestServiceInfo (ProductID, ServiceCode, ServiceName, SPID, GWServiceCode, ServicePort, OrderContent) values (1, 'S100', '天气点播', '900001', 'GW100', '10658001', '今日晴')");
        }

        private static SIWebOrderResponse Send(string mobile)
        {
            // StartTime 2024-01-05 is expected to reach the platform as EfftT "20240105".
            return new SIWebOrderApplyBLL().SendWebOrderApply(new SIWebOrderRequest { Mobile = mobile, ServiceCode = "S100", ProductCode = "P100", StartTime = new DateTime(2024, 1, 5) });
        }

        /// <summary>
        /// 经平台申请并保存申请记录，返回申请编号
        /// </summary>
        private static string Apply(string mobile)
        {
            string applyNo = Send(mobile).ApplyNo;
            // Sending only returns the apply number; the apply row is saved separately, so that
            // the later SI1202 result has a row to update.
            SIWebOrderApplyInfoBLL.SaveWebOrderApply(applyNo, null, null, mobile, "天气点播", "S100", "P100", "天气预报", new DateTime(2024, 1, 5));
            return applyNo;
        }

        private static AdcSiResponse Result(string applyNo, string result)
        {
            // The LinkId "L1" is expected back on the stored apply and in SMS field 6.
            AuthResult body = new AuthResult { BODY = new AuthResultBODY { ApplyNo = applyNo, Result = result, LinkId = "L1" } };
            // The body is serialized with the same Services helper that the handler uses to read
            // it.
            return new SIWebOrderResultBLL().HandleWebOrderResult(new AdcSiRequest { BizCode = "SI1202", TransID = "T1", SvcCont = Services.ObjectToXML(body) });
        }

        [Fact]
        public void WebOrderApplyIsSentAsSI1201AndAnsweredWithApplyNo()
        {
            SIWebOrderResponse response = Send("13900000001");

            Assert.Equal("0", response.ResultCode);
            Assert.StartsWith("AP", response.ApplyNo);
            // The stub keeps the last request it received, so the test can inspect what was
            // actually sent.
            AdcSiRequest sent = AdcPlatform.LastRequest;
            Assert.Equal("SI1201", sent.BizCode);
            AuthRequest body = (AuthRequest)Services.XMLToObject(sent.SvcCont, typeof(AuthRequest));
            Assert.Equal("13900000001", body.BODY.Mobile);
            Assert.Equal("20240105", body.BODY.EfftT);
            // The request carries no ECCode because this apply has none.
            Assert.Null(body.BODY.ECCode);
        }

        [Fact]
        public void WebOrderApplyWithEmptyMobileIsRefused()
        {
            SIWebOrderResponse response = Send("");

            Assert.Equal("1", response.ResultCode);
            Assert.Equal("传入手机号为空", response.ResultMsg);
        }

        [Fact]
        public void OrderedResultUpdatesTheApplyStoresTheDiaryAndSendsTheContent()
        {
            string applyNo = Apply("13900000001");

            AdcSiResponse response = Result(applyNo, "1");

            Assert.Equal("0", response.ResultCode);
            Assert.Equal("T1", response.TransID);
            // The apply is read straight from the DAL to check what the handler persisted.
            SIWebOrderApplyInfo apply = SIWebOrderApplyInfoDAL.GetApplyInfo(applyNo);
            Assert.Equal("L1", apply.LinkId);
            Assert.Equal(1, apply.OrderResult);
            // SmsID on the apply points at the MessagesDiary row that holds the service's
            // OrderContent.
            Assert.Equal("今日晴", TestDb.Scalar("select MessageContent from dbo.MessagesDiary where ID = @p0 and Mobile = '13900000001'", apply.SmsID.Value));
            string[] sms = Assert.Single(TestDb.OutboxLines()).Split('\t');
            // SMS field 1 carries the diary ID, linking the outbox line to the MessagesDiary row.
            Assert.Equal(new[] { apply.SmsID.ToString(), "900001", "GW100", "10658001", "13900000001", "L1" }, new[] { sms[1], sms[2], sms[3], sms[4], sms[5], sms[6] });
            Assert.Equal("今日晴", sms[8]);
        }

        [Fact]
        public void OtherResultOnlyUpdatesTheApplyAndBadBodyIsAnsweredOne()
        {
            string applyNo = Apply("13900000001");

            AdcSiResponse response = Result(applyNo, "2");

            // For result "2" the handler returns no result code.
            Assert.Null(response.ResultCode);
            SIWebOrderApplyInfo apply = SIWebOrderApplyInfoDAL.GetApplyInfo(applyNo);
            Assert.Equal(2, apply.OrderResult);
            // A result other than "1" stores the outcome only: no SmsID, no diary row and no SMS.
            Assert.Null(apply.SmsID);
            Assert.Equal(0L, TestDb.Scalar("select count(*) from dbo.MessagesDiary"));
            Assert.Empty(TestDb.OutboxLines());

            // An empty SvcCont cannot be parsed into AuthResult and is answered "1" with a format
            // message.
            AdcSiResponse bad = new SIWebOrderResultBLL().HandleWebOrderResult(new AdcSiRequest { BizCode = "SI1202", SvcCont = "" });
            Assert.Equal("1", bad.ResultCode);
            Assert.Equal("报文格式错误", bad.ResultMsg);
        }

        [Fact]
        public void ECServicesAreTheServicesOfECOrders()
        {
            // After identity restart this order gets ID 1, which both service rows reference
            // through OrderID 1.
            TestDb.Execute("insert into dbo.ECProductOrderInfo (ECCode, ECName, ProductName, ProductCode, ECPrdCode, OrderStatus, EffectTime, CreateTime) values ('EC0001', '测试集团', '天气预报', 'P100', 'ECP01', 1, now(), now())");
            TestDb.Execute("insert into dbo.ECOrderServiceInfo (OrderID, ServiceCode, ServiceName, ServiceOrderStatus, EffectTime, CreateTime) values (1, 'S100', '天气点播', 1, now(), now()), (1, 'S200', '路况点播', 1, now(), now())");

            List<ECService> services = SIWebOrderApplyInfoBLL.GetECService();

            Assert.Equal(new[] { "S100", "S200" }, services.ConvertAll(s => s.ServiceCode));
            // The SeqNo from the list selects S200, returned joined with its EC order's fields.
            ECService info = SIWebOrderApplyInfoBLL.GetECServiceInfo(services[1].SeqNo);
            Assert.Equal(new[] { "路况点播", "测试集团", "EC0001", "ECP01", "P100", "天气预报" },
                new[] { info.ServiceName, info.ECName, info.ECCode, info.ECPrdCode, info.ProductCode, info.ProductName });
        }

        [Fact]
        public void SIServicesAreTheServicesOfTheProducts()
        {
            // Assert.Single holds because the constructor seeded exactly one service.
            SIService service = Assert.Single(SIWebOrderApplyInfoBLL.GetSIService());

            Assert.Equal(new[] { "S100", "天气点播", "P100", "天气预报", "测试SI" },
                new[] { service.ServiceCode, service.ServiceName, service.ProductCode, service.ProductName, service.SIName });
            Assert.Equal("天气点播", SIWebOrderApplyInfoBLL.GetSIServiceInfo("S100").ServiceName);
            // An unknown service code yields null rather than an empty object.
            Assert.Null(SIWebOrderApplyInfoBLL.GetSIServiceInfo("S999"));
        }

        [Fact]
        public void WebOrderRecordsAreFilteredAndCarryTheSendResult()
        {
            // AP1 carries EC fields and AP2 does not; both use the same service and product.
            SIWebOrderApplyInfoBLL.SaveWebOrderApply("AP1", "EC0001", "ECP01", "13900000001", "天气点播", "S100", "P100", "天气预报", new DateTime(2024, 1, 5));
            SIWebOrderApplyInfoBLL.SaveWebOrderApply("AP2", null, null, "13900000002", "天气点播", "S100", "P100", "天气预报", new DateTime(2024, 1, 5));
            // After the restart this diary row has ID 1, which UpdateSmsID links to AP1. Its
            // SendResult and CreateTime come back as the strings "true" and "2024-01-05 08:30:00".
            TestDb.Execute("insert into dbo.MessagesDiary (Mobile, AreaCode, BusinessName, BussinessType, MessageContent, GateWayBusinessCode, SendResult, CreateTime) values ('13900000001', '999', '天气点播', 1, '今日晴', 'GW100', true, '2024-01-05 08:30:00')");
            SIWebOrderApplyInfoDAL.UpdateSmsID("AP1", 1);
            // Back-dating AP2 lets the date filters separate the two applies.
            TestDb.Execute("update dbo.SIWebOrderApplyInfo set CreateTime = '2020-01-01' where ApplyNo = 'AP2'");
            string today = DateTime.Now.ToString("yyyy-MM-dd");

            // Empty strings disable the service and date filters, so only the mobile filter
            // applies.
            WebOrderRecord record = Assert.Single(SIWebOrderApplyInfoBLL.GetWebOrderRecords("13900000001", "", "", ""));
            Assert.Equal(new[] { "S100", "天气点播", "P100", "天气预报", "true", "2024-01-05 08:30:00" },
                new[] { record.ServiceCode, record.ServiceName, record.ProductCode, record.ProductName, record.SendResult, record.SendTime });
            // Today's range finds only AP1, because AP2 was moved to 2020.
            Assert.Equal("13900000001", Assert.Single(SIWebOrderApplyInfoBLL.GetWebOrderRecords("", "S100", today, today)).Mobile);
            // The end date 2020-01-01 still includes AP2. AP2 has no SmsID, so SendResult is null.
            Assert.Null(SIWebOrderApplyInfoBLL.GetWebOrderRecords("13900000002", "S100", "2019-12-31", "2020-01-01")[0].SendResult);
            // Null filters behave like empty ones and return both applies.
            Assert.Equal(2, SIWebOrderApplyInfoBLL.GetWebOrderRecords(null, null, null, null).Count);
        }
    }
}
