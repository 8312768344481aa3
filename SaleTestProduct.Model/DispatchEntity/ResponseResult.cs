/*
 * Pairs an OperationResult with a message. A new instance reports Success, the enum's 0 value, and
 * a null message until set.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 配置机接口的处理结果
    /// </summary>
    public class ResponseResult
    {
        private OperationResult resultCode;
        private string resultMessage;
        public OperationResult ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }
        public string ResultMessage
        {
            get { return resultMessage; }
            set { resultMessage = value; }
        }
    }
}
