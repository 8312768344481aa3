/*
 * Reports pre-open results for one group product order. The order is identified by product code,
 * group code and group product code, with one MemberPreOpenResultMemberInfo per member.
 */
using System.Collections.Generic;

namespace SaleTestProduct.Model.DispatchEntity
{
    /// <summary>
    /// 成员订购预开通反馈
    /// </summary>
    public class MemberPreOpenResultInfo
    {
        private string productCode;
        private string ecCode;
        private string ecPrdCode;
        /// <summary>
        /// Null until a list is assigned.
        /// </summary>
        private List<MemberPreOpenResultMemberInfo> members;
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
        public List<MemberPreOpenResultMemberInfo> Members
        {
            get { return members; }
            set { members = value; }
        }
    }
}
