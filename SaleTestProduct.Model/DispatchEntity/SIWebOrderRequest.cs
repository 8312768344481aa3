/*
 * Carries a web on-demand order request: mobile, service code, product code, group code, group
 * product code and start time. SIWebOrderApplyInfoDAL.SaveWebOrderApply takes these same values
 * plus an apply number and the service and product names.
 */
using System;

namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 互联网申请请求
    /// </summary>
    public class SIWebOrderRequest
    {
        private string mobile;
        private string serviceCode;
        private string productCode;
        private string ecCode;
        private string ecPrdCode;
        /// <summary>
        /// A value type, so an unset start time is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime startTime;
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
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
        public string ECPrdCode
        {
            get { return ecPrdCode; }
            set { ecPrdCode = value; }
        }
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
    }
}
