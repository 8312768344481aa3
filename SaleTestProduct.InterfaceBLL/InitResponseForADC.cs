/*
 * Builds AdcSiResponse objects that echo a request's BizCode, TransID, SIAppID, TestFlag and
 * Version, and creates new outgoing request headers. Each Get helper funnels into
 * InitializeResponse with a preset result code and message: "0" for success, "1" for an exception
 * during the call, or caller-supplied codes for business errors. InitRequestForADC builds a fresh
 * request with a sequence-generated transaction ID.
 */
using System;
using SaleTestProduct.InterfaceBLL.Proxy;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 初始化响应信息
    /// 传入信息错误需要返回的响应信息
    /// </summary>
    public class InitResponseForADC
    {
        /// <summary>
        /// 初始化响应
        /// </summary>
        /// <param name="request">请求报文</param>
        /// <param name="resultCode">响应码</param>
        /// <param name="resultMsg">响应自定简易</param>
        /// <returns></returns>
        public static AdcSiResponse InitializeResponse(
            AdcSiRequest request, string resultCode, string resultMsg, string svcCont)
        {
            AdcSiResponse rs = new AdcSiResponse();
            rs.BizCode = request.BizCode;

            rs.TransID = request.TransID;
            // The timestamp is the response's own creation time, not the request's, written as
            // digits only down to four fractional-second places.
            rs.TimeStamp = DateTime.Now.ToString("yyyyMMddHHmmssffff");
            rs.ActionCode = 2;

            rs.SIAppID = request.SIAppID;
            rs.TestFlag = request.TestFlag;
            // Dealkind and Priority are fixed at 0 rather than copied from the request.
            rs.Dealkind = 0;
            rs.Version = request.Version;

            rs.Priority = 0;

            rs.ResultCode = resultCode;
            rs.ResultMsg = resultMsg;

            rs.SvcCont = svcCont;

            return rs;
        }


        /// <summary>
        /// 初始化SI业务逻辑执行失败响应信息
        /// 传入的请求信息错误
        /// </summary>
        /// <param name="request"></param>
        public static AdcSiResponse GetSIBusinessErrorResponse(AdcSiRequest request, string resultCode, string resultMsg)
        {
            // Business errors carry an empty SvcCont, so only ResultCode and ResultMsg tell the
            // caller what went wrong.
            return InitializeResponse(request, resultCode, resultMsg, "");
        }

        /// <summary>
        /// 根据请求获取SI业务逻辑执行成功响应
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static AdcSiResponse GetSISuccessResponse(AdcSiRequest request)
        {
            return InitializeResponse(request, "0", "调用成功！", "");
        }

        /// <summary>
        /// 根据请求获取SI业务逻辑执行成功响应
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static AdcSiResponse GetSISuccessResponse(AdcSiRequest request, string svcCont)
        {
            return InitializeResponse(request, "0", "调用成功！", svcCont);
        }

        /// <summary>
        /// 根据请求获取SI业务逻辑响应
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static AdcSiResponse GetSIResponse(AdcSiRequest request, string resultCode, string resultMsg, string svcCont)
        {
            return InitializeResponse(request, resultCode, resultMsg, svcCont);
        }

        /// <summary>
        /// 初始化调用过程发生异常的请求情况
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static AdcSiResponse GetSIApplicationErrorResponse(AdcSiRequest request)
        {
            // Uses result code "1" and an empty SvcCont for a failure during the call itself.
            return InitializeResponse(request, "1", "调用过程发生异常！", "");
        }



        /// <summary>
        /// 根据传入的企业编码编号获取请求报文头
        /// </summary>
        /// <param name="BizCode"></param>
        /// <param name="PrdCode"></param>
        /// <param name="IsTest"></param>
        /// <returns></returns>
        public static AdcSiRequest InitRequestForADC(string BizCode, string PrdCode, bool IsTest)
        {
            AdcSiRequest request = new AdcSiRequest();
            request.BizCode = BizCode;
            // Unlike InitInterface.InitRequestForSI, an exception from the sequence generator is
            // not caught here and propagates to the caller.
            request.TransID = SYSequenceBLL.GetRegularDateVal("ItfSeqCode16", 6, System.DateTime.Now.ToString("yyyyMMdd"), "SI");
            request.ActionCode = 1;
            request.Dealkind = 0;
            request.Priority = 0;
            request.SIAppID = PrdCode;
            request.TestFlag = IsTest ? 1 : 0;
            request.Version = "v 2.0";
            // Request timestamps keep the separated format, unlike the digit-only response
            // timestamps above.
            request.TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ffff");
            return request;
        }
    }
}
