/*
 * Performs SSO authentication through the ADC SI interface. SSORequest validates the input and
 * serialises SICode, TOKEN and URL into an AuthenRequest XML body. It wraps that body in an
 * AdcSiRequest header with business code SI101, calls the ADCInterfaceForSI web service and parses
 * the returned SvcCont as AuthenResponse. Validation or parsing problems come back as an
 * SSOResponse with status Occur and a message. Success returns the response's UFID as Account and
 * CORPACCOUNT as ECCode. Exceptions from creating the proxy or from the service call are not
 * caught here.
 */
using System;
using System.Collections.Generic;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Model;
using SaleTestProduct.Utility;

using SaleTestProduct.InterfaceBLL.Proxy;
using InterfaceXSD.SI.SSO;

namespace SaleTestProduct.InterfaceBLL
{
    public class SSORequestBLL
    {
        public SSOResponse SSORequest(SSORequest ssoRequest)
        {
            string resultMessage=CheckRequestData(ssoRequest);
            // CheckRequestData signals validity with an empty string, so any non-empty text is the
            // error message returned to the caller.
            if (!resultMessage.Equals(string.Empty))
                return CreateResult((int)SSOResultStatus.Occur,resultMessage, string.Empty, string.Empty);

            string xmlBody = CreateRequestBody(ssoRequest);
            AdcSiRequest request=CreateRequestHead("SI101", xmlBody);
            Logger.LogDebug("SSO鉴权接口", "SSORequestBLL.SSORequestADC", "调用ADC接口返回的请求报体", Services.ObjectToXML(request));
            // The proxy constructor reads its URL from AppSettings and throws if that setting is
            // missing or blank.
            ADCInterfaceForSI si = new ADCInterfaceForSI();
            AdcSiResponse response= si.AdcSiInterface(request);

            // A null response or an empty SvcCont is reported as Occur rather than thrown.
            if (response == null || string.IsNullOrEmpty(response.SvcCont))
            {
                return CreateResult((int)SSOResultStatus.Occur,"调用SSO鉴权接口后ADC返回报文为空", string.Empty, string.Empty);
            }
            string xml = response.SvcCont;
            Logger.LogDebug("SSO鉴权接口", "SSORequestBLL.SSORequestADC", "调用ADC接口返回的报体", xml);
            AuthenResponse root = Services.XMLToObject(xml, typeof(AuthenResponse)) as AuthenResponse;
            // A body that does not yield an AuthenResponse and one without a BODY both count as a
            // parse failure.
            if (root == null || root.BODY == null)
            {
                Logger.LogDebug("SSO鉴权接口", "SSORequestBLL.SSORequestADC", "调用ADC接口返回的报体无法进行序列化", string.Empty);
                return CreateResult((int)SSOResultStatus.Occur,"调用ADC接口返回的报体信息无法进行序列化", string.Empty, string.Empty);
            }
            return CreateResult((int)SSOResultStatus.Success, string.Empty, root.BODY.UFID, root.BODY.CORPACCOUNT);
        }

        /// <summary>
        /// 创建返回实体
        /// </summary>
        /// <param name="resultCode"></param>
        /// <param name="resultMessage"></param>
        /// <param name="account"></param>
        /// <param name="ecCode"></param>
        /// <returns></returns>
        private SSOResponse CreateResult(int resultCode,string resultMessage, string account, string ecCode)
        {
            return new SSOResponse { ResultCode = resultCode, ResultMessage = resultMessage, Account = account, ECCode = ecCode };
        }


        /// <summary>
        /// 创建请求头
        /// </summary>
        /// <param name="bizCode"></param>
        /// <returns></returns>
        private AdcSiRequest CreateRequestHead(string bizCode,string xmlBody)
        {
            // The header uses fixed values: action code 1, test flag 0, version V1.0 and an empty
            // SIAppID. The timestamp uses the same 14-digit yyyyMMddHHmmss form as the date inside
            // TransID.
            AdcSiRequest request = new AdcSiRequest
            {
                TransID = GetNextSequence(),
                ActionCode = 1,
                TimeStamp = System.DateTime.Now.ToString("yyyyMMddHHmmss"),
                TestFlag = 0,
                Dealkind = 0,
                Version = "V1.0",
                Priority = 0,
                BizCode = bizCode,
                SIAppID = "",
                SvcCont = xmlBody
            };
            return request;
        }

        /// <summary>
        /// 创建流水号
        /// "GD"+ 系统日期精确到秒(14个长度)+ 4位随机数， 组合起来是20位序列
        /// </summary>
        /// <returns></returns>
        private string GetNextSequence()
        {
            Random ran = new Random();
            // 10000 plus Next(10000) gives 10000 to 19999. Dropping the first digit always leaves
            // four characters, 0000 to 9999. For example, 42 gives 10042, then "0042", so the id
            // is "GD" plus 14 digits plus "0042", 20 characters.
            int randKey = (10000 + ran.Next(10000));
            return "GD" + DateTime.Now.ToString("yyyyMMddHHmmss") + randKey.ToString().Remove(0, 1);
        }

        private string CreateRequestBody(SSORequest request)
        {
            AuthenRequest requestBody = new AuthenRequest();
            requestBody.BODY = new AuthenRequestBODY();
            // The request URL travels in the body's ACTION field.
            requestBody.BODY.ACTION = request.URL;
            requestBody.BODY.SICode = request.SICode;
            requestBody.BODY.TOKEN = request.TOKEN;
            return Services.ObjectToXML(requestBody);
        }

        /// <summary>
        /// Checks run in the order request, SICode, TOKEN, URL, and only the first missing one is
        /// reported.
        /// </summary>
        private string CheckRequestData(SSORequest request)
        {
            if (request == null)
                return "请求实体为空";
            if (string.IsNullOrEmpty(request.SICode))
                return "请求实体中SICode为空";
            if (string.IsNullOrEmpty(request.TOKEN))
                return "请求实体中的TOKEN为空";
            if (string.IsNullOrEmpty(request.URL))
                return "请求实体中的URL为空";
            return string.Empty;
        }
    }
}
