/*
 * Carries a reply as three strings (result code, result message and apply number) in bare
 * field-backed properties; nothing here parses or checks them, and all start as null.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    public class SIWebOrderResponse
    {
        private string applyNo;
        /// <summary>
        /// 返回码
        /// </summary>
        private string resultCode;
        private string resultMsg;
        public string ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }
        public string ResultMsg
        {
            get { return resultMsg; }
            set { resultMsg = value; }
        }
        public string ApplyNo
        {
            get { return applyNo; }
            set { applyNo = value; }
        }
    }
}
