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
        public static void SendPointCastContent(int seqNo, string spID, string gwServiceCode, string srcNum, string descNum, string smsContent, string linkID)
        {
            SendSms(seqNo, spID, gwServiceCode, srcNum, descNum, smsContent,  linkID, System.DateTime.Now);
        }

        public static void SendHelpContent(int seqNo, string spID, string gwServiceCode, string srcNum, string descNum,  string smsContent)
        {
            SendSms(seqNo, spID, gwServiceCode, srcNum, descNum, smsContent,"", System.DateTime.Now);
        }

        /// <summary>
        /// 发送促销短信
        /// </summary>
        /// <param name="smsInfo"></param>
        public static void SendPromotionContent(PromotionsContent smsInfo)
        {
            // The promotion's Port is used as the source number and Mobile as the destination.
            SendSms(smsInfo.MsgID, smsInfo.SPID, smsInfo.GWServiceCode, smsInfo.Port, smsInfo.Mobile, smsInfo.Content, "", System.DateTime.Now);
        }

        public static void SendSms(string spID, string gwServiceCode, string srcNum, string descNum, string smsContent, string linkID, DateTime sendTime)
        {
            // The message ID is the current second, so it is always between 0 and 59 and repeats
            // every minute.
            int seqNo = DateTime.Now.Second;
            SendSms(seqNo, spID, gwServiceCode, srcNum, descNum, smsContent, linkID, sendTime);
        }

        /// <summary>
        /// Copies the arguments into an SMSInfo and hands it to Notify.SendSMS; descNum becomes the
        /// destination number and srcNum the originating number.
        /// </summary>
        public static void SendSms(int seqNo, string spID, string gwServiceCode, string srcNum, string descNum, string smsContent, string linkID, DateTime sendTime)
        {
            SMSInfo smsInfo = new SMSInfo();
            smsInfo.Content = smsContent;

            smsInfo.DestNum = descNum;
            smsInfo.OrgNum = srcNum;
            smsInfo.GWServiceCode = gwServiceCode;
            smsInfo.LinkID = linkID;
            smsInfo.SPID = spID;
            smsInfo.MsgID = seqNo;
            smsInfo.SendTime = sendTime;

            Notify.SendSMS(smsInfo);
        }

        /// <summary>
        /// msgID is converted to a string for the MMS record, and the image list is attached as
        /// given.
        /// </summary>
        public static void SendMms(int msgID, string spID, string sID, string serviceCode, String senderAddress, String chargedPartyID, String toNum, String content, List<MMSImage> images, DateTime sendTime)
        {
            MMSInfo smsInfo = new MMSInfo();
            smsInfo.msgID = msgID.ToString();
            smsInfo.spID = spID.ToString();
            smsInfo.sID = sID;
            smsInfo.ServiceCode = serviceCode;
            smsInfo.SenderAddress = senderAddress;
            smsInfo.ChargedPartyID = chargedPartyID;

            smsInfo.ToNum = toNum;
            smsInfo.Content = content;
            smsInfo.SendTime = sendTime;
            smsInfo.Images = images;

            Notify.SendMMS(smsInfo);
        }
    }
}
