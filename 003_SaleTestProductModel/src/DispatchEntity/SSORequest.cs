namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 单点登录请求
    /// </summary>
    public class SSORequest
    {
        private string sICode;
        private string tOKEN;
        private string uRL;
        public string SICode
        {
            get { return sICode; }
            set { sICode = value; }
        }
        public string TOKEN
        {
            get { return tOKEN; }
            set { tOKEN = value; }
        }
        public string URL
        {
            get { return uRL; }
            set { uRL = value; }
        }
    }
}
