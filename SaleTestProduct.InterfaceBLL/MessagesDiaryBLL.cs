/*
 * Instance wrapper over MessagesDiaryDAL: Add stores a message record and SMSListQuery returns
 * sent SMS rows filtered by mobile, service code and time range as a DataSet.
 */
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using System.Data;

namespace SaleTestProduct.InterfaceBLL
{
    public class MessagesDiaryBLL
    {
        public int Add(MessagesDiary info)
        {
            return MessagesDiaryDAL.Add(info);
        }

          ///<summary>
        /// 查询短信发送列表
        ///</summary>
        public DataSet SMSListQuery(string mobile, string serviceCode, string startTime, string endTime)
        {
            return MessagesDiaryDAL.SMSListQuery(mobile, serviceCode, startTime, endTime);
        }
    }
}
