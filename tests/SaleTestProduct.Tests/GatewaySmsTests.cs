/*
 * Checks how an incoming SMS is answered: an order word gets the latest content, a help keyword
 * gets its help text, and unknown text gets the common help. It also checks that some words get no
 * reply. Answers are read back from the outbox file and from the message diary table, which the
 * constructor clears before every test.
 */
using System.Configuration;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.Model;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class GatewaySmsTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this reset and seeding runs before every
        /// test method.
        /// </summary>
        public GatewaySmsTests()
        {
            TestDb.Clear("BusinessInfo", "OrderContentInfo", "HelpContentInfo", "MessagesDiary");
            TestDb.ClearOutbox();
            // 点播业务DB01（指令DB）与本地业务LOC1（指令LOC）
            TestDb.Execute("insert into dbo.BusinessInfo (ADCBusinessCode, GateWayBusinessCode, BusinessName, BussinessType, SPID, OrderWord, PortNo) values ('DB01', 'GWDB', '天气点播', 1, '900100', 'DB', '10658001'), ('LOC1', 'GWLOC', '本地业务', 2, '900200', 'LOC', '10658002')");
        }

        private static void Receive(string content)
        {
            // Every test message comes from the same mobile number, to port 10658001, with link ID
            // L1, and the expected replies echo these values.
            GatewaySMSHandle.HandleSms(new SMSInfo { OrgNum = "13800000001", DestNum = "10658001", Content = content, LinkID = "L1" });
        }

        /// <summary>
        /// 发件箱唯一一条短信的 SPID、网关业务编码、源号码、目的号码、LinkID、内容
        /// </summary>
        private static string[] SentSms()
        {
            string[] f = Assert.Single(TestDb.OutboxLines()).Split('\t');
            // Field 0 is the message kind and field 7 the send time, as NotifyServiceTests shows.
            // Both are skipped, leaving the six fields listed above.
            return new[] { f[2], f[3], f[4], f[5], f[6], f[8] };
        }

        private static object Diary()
        {
            // Returns null when the diary is empty, which the unknown-content test relies on.
            return TestDb.Scalar("select ADCBusinessCode || ',' || BussinessType || ',' || Mobile || ',' || MessageContent from dbo.MessagesDiary");
        }

        [Fact]
        public void PointCastOrderWordIsAnsweredWithLatestContent()
        {
            TestDb.Execute("insert into dbo.OrderContentInfo (ADCBusinessCode, OrderContent, CreateTime) values ('DB01', '昨天晴', '2024-05-01'), ('DB01', '今天雨', '2024-05-02'), ('LOC1', '别的', '2024-05-03')");

            // Surrounding spaces and lower case still match order word DB. The reply is the DB01
            // content with the newest CreateTime, and the LOC1 row is ignored.
            Receive(" db ");

            Assert.Equal(new[] { "900100", "GWDB", "10658001", "13800000001", "L1", "今天雨" }, SentSms());
            Assert.Equal("DB01,1,13800000001,今天雨", Diary());
        }

        [Fact]
        public void HelpKeywordIsAnsweredWithItsHelpText()
        {
            TestDb.Execute("insert into dbo.HelpContentInfo (KeyWord, ADCBusinessCode, HelpContent, BusinessName, SPID, PortNo) values ('LOCHELP', 'LOC1', '本地业务帮助', '本地业务', '900200', '10658002')");

            // The keyword matches inside a longer sentence and regardless of case. The reply
            // carries no link ID and uses the port from the help row.
            Receive("请问lochelp怎么用");

            Assert.Equal(new[] { "900200", "GWLOC", "10658002", "13800000001", "", "本地业务帮助" }, SentSms());
            Assert.Equal("LOC1,2,13800000001,本地业务帮助", Diary());
        }

        [Fact]
        public void UnknownContentIsAnsweredWithCommonHelpAndLocalOrderWordNotAtAll()
        {
            // LOC is the order word of the type-2 business, which produces neither a reply nor a
            // diary entry.
            Receive("LOC");
            Assert.Empty(TestDb.OutboxLines());
            Assert.Null(Diary());

            Receive("你好");
            string help = ConfigurationManager.AppSettings["CommonHelpSmsContent"];
            // The common help is sent with its own SPID, gateway code and port, not those of
            // either seeded business.
            Assert.Equal(new[] { "900001", "GWHELP", "10658000", "13800000001", "", help }, SentSms());
            Assert.Equal("HELP000,0,13800000001," + help, Diary());
        }
    }
}
