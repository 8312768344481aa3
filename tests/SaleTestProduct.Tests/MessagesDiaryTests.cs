/*
 * Checks that message diary entries added through the business layer are listed by SMSListQuery.
 * The four query arguments are mobile, business code, start time and end time. An empty or null
 * argument leaves its condition out.
 */
using System;
using System.Data;
using System.Linq;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.Model;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class MessagesDiaryTests
    {
        private static int Add(string mobile, string bizCode, string time)
        {
            // Returns the new entry's id. Each entry's content is derived from its mobile so the
            // listed content can be checked.
            return new MessagesDiaryBLL().Add(new MessagesDiary { Mobile = mobile, AreaCode = "999", ADCBusinessCode = bizCode, BusinessName = "业务", BussinessType = 1, MessageContent = "内容" + mobile, GateWayBusinessCode = "GW", SendResult = false, CreateTime = DateTime.Parse(time) });
        }

        private static int[] Ids(DataSet ds)
        {
            // The result column is named id, and the ids are sorted so comparisons do not depend
            // on row order.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["id"]).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void AddedMessageIsListedForItsMobile()
        {
            TestDb.Clear("MessagesDiary");
            int id = Add("13800000001", "B01", "2024-05-01 10:00");
            DataSet ds = new MessagesDiaryBLL().SMSListQuery("13800000001", "", "", "");
            Assert.Equal(new[] { id }, Ids(ds));
            Assert.Equal("内容13800000001", ds.Tables[0].Rows[0]["messagecontent"]);
        }

        [Fact]
        public void ListIsFilteredByEveryGivenCondition()
        {
            TestDb.Clear("MessagesDiary");
            int a = Add("13800000001", "B01", "2024-05-01 10:00");
            int b = Add("13800000002", "B01", "2024-05-02 10:00");
            int c = Add("13800000002", "B02", "2024-05-03 10:00");
            MessagesDiaryBLL bll = new MessagesDiaryBLL();
            // With null and empty arguments mixed, no condition applies and all three entries are
            // listed.
            Assert.Equal(new[] { a, b, c }, Ids(bll.SMSListQuery(null, "", null, "")));
            Assert.Equal(new[] { a, b }, Ids(bll.SMSListQuery("", "B01", "", "")));
            // The end time 23:59:59 keeps all of 2 May. Entry a is earlier and c falls on the next
            // day.
            Assert.Equal(new[] { b }, Ids(bll.SMSListQuery("", "", "2024-05-02", "2024-05-02 23:59:59")));
            // Only a start time is given, so the mobile and business code alone narrow the list to
            // c.
            Assert.Equal(new[] { c }, Ids(bll.SMSListQuery("13800000002", "B02", "2024-05-01", "")));
        }
    }
}
