/*
 * Plain data holder that pairs an EC code and name with a product and a service, each held as a
 * code and a name, plus an integer sequence number and a separate ECPrdCode. Every property reads
 * and writes its backing field directly, with no checks, defaults or change notification, so any
 * string stays null until set.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    public class ECService
    {
        private int seqNo;
        private string ecName;
        private string serviceName;
        private string ecprdCode;
        private string serviceCode;
        private string ecCode;
        private string productCode;
        private string productName;
        /// <summary>
        /// SeqNo starts at 0, and nothing in this class assigns it.
        /// </summary>
        public int SeqNo
        {
            get { return seqNo; }
            set { seqNo = value; }
        }
        public string ECName
        {
            get { return ecName; }
            set { ecName = value; }
        }
        public string ServiceName
        {
            get { return serviceName; }
            set { serviceName = value; }
        }
        public string ECPrdCode
        {
            get { return ecprdCode; }
            set { ecprdCode = value; }
        }
        public string ServiceCode
        {
            get { return serviceCode; }
            set { serviceCode = value; }
        }
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }
        public string ECCode
        {
            get { return ecCode; }
            set { ecCode = value; }
        }
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
    }
}
