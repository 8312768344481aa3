/*
 * Tests transaction IDs built as prefix + date + a counter zero-padded to the given width. The
 * counter is kept in SYSequence separately for each sequence name and date. For example, "SI",
 * "20240501" and width 6 give SI20240501000001 on the first call.
 */
using System;
using SaleTestProduct.InterfaceBLL;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class TransIdTests
    {
        [Fact]
        public void TransIdIsPrefixDateAndGrowingCounter()
        {
            TestDb.Clear("SYSequence");
            Assert.Equal("SI20240501000001", SYSequenceBLL.GetRegularDateVal("ItfSeqCode16", 6, "20240501", "SI"));
            Assert.Equal("SI20240501000002", SYSequenceBLL.GetRegularDateVal("ItfSeqCode16", 6, "20240501", "SI"));
            // 每个日期、每个流水名各自计数
            Assert.Equal("SI20240502000001", SYSequenceBLL.GetRegularDateVal("ItfSeqCode16", 6, "20240502", "SI"));
            // Width 3 with an empty prefix gives the date followed by 001.
            Assert.Equal("20240501001", SYSequenceBLL.GetRegularDateVal("Other", 3, "20240501", ""));
        }

        [Fact]
        public void RequestHeaderCarriesTodaysTransId()
        {
            TestDb.Clear("SYSequence");
            string today = DateTime.Now.ToString("yyyyMMdd");
            SYSequenceBLL.GetRegularDateVal("ItfSeqCode16", 6, today, "SI");
            // InitRequestForADC draws from ItfSeqCode16 for today with prefix SI, so after one
            // earlier draw it receives counter 000002.
            Assert.Equal("SI" + today + "000002", InitResponseForADC.InitRequestForADC("BIZ", "PRD", true).TransID);
        }
    }
}
