/*
 * Holds one gateway short message in plain auto-free properties with no checks and no change
 * events. The fields are the message id, SP id, gateway service code, originating and destination
 * numbers, text, link id and send time. BussinessType has a single member.
 */
using System;

namespace SaleTestProduct.Model
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public enum BussinessType
    {
        /// <summary>
        /// Numbered explicitly from 1, so default(BussinessType) is 0, which names no member.
        /// </summary>
        PointCast = 1 //点播
    }

    /// <summary>
    /// 网关短信：上行时OrgNum为用户号码，下行时DestNum为用户号码
    /// </summary>
    public class SMSInfo
    {
        private int msgID;
        private string spID;
        private string gwServiceCode;
        private string orgNum;
        private string destNum;
        private string content;
        private string linkID;
        private DateTime sendTime;
        public int MsgID
        {
            get { return msgID; }
            set { msgID = value; }
        }
        public string SPID
        {
            get { return spID; }
            set { spID = value; }
        }
        public string GWServiceCode
        {
            get { return gwServiceCode; }
            set { gwServiceCode = value; }
        }
        public string OrgNum
        {
            get { return orgNum; }
            set { orgNum = value; }
        }
        public string DestNum
        {
            get { return destNum; }
            set { destNum = value; }
        }
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        public string LinkID
        {
            get { return linkID; }
            set { linkID = value; }
        }
        public DateTime SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }
    }
}
