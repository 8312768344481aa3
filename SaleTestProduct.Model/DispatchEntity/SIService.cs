/*
 * Plain data holder for one service entry: a service code and name, a product code and name, and
 * an SIName value, each a string passed straight through its field with no validation, so each is
 * null until assigned.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    public class SIService
    {
        private string serviceCode;
        private string siName;
        private string productName;
        private string serviceName;
        private string productCode;
        public string ServiceCode
        {
            get { return serviceCode; }
            set { serviceCode = value; }
        }
        public string SIName
        {
            get { return siName; }
            set { siName = value; }
        }
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        public string ServiceName
        {
            get { return serviceName; }
            set { serviceName = value; }
        }
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }
    }
}
