/*
 * Replies to an incoming SMS by recording a pending message diary entry and then sending the
 * latest order content back to the sender through NotifyService. The business record supplies the
 * routing codes, and the SMS supplies the recipient number and link ID.
 */
using System;
using SaleTestProduct.Model;
using SaleTestProduct.Utility;
using SaleTestProduct.DAL;

namespace SaleTestProduct.InterfaceBLL
{
    public class PointCastSMSHandleBLL
    {
        /// <summary>
        /// Returns silently when there is nothing to send. Any exception is logged rather than
        /// rethrown, so callers see no failure.
        /// </summary>
        public void PointCastSMSHandle(SMSInfo smsInfo, BusinessInfo info)
        {
            try
            {
                if (info == null)
                {                
                    return;
                }

                // Content is sent only for businesses with a non-empty order word.
                if (!string.IsNullOrEmpty(info.OrderWord))//发送PointCast内容
                {
                    OrderContentInfo orderContentInfo = OrderContentInfoDAL.GetInfoLaterOrderContentInfo(info.ADCBusinessCode);
                    if (orderContentInfo == null)
                    {                       
                        return;
                    }

                    // SendResult starts false because the diary row is written before the send
                    // happens.
                    MessagesDiary messagesDiary = new MessagesDiary
                    {
                        ADCBusinessCode = info.ADCBusinessCode,
                        BussinessType = info.BussinessType,
                        BusinessName = info.BusinessName,
                        AreaCode = "999",
                        MessageContent = orderContentInfo.OrderContent,
                        CreateTime = DateTime.Now,
                        SendResult = false,
                        Mobile = smsInfo.OrgNum,
                        GateWayBusinessCode = info.GateWayBusinessCode
                    };
                    // The diary ID returned here is passed to the send call, linking the outgoing
                    // message to its diary row.
                    int diaryId = MessagesDiaryDAL.Add(messagesDiary);

                    //调用PointCast发送接口
                    NotifyService.SendPointCastContent(diaryId
                       , info.SPID
                       , info.GateWayBusinessCode
                       , info.PortNo
                       , smsInfo.OrgNum
                       , orderContentInfo.OrderContent
                       , smsInfo.LinkID);
                }
            }
            catch (Exception exc)
            {               
                Logger.LogDebug("用户短信接收处理接口", "GatewaySMSHandle.PointCastSMSHandle", exc.Message, exc.ToString());
            }             
        }

        /// <summary>
        /// 下发短信状态报告回应
        /// </summary>
        private void PointCastMsgDeliverStateResponse(SMSInfo smsInfo)
        {
            
        }
    }
}
