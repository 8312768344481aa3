/*
 * A thin entry point for the dispatch interface: each public method creates a new service object,
 * hands it the argument and returns that object's result unchanged, so no state is kept between
 * calls. Content push goes to PromotionsService and single sign-on goes to SSORequestBLL. Only the
 * member pre-open feedback call logs its request first, serialized to XML, before
 * MemberPreOpenResultService handles it.
 */
using System.Collections.Generic;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 配置机接口包含内容推送和单点登录
    /// </summary>
    public class DispatchService
    {
        /// <summary>
        /// 内容推送服务
        /// </summary>
        /// <param name="contentList"></param>
        /// <returns></returns>
        public ResponseResult SendPromotionsContent(List<PromotionsContent> contentList)
        {
            PromotionsService service = new PromotionsService();
            return service.SendPromotionsContent(contentList);
        }

        /// <summary>
        /// 单点登录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SSOResponse SSORequest(SSORequest request)
        {
            ///单点登录的实现
            SSORequestBLL sso = new SSORequestBLL();

            return sso.SSORequest(request);
        }

        /// <summary>
        /// SI成员订购预开通反馈接口
        /// </summary>
        /// <param name="memberPreOpenResultInfo"></param>
        /// <returns></returns>
        public ResponseResult MemberPreOpenResultSync(MemberPreOpenResultInfo memberPreOpenResultInfo)
        {
            // The request is logged before any validation, so a null or incomplete request is
            // still recorded.
            WriteDebugLog("调用接口层", "参数调用", "成员订购预开通反馈接口到ADC", memberPreOpenResultInfo);

            MemberPreOpenResultService memberPreOpenResultService = new MemberPreOpenResultService();

            return memberPreOpenResultService.MemberPreOpenResultSync(memberPreOpenResultInfo);
        }

        private void WriteDebugLog(string loggermoduleID, string loggerfunCode, string loggermsg, object request)
        {
            // The whole request object is serialized to XML here so that the debug log holds its
            // full content.
            string loggerParam = Services.ObjectToXML(request);
            Logger.LogDebug(loggermoduleID, loggerfunCode, loggermsg, loggerParam);
        }
    }
}
