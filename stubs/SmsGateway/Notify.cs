// Stand-in for the operator's SMS/MMS gateway, which cannot be reached here: every message handed
// to it is appended as one line to the outbox file named by the appSetting "SmsOutbox", so a run
// can read what was sent.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using SaleTestProduct.Model;
using SaleTestProduct.Model.DispatchEntity;

namespace SaleTestProduct.Utility
{
    public class Notify
    {
        private static readonly object lockObject = new object();

        public static void SendSMS(SMSInfo sms)
        {
            Write("SMS", sms.MsgID, sms.SPID, sms.GWServiceCode, sms.OrgNum, sms.DestNum, sms.LinkID,
                sms.SendTime.ToString("yyyy-MM-dd HH:mm:ss"), sms.Content);
        }

        public static void SendMMS(MMSInfo mms)
        {
            string images = mms.Images == null ? "" : string.Join(",", mms.Images.Select(i => i.Name + ":" + i.ContentType + ":" + Convert.ToBase64String(i.Data ?? new byte[0])));
            Write("MMS", mms.msgID, mms.spID, mms.sID, mms.ServiceCode, mms.SenderAddress, mms.ChargedPartyID, mms.ToNum,
                mms.SendTime.ToString("yyyy-MM-dd HH:mm:ss"), mms.Content, images);
        }

        private static void Write(params object[] fields)
        {
            string line = string.Join("\t", fields.Select(f => Convert.ToString(f).Replace("\t", " ").Replace("\r", " ").Replace("\n", " ")));
            lock (lockObject)
            {
                File.AppendAllText(ConfigurationManager.AppSettings["SmsOutbox"], line + Environment.NewLine);
            }
        }
    }
}
