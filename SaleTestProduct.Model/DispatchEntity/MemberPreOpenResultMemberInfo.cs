/*
 * Holds one member number with its pre-open outcome and message.
 */
namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 单个成员的预开通结果，ResultCode 为 true 表示成功
    /// </summary>
    public class MemberPreOpenResultMemberInfo
    {
        private string memberNum;
        /// <summary>
        /// A bool defaults to false, so a member whose result was never set reads as failed.
        /// </summary>
        private bool resultCode;
        private string resultMsg;
        public string MemberNum
        {
            get { return memberNum; }
            set { memberNum = value; }
        }
        public bool ResultCode
        {
            get { return resultCode; }
            set { resultCode = value; }
        }
        public string ResultMsg
        {
            get { return resultMsg; }
            set { resultMsg = value; }
        }
    }
}
