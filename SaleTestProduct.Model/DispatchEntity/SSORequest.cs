/*
 * Carries a single sign-on request: the SI code, a token and a URL, each a plain string property
 * with no checks.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 单点登录请求
    /// </summary>
    public class SSORequest
    {
        private string siCode;
        private string token;
        private string url;
        public string SICode
        {
            get { return siCode; }
            set { siCode = value; }
        }
        public string TOKEN
        {
            get { return token; }
            set { token = value; }
        }
        public string URL
        {
            get { return url; }
            set { url = value; }
        }
    }
}
