/*
 * Carries one promotion SMS to send: message ID, SPID, GWServiceCode, the sending port, the
 * destination mobile and the text.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 促销短信内容：Port 为源号码，Mobile 为目的号码
    /// </summary>
    public class PromotionsContent
    {
        /// <summary>
        /// An int here, unlike the string message ID in MMSInfo, and 0 until set.
        /// </summary>
        private int msgID;
        private string spID;
        private string gwServiceCode;
        private string port;
        private string mobile;
        private string content;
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
        public string Port
        {
            get { return port; }
            set { port = value; }
        }
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
    }
}
