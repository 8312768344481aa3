/*
 * Checks the lines the notification service writes to the outbox for an SMS and for an MMS. Fields
 * are separated by tabs and times are formatted as yyyy-MM-dd HH:mm:ss.
 */
using System;
using System.Collections.Generic;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.Model.DispatchEntity;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class NotifyServiceTests
    {
        [Fact]
        public void SmsReachesTheOutbox()
        {
            TestDb.ClearOutbox();
            NotifyService.SendSms("900100", "GW01", "10658001", "13800000001", "你好", "L1", new DateTime(2024, 5, 1, 10, 0, 0));
            string[] f = Assert.Single(TestDb.OutboxLines()).Split('\t');
            // Field 1 is left out of the comparison.
            Assert.Equal(new[] { "SMS", "900100", "GW01", "10658001", "13800000001", "L1", "2024-05-01 10:00:00", "你好" }, new[] { f[0], f[2], f[3], f[4], f[5], f[6], f[7], f[8] });
        }

        [Fact]
        public void MmsReachesTheOutboxWithItsImages()
        {
            TestDb.ClearOutbox();
            List<MMSImage> images = new List<MMSImage> { new MMSImage { Name = "a.gif", ContentType = "image/gif", Data = new byte[] { 1, 2, 3 } } };
            NotifyService.SendMms(5, "900100", "S1", "MS01", "10658001", "13800000009", "13800000001", "彩信", images, new DateTime(2024, 5, 1, 10, 0, 0));
            // Each image is written as name:content type:Base64 data. The bytes 1, 2, 3 encode to
            // AQID.
            Assert.Equal("MMS\t5\t900100\tS1\tMS01\t10658001\t13800000009\t13800000001\t2024-05-01 10:00:00\t彩信\ta.gif:image/gif:AQID", Assert.Single(TestDb.OutboxLines()));
        }
    }
}
