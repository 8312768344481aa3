/*
 * Returns a single sign-on result with a code, a message, an account and a group code.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 单点登录结果，ResultCode 取 SSOResultStatus 的值
    /// </summary>
    public class SSOResponse
    {
        /// <summary>
        /// Stored as int, not SSOResultStatus. 0 matches Success, so a new response reads as
        /// successful until ResultCode is set.
        /// </summary>
        private int resultCode;
        private string resultMessage;
        private string account;
        private string ecCode;
        public int ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }
        public string ResultMessage
        {
            get { return resultMessage; }
            set { resultMessage = value; }
        }
        public string Account
        {
            get { return account; }
            set { account = value; }
        }
        public string ECCode
        {
            get { return ecCode; }
            set { ecCode = value; }
        }
    }
}
