/*
 * Carries one MMS for sending: message and service identifiers, sender, charged party, recipient
 * number, text, send time and a list of MMSImage parts. Every property is a plain get and set over
 * its field, with no checks.
 */
using System;
using System.Collections.Generic;

namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 彩信
    /// </summary>
    public class MMSInfo
    {
        private string msgId;
        private string spId;
        private string sId;
        private string serviceCode;
        private string senderAddress;
        private string chargedPartyID;
        private string toNum;
        private string content;
        /// <summary>
        /// Reads as DateTime.MinValue if never set.
        /// </summary>
        private DateTime sendTime;
        /// <summary>
        /// Stays null until a list is assigned. Nothing here creates one, so callers must set it
        /// before adding images.
        /// </summary>
        private List<MMSImage> images;
        /// <summary>
        /// The first three property names differ from their fields only in letter case.
        /// </summary>
        public string msgID
        {
            get { return msgId; }
            set { msgId = value; }
        }
        public string spID
        {
            get { return spId; }
            set { spId = value; }
        }
        public string sID
        {
            get { return sId; }
            set { sId = value; }
        }
        public string ServiceCode
        {
            get { return serviceCode; }
            set { serviceCode = value; }
        }
        public string SenderAddress
        {
            get { return senderAddress; }
            set { senderAddress = value; }
        }
        public string ChargedPartyID
        {
            get { return chargedPartyID; }
            set { chargedPartyID = value; }
        }
        public string ToNum
        {
            get { return toNum; }
            set { toNum = value; }
        }
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        public DateTime SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }
        public List<MMSImage> Images
        {
            get { return images; }
            set { images = value; }
        }
    }
}
