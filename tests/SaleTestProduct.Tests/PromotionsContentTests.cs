/*
 * Tests DispatchService.SendPromotionsContent through the SMS outbox file. A valid batch writes
 * one tab-separated line per item in list order and reports Success. A batch with an empty field
 * fails as a whole, and nothing is written for any item. Each test deletes the outbox first, so
 * the line count covers only its own call.
 */
using System.Collections.Generic;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.Model.DispatchEntity;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class PromotionsContentTests
    {
        /// <summary>
        /// The content ends with the MsgID, so each outbox line can be matched to the item that
        /// produced it.
        /// </summary>
        private static PromotionsContent Item(int msgId, string mobile)
        {
            return new PromotionsContent { MsgID = msgId, SPID = "900100", GWServiceCode = "GW01", Port = "10658001", Mobile = mobile, Content = "促销内容" + msgId };
        }

        [Fact]
        public void EveryItemIsSentAndAnsweredSuccess()
        {
            TestDb.ClearOutbox();
            ResponseResult rs = new DispatchService().SendPromotionsContent(new List<PromotionsContent> { Item(7, "13800000001"), Item(8, "13800000002") });

            Assert.Equal(OperationResult.Success, rs.ResultCode);
            string[] lines = TestDb.OutboxLines();
            Assert.Equal(2, lines.Length);
            // The second line carries MsgID 8, which shows that lines follow list order; fields 6
            // and 7 are not checked here.
            string[] f = lines[1].Split('\t');
            Assert.Equal(new[] { "SMS", "8", "900100", "GW01", "10658001", "13800000002", "促销内容8" }, new[] { f[0], f[1], f[2], f[3], f[4], f[5], f[8] });
        }

        [Fact]
        public void ItemWithEmptyFieldStopsTheBatchBeforeAnySend()
        {
            TestDb.ClearOutbox();
            ResponseResult rs = new DispatchService().SendPromotionsContent(new List<PromotionsContent> { Item(7, "13800000001"), Item(8, "") });

            Assert.Equal(OperationResult.Failed, rs.ResultCode);
            // The message names the offending item by its MsgID and field.
            Assert.Equal("流水号为8的Mobile为空", rs.ResultMessage);
            // An empty outbox shows that item 7 was not sent either, although it comes before the
            // bad item.
            Assert.Empty(TestDb.OutboxLines());
        }
    }
}
