/*
 * Fills the header fields of outgoing SI requests and builds bare response headers. The
 * InitRequestForSI overload without a transaction ID draws one from SYSequenceBLL and delegates to
 * the overload that takes an explicit ID, which sets the fixed header values; InitializeResponse
 * builds a response header from explicit values.
 */
using System;
using SaleTestProduct.Utility;
using SaleTestProduct.InterfaceBLL.Proxy;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 初始化接口的一些数据
    /// </summary>
    public class InitInterface
    {
        #region 变量＆属性
        private static string TransType = null;
        private static string AreaCode = "";


        #endregion

        #region SI接口相关请求、响应头声明、赋值


        /// <summary>
        /// 初始化请求报文头信息(SI)
        /// </summary>
        /// <param name="BizCode"></param>
        /// <param name="request"></param>
        /// <param name="PrdCode"></param>
        public static void InitRequestForSI(string BizCode, AdcSiRequest request, string PrdCode, bool IsTest)
        {
            // If generating the sequence throws, the delegate overload is never reached, so only
            // TransID is set (to empty) and the other header fields keep whatever the caller left
            // in them; the error is logged, not rethrown.
            try
            {
                string transID = SYSequenceBLL.GetRegularDateVal("ItfSeqCode16", 6, DateTime.Now.ToString("yyyyMMdd"), "SI");
                InitRequestForSI(BizCode, transID, request, PrdCode, IsTest);

            }
            catch (Exception ex)
            {
                request.TransID = "";
                Logger.LogError("InterfaceForBoss", "组合请求报文头信息过程中出错(SI)!", AppError.标准类, 0, ex.ToString(), "组合报文头出错(SI)!", "接口日志赋值出错!");
            }
        }

        /// <summary>
        /// 初始化请求报文头信息(SI)
        /// </summary>
        /// <param name="BizCode"></param>
        /// <param name="request"></param>
        /// <param name="PrdCode"></param>
        public static void InitRequestForSI(string BizCode, string transId, AdcSiRequest request, string PrdCode, bool IsTest)
        {
            request.BizCode = BizCode;
            request.TransID = transId;
            request.ActionCode = 1;
            request.Dealkind = 0;
            request.Priority = 0;
            request.SIAppID = PrdCode;
            request.TestFlag = IsTest ? 1 : 0;
            request.Version = "v 2.0";
            // Request timestamps use dashes, colons and a space before the four fractional-second
            // digits, while InitializeResponse below writes the same parts with no separators.
            request.TimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ffff");
        }

        /// <summary>
        /// 根据请求报文头信息初始化实例化响应报文信息
        /// </summary>
        /// <param name="bizCode"></param>
        /// <param name="TransID"></param>
        /// <param name="sappId"></param>
        /// <param name="testFlag"></param>
        /// <returns></returns>
        public static AdcSiResponse InitializeResponse(string bizCode, string transId, string sappId, int testFlag, string version)
        {
            AdcSiResponse rs = new AdcSiResponse();
            rs.BizCode = bizCode;
            rs.TransID = transId;
            rs.TimeStamp = DateTime.Now.ToString("yyyyMMddHHmmssffff");
            // ActionCode 2 marks a response; the requests built above use 1.
            rs.ActionCode = 2;
            rs.SIAppID = sappId;
            rs.TestFlag = testFlag;
            rs.Dealkind = 0;
            rs.Version = version;
            rs.Priority = 0;
            return rs;
        }
        #endregion
    }
}
