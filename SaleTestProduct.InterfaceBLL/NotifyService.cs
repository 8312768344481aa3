/*
 * Sends SMS and MMS notifications by packing arguments into SMSInfo or MMSInfo objects and passing
 * them to Notify. The point-cast, help and promotion helpers, and the overload without a sequence
 * number, all funnel into the eight-argument SendSms; the three helpers stamp the current time as
 * the send time, and help and promotion messages go out with an empty link ID.
 */
using SaleTestProduct.Model;
using SaleTestProduct.Model.DispatchEntity;
using System;
using System.Collections.Generic;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 通知
    /// </summary>
    public class NotifyService
    {
        public static void SendPointCastContent(int seqNo, string spID, string gwServiceCode, string srcNum, string destNum, string smsContent, string linkID)
        {
            SendSms(seqNo, spID, gwServiceCode, srcNum, destNum, smsContent,  linkID, System.DateTime.Now);
        }

        public static void SendHelpContent(int seqNo, string spID, string gwServiceCode, string srcNum, string destNum,  string smsContent)
        {
            SendSms(seqNo, spID, gwServiceCode, srcNum, destNum, smsContent,"", System.DateTime.Now);
        }

        /// <summary>
        /// 发送促销短信
        /// </summary>
        /// <param name="content"></param>
        public static void SendPromotionContent(PromotionsContent content)
        {
            // The promotion's Port is the originating number and Mobile the destination; MsgID
            // doubles as the message sequence number.
            SendSms(content.MsgID, content.SPID, content.GWServiceCode, content.Port, content.Mobile, content.Content, "", System.DateTime.Now);
        }

        public static void SendSms(string spID, string gwServiceCode, string srcNum, string destNum, string smsContent, string linkID, DateTime sendTime)
        {
            // The sequence number is the current second of the minute, so it ranges 0 to 59 and
            // repeats across calls.
            int seqNo = DateTime.Now.Second;
            SendSms(seqNo, spID, gwServiceCode, srcNum, destNum, smsContent, linkID, sendTime);
        }

        /// <summary>
        /// Copies the arguments into an SMSInfo and hands it to Notify.SendSMS; destNum becomes the
        /// destination number and srcNum the originating number.
        /// </summary>
        public static void SendSms(int seqNo, string spID, string gwServiceCode, string srcNum, string destNum, string smsContent, string linkID, DateTime sendTime)
        {
            SMSInfo smsInfo = new SMSInfo();
            smsInfo.Content = smsContent;

            smsInfo.DestNum = destNum;
            smsInfo.OrgNum = srcNum;
            smsInfo.GWServiceCode = gwServiceCode;
            smsInfo.LinkID = linkID;
            smsInfo.SPID = spID;
            smsInfo.MsgID = seqNo;
            smsInfo.SendTime = sendTime;

            Notify.SendSMS(smsInfo);
        }

        public static void SendMms(int msgID, string spID, string sID, string serviceCode, String senderAddress, String chargedPartyID, String toNum, String content, List<MMSImage> images, DateTime sendTime)
        {
            MMSInfo mmsInfo = new MMSInfo();
            // MMSInfo holds the message ID as text, so the integer msgID is converted with
            // ToString.
            mmsInfo.msgID = msgID.ToString();
            mmsInfo.spID = spID.ToString();
            mmsInfo.sID = sID;
            mmsInfo.ServiceCode = serviceCode;
            mmsInfo.SenderAddress = senderAddress;
            mmsInfo.ChargedPartyID = chargedPartyID;

            mmsInfo.ToNum = toNum;
            mmsInfo.Content = content;
            mmsInfo.SendTime = sendTime;
            mmsInfo.Images = images;

            // Images is the caller's list as passed in, with no check for null or empty.
            Notify.SendMMS(mmsInfo);
        }
    }
}
