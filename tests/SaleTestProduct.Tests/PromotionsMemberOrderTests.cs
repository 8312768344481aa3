/*
 * Drives PromotionsProductBLL.MemberOrderInterface with member-order XML built by Body. It then
 * checks the PromotionsOrder rows, their ParamOfPromotionsOrder parameters, the
 * PromotionsInterfaceRecord log and the welcome SMS. The constructor truncates the five tables
 * with identity restart and deletes the outbox, so every test starts empty. OptType "0" opens, "1"
 * pauses, "2" cancels, "3" resumes, "4" changes parameters and "5" pre-opens. Order status 0 is
 * open, 2 is paused and 1 is cancelled. A member result code of "0" means success and "1" means
 * failure.
 */
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model;
using SaleTestProduct.Utility;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class PromotionsMemberOrderTests
    {
        public PromotionsMemberOrderTests()
        {
            TestDb.Clear("PromotionsOrder", "ParamOfPromotionsOrder", "PromotionsInterfaceRecord", "BusinessSupportArea", "BusinessInfo");
            TestDb.ClearOutbox();
        }

        private static AdcSiResponse Send(string svcCont)
        {
            // The header values are fixed; TransID, BizCode, SIAppID and TestFlag reappear in the
            // interface record checked by the first test.
            return PromotionsProductBLL.MemberOrderInterface(new AdcSiRequest { BizCode = "SI0001", TransID = "T1", ActionCode = 1, SIAppID = "APP", TestFlag = 0, Version = "v 2.0", SvcCont = svcCont });
        }

        /// <summary>
        /// Items are read as name/value pairs: ("city", "201") becomes one USERINFOMAP with
        /// ItemName city and ItemValue 201. An odd count throws IndexOutOfRangeException on items[i
        /// + 1].
        /// </summary>
        private static string Body(string mobile, string optType, string serviceCode, params string[] items)
        {
            string map = "";
            for (int i = 0; i < items.Length; i += 2)
            {
                map += "<USERINFOMAP><ItemName>" + items[i] + "</ItemName><ItemValue>" + items[i + 1] + "</ItemValue></USERINFOMAP>";
            }
            return "<MemberOrderRequest><BODY><Member><MemberMobile>" + mobile + "</MemberMobile><OptType>" + optType + "</OptType><BeginDate>2024-05-01</BeginDate>"
                + "<Service><ServiceCode>" + serviceCode + "</ServiceCode><ServiceName>促销业务</ServiceName>" + map + "</Service></Member></BODY></MemberOrderRequest>";
        }

        /// <summary>
        /// 一个成员一个服务的请求，返回该成员的处理结果码
        /// </summary>
        private static string Call(string mobile, string optType, string serviceCode, params string[] items)
        {
            AdcSiResponse rs = Send(Body(mobile, optType, serviceCode, items));
            // The outer code must be "0" even when the member itself fails, so member failures are
            // reported only inside SvcCont.
            Assert.Equal("0", rs.ResultCode);
            return ((MemberOrderResponse)Services.XMLToObject(rs.SvcCont, typeof(MemberOrderResponse))).BODY.Member[0].ResultCode;
        }

        private static void Areas(string serviceCode, params string[] areas)
        {
            foreach (string area in areas)
            {
                TestDb.Execute("insert into dbo.BusinessSupportArea (ADCBusinessCode, AreaCode) values (@p0, @p1)", serviceCode, area);
            }
        }

        private static string Orders(string serviceCode)
        {
            // string_agg over zero rows gives null, so coalesce turns "no order" into "". A single
            // order stored under area 201 with status 0 reads "201:0".
            return TestDb.Scalar("select coalesce(string_agg(AreaCode || ':' || Status, ',' order by ID), '') from dbo.PromotionsOrder where ServiceCode = @p0", serviceCode) as string;
        }

        private static string Params(string mobile)
        {
            // There is no coalesce here, so a mobile without parameters yields null rather than
            // "".
            return TestDb.Scalar("select string_agg(p.ParamName || '=' || p.ParamValue, ',' order by p.ID) from dbo.ParamOfPromotionsOrder p join dbo.PromotionsOrder o on o.OrderID = p.OrderID where o.Mobile = @p0", mobile) as string;
        }

        private static long Records()
        {
            // PostgreSQL count(*) is bigint, hence the cast to long.
            return (long)TestDb.Scalar("select count(*) from dbo.PromotionsInterfaceRecord");
        }

        [Fact]
        public void OpenStoresOrderParamsRecordAndSendsWelcomeSms()
        {
            // The SPID, gateway code and port of this BusinessInfo row are what SMS fields 2 to 4
            // are expected to carry.
            TestDb.Execute("insert into dbo.BusinessInfo (ADCBusinessCode, GateWayBusinessCode, BusinessName, BussinessType, SPID, PortNo) values ('PS01', 'GW01', '促销', 2, '900100', '10658001')");
            Areas("PS01", "200", "201");

            // The city 201 is one of the configured areas 200 and 201, so the order is stored
            // under 201 rather than a province code.
            Assert.Equal("0", Call("13800000001", "0", "PS01", "city", "201"));

            Assert.Equal("201:0", Orders("PS01"));
            Assert.Equal("city=201", Params("13800000001"));
            // The log row keeps the header fields plus ResponseCode 0.
            Assert.Equal("T1,SI0001,APP,0,0", TestDb.Scalar("select TransId || ',' || BipCode || ',' || ApplicationID || ',' || TestFlag || ',' || ResponseCode from dbo.PromotionsInterfaceRecord"));
            Assert.Contains("13800000001", (string)TestDb.Scalar("select Params from dbo.PromotionsInterfaceRecord"));
            Assert.Contains("全部成功", (string)TestDb.Scalar("select ResponseParams from dbo.PromotionsInterfaceRecord"));
            // Assert.Single proves that exactly one SMS was written for the open.
            string[] sms = Assert.Single(TestDb.OutboxLines()).Split('\t');
            Assert.Equal(new[] { "SMS", "900100", "GW01", "10658001", "13800000001" }, new[] { sms[0], sms[2], sms[3], sms[4], sms[5] });
            Assert.StartsWith("欢迎使用促销通", sms[8]);
        }

        [Fact]
        public void OpenTakesConfiguredCityElseProvinceAndRegistersUnconfiguredBusiness()
        {
            // PS02 supports 200 and the province-wide 999 but not 300, so the requested city falls
            // back to 999.
            Areas("PS02", "200", "999");
            Assert.Equal("0", Call("13800000002", "0", "PS02", "CITY", "300"));
            Assert.Equal("999:0", Orders("PS02"));

            // 业务没有地市配置：先登记为全省999，订购存为999
            Assert.Equal("0", Call("13800000003", "0", "PS03", "city", "200"));
            // PS03 had no area rows before the call; the open inserted exactly one row, 999.
            Assert.Equal("999", TestDb.Scalar("select string_agg(AreaCode, ',') from dbo.BusinessSupportArea where ADCBusinessCode = 'PS03'"));
            Assert.Equal("999:0", Orders("PS03"));

            // 没有地市参数或地市未配置，且业务不支持全省：失败，不存订购
            Areas("PS04", "200");
            // The call gives no city parameter, and 999 is absent from PS04's areas.
            Assert.Equal("1", Call("13800000004", "0", "PS04"));
            Assert.Equal("1", Call("13800000004", "0", "PS04", "city", "300"));
            // "" confirms that neither failed open stored an order.
            Assert.Equal("", Orders("PS04"));
        }

        [Fact]
        public void PauseResumeAndCancelMoveStatusOnlyFromAllowedStates()
        {
            Areas("PS01", "999");
            Call("13800000001", "0", "PS01");
            Call("13800000002", "0", "PS01");

            // The first pause moves the order from 0 to 2. The second pause fails because the
            // order is no longer open.
            Assert.Equal("0", Call("13800000001", "1", "PS01"));
            Assert.Equal("1", Call("13800000001", "1", "PS01"));
            // Rows are ordered by ID, so the first entry is member 1's paused order and the second
            // is member 2's untouched one.
            Assert.Equal("999:2,999:0", Orders("PS01"));
            // Resume succeeds only from paused: the first brings the status back to 0 and the
            // repeat fails.
            Assert.Equal("0", Call("13800000001", "3", "PS01"));
            Assert.Equal("1", Call("13800000001", "3", "PS01"));
            Assert.Equal("999:0,999:0", Orders("PS01"));

            // Cancel succeeds from open and then fails once the status is 1.
            Assert.Equal("0", Call("13800000001", "2", "PS01"));
            Assert.Equal("1", Call("13800000001", "2", "PS01"));
            Call("13800000002", "1", "PS01");
            // Cancel is also accepted from paused, as member 2 shows.
            Assert.Equal("0", Call("13800000002", "2", "PS01"));
            Assert.Equal("999:1,999:1", Orders("PS01"));
            // 10 equals the number of calls made in this test, failed ones included, so every
            // request is logged.
            Assert.Equal(10, Records());
        }

        [Fact]
        public void ChangeReplacesParamsOfTheMembersOrder()
        {
            Areas("PS01", "999");
            // Two pairs give two parameter rows, kept in insertion order.
            Call("13800000001", "0", "PS01", "city", "200", "color", "red");
            Assert.Equal("city=200,color=red", Params("13800000001"));
            // 再次开通沿用已有订购，扩展参数存在该订购下
            Assert.Equal("0", Call("13800000001", "0", "PS01", "city", "200"));
            // Every parameter row still belongs to an existing order after the repeated open.
            Assert.Equal(0L, TestDb.Scalar("select count(*) from dbo.ParamOfPromotionsOrder where OrderID not in (select OrderID from dbo.PromotionsOrder)"));

            // Change replaces the whole parameter set: city disappears and only color=blue
            // remains.
            Assert.Equal("0", Call("13800000001", "4", "PS01", "color", "blue"));
            Assert.Equal("color=blue", Params("13800000001"));
            // Change leaves the single order and its status untouched.
            Assert.Equal("999:0", Orders("PS01"));
            // A mobile with no order under PS01 cannot be changed.
            Assert.Equal("1", Call("13800000009", "4", "PS01", "color", "blue"));
        }

        [Fact]
        public void PreOpenOnlyChecksTheCityAgainstTheBusinessAreas()
        {
            Areas("PS01", "200");
            Areas("PS02", "999");
            // Pre-open succeeds only when the city is in the business areas, or when the areas
            // include 999.
            Assert.Equal("0", Call("13800000001", "5", "PS01", "city", "200"));
            Assert.Equal("1", Call("13800000001", "5", "PS01", "city", "300"));
            // Without a city parameter, PS01, which has no 999, refuses.
            Assert.Equal("1", Call("13800000001", "5", "PS01"));
            Assert.Equal("0", Call("13800000001", "5", "PS02", "city", "300"));
            // PS03 has no area rows and still succeeds.
            Assert.Equal("0", Call("13800000001", "5", "PS03"));
            // Pre-open never stores an order.
            Assert.Equal(0L, TestDb.Scalar("select count(*) from dbo.PromotionsOrder"));
            // Unlike open, pre-open did not register 999 for PS03: the area count stays at the two
            // seeded rows.
            Assert.Equal(2L, TestDb.Scalar("select count(*) from dbo.BusinessSupportArea"));
        }

        [Fact]
        public void InvalidRequestIsRefusedAndStillRecorded()
        {
            Areas("PS01", "999");
            // An empty member mobile yields outer code "1", with the validation text placed in
            // SvcCont instead of a response body.
            AdcSiResponse rs = Send(Body("", "0", "PS01"));
            Assert.Equal("1", rs.ResultCode);
            Assert.Equal("成员列表中成员号码不能为空", rs.SvcCont);

            // Truncated XML cannot be parsed and is answered with a generic error text.
            rs = Send("<MemberOrderRequest><BODY>");
            Assert.Equal("1", rs.ResultCode);
            Assert.Equal("SI内部错误", rs.SvcCont);

            // Both refusals are logged with ResponseCode 1, and no order is stored.
            Assert.Equal("1,1", TestDb.Scalar("select string_agg(ResponseCode, ',') from dbo.PromotionsInterfaceRecord"));
            Assert.Equal("", Orders("PS01"));
        }
    }
}
