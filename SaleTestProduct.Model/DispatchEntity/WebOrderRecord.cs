/*
 * Flat record of one order attempt for a mobile number. It holds the product and the service
 * involved, each as a code and name pair, plus the order result, send result and send time. All
 * eight values are strings that pass straight through their fields with no checks or conversions.
 */
namespace SaleTestProduct.Model.DispatchEntity{

    public class WebOrderRecord
    {
        private string mobile;
        private string productCode;
        private string productName;
        private string serviceCode;
        private string serviceName;
        private string orderResult;
        private string sendResult;
        private string sendTime;
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        public string ServiceCode
        {
            get { return serviceCode; }
            set { serviceCode = value; }
        }
        public string ServiceName
        {
            get { return serviceName; }
            set { serviceName = value; }
        }
        public string OrderResult
        {
            get { return orderResult; }
            set { orderResult = value; }
        }
        public string SendResult
        {
            get { return sendResult; }
            set { sendResult = value; }
        }
        /// <summary>
        /// SendTime is a string, not a DateTime, so no date format or range is enforced here and
        /// callers must agree on one.
        /// </summary>
        public string SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }
       
    }
}
