/*
 * Builds and sends the help reply for an SMS that matched no business command. The reply defaults
 * to the common help content and gateway settings from AppSettings. When the help-content lookup
 * matches the message text, the matched help record and its business supply the content and
 * gateway fields instead. The reply is first stored as a MessagesDiary row with SendResult false,
 * and the new row id is passed to NotifyService together with the gateway fields. Any exception is
 * logged and swallowed, so the caller never sees a failure.
 */
using System;

using SaleTestProduct.Model;
using SaleTestProduct.DAL;
using System.Configuration;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 帮助短信处理
    /// </summary>
    public class HelpSMSHandleBLL
    {
        /// <summary>
        /// 处理帮助信息
        /// </summary>
        public void HelpSMSHandle(SMSInfo smsInfo)
        {
            try
            {
                string content = string.Empty;//帮助包含的消息内容
                string bizCode = ConfigurationManager.AppSettings["CommonHelpSmsADCBizCode"];//通用帮助ADC业务编码
                int bussinessType = 0;
                // Both this variable and the diary's Mobile come from the sender number OrgNum, so
                // the reply goes back to the sender.
                string mobile = smsInfo.OrgNum;
                string gatewayBizCode = ConfigurationManager.AppSettings["CommonHelpSmsGatewayBizCode"];//网关BizCode
                string bizName = string.Empty;//业务名称
                string spid = ConfigurationManager.AppSettings["CommonHelpSmsSPID"];//网关SPID
                string port = ConfigurationManager.AppSettings["CommonHelpSmsPort"];//网关端口

                HelpContentInfo helpModel = HelpContentInfoDAL.模糊查找帮助内容(smsInfo.Content);
                BusinessInfo businessModel;

                //如果不是帮助,则回复通用帮助信息
                if (helpModel == null)
                {
                    content = ConfigurationManager.AppSettings["CommonHelpSmsContent"];
                }
                else
                {
                    businessModel = BusinessInfoDAL.GetInfoByADCBusinessCode(helpModel.ADCBusinessCode);
                    if (businessModel == null)
                    {
                        // A help match whose ADC business code has no business record ends here
                        // silently: nothing is stored, sent or logged.
                        return;
                    }
                    content = helpModel.HelpContent;//帮助内容从帮助表中取出
                    bizCode = helpModel.ADCBusinessCode;
                    bussinessType = helpModel.BusinessInfo.BussinessType;
                    bizName = helpModel.BusinessName;
                    gatewayBizCode = businessModel.GateWayBusinessCode;
                    spid = businessModel.SPID;
                    port = businessModel.PortNo;
                }
                //创建消息
                MessagesDiary model = new MessagesDiary()
                {
                    ADCBusinessCode = bizCode,
                    BussinessType = bussinessType,
                    AreaCode = "999",
                    MessageContent = content,
                    Mobile = smsInfo.OrgNum,
                    BusinessName = bizName,
                    SendResult = false,
                    CreateTime = DateTime.Now,
                    GateWayBusinessCode = gatewayBizCode
                };
                // The row is saved before sending so that its id can go to NotifyService along
                // with the message.
                int id = MessagesDiaryDAL.Add(model);

                NotifyService.SendHelpContent(id, spid, gatewayBizCode, port, mobile, content);
            }
            catch (Exception ex)
            {
                //日志
                Logger.LogDebug("用户短信接收处理接口", "GatewaySMSHandle.HelpSMSHandle", ex.Message, ex.ToString());
            }

        }

        /// <summary>
        /// 帮助短信下行消息
        /// </summary>
        /// <param name="smsInfo"></param>
        private void HelpMsgDeliverStateResponse(SMSInfo smsInfo)
        {
        }
    }
}
