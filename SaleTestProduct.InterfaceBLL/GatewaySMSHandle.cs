/*
 * Routes an incoming gateway SMS by its content. A point-cast business whose command matches goes
 * to PointCastSMSHandleBLL, and a message matching no business command at all gets a help reply
 * from HelpSMSHandleBLL. A message that matches some other, non point-cast business is left
 * untouched here.
 */
using SaleTestProduct.Model;
using SaleTestProduct.DAL;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 网关短信处理
    /// </summary>
    public class GatewaySMSHandle
    {
        /// <summary>
        /// 处理短信
        /// </summary>
        /// <param name="smsInfo"></param>
        public static void HandleSms(SMSInfo smsInfo)
        {
            BusinessInfo businessModel = BusinessInfoDAL.GetInfoByDGCommand(smsInfo.Content, BussinessType.PointCast);
            if (businessModel != null)
            {
                PointCastSMSHandleBLL pointCastBLL = new PointCastSMSHandleBLL();
                pointCastBLL.PointCastSMSHandle(smsInfo, businessModel);
            }
            else
            {
                // This second lookup drops the type filter, so it finds a matching command of any
                // business type.
                BusinessInfo helpModel = BusinessInfoDAL.GetInfoByDGCommand(smsInfo.Content);
                //未匹配到任何业务指令时回复帮助信息
                if (helpModel == null)
                {
                    HelpSMSHandleBLL helpSMSHandle = new HelpSMSHandleBLL();
                    helpSMSHandle.HelpSMSHandle(smsInfo);
                }
            }

            //本地处理业务免处理
        }
    }
}
