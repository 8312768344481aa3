/*
 * Handles an inbound SI status-change message for an enterprise product order:
 * ECProductOrderChangeSync deserialises the SvcCont XML, checks required fields with
 * CheckBodyData, loads the order by enterprise code and product order number, and validates the
 * operation with CheckInfoData. Cancellation (OptType "2") marks the order cancelled and sets each
 * of its service rows to status 2, while pause ("3") and restore ("4") only update the order row.
 * The database writes run inside a TransactionScope, and every outcome, including exceptions,
 * becomes an AdcSiResponse built by CreateResponse, which echoes the request header fields.
 */
using SaleTestProduct.DAL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model;
using SaleTestProduct.Model.InterfaceXSD.SI.ECProductOrderStatusChange;
using SaleTestProduct.Utility;
using System;
using System.Collections.Generic;
using System.Transactions;

namespace SaleTestProduct.InterfaceBLL
{
    public class ECProductOrderChangeService
    {
        /// <summary>
        /// Outcome passed to CreateResponse; Err and DataErr both yield result code 99, and Success
        /// yields 0.
        /// </summary>
        public enum ReturnType
        {
            Err = 0,
            Success = 1,
            DataErr = 2
        }


        public static AdcSiResponse ECProductOrderChangeSync(AdcSiRequest adcSiRequest)
        {
            AdcSiResponse response = new AdcSiResponse();
            try
            {


                // 解析报文
                ServiceStateRequest request = Services.XMLToObject(adcSiRequest.SvcCont, typeof(ServiceStateRequest)) as ServiceStateRequest;
                // Only whether CheckBodyData returns an empty string matters here; the caller
                // always reports the fixed text 数据不完整 rather than the field list it builds. A null
                // from the "as" cast is caught inside CheckBodyData.
                if (!string.IsNullOrEmpty(CheckBodyData(request)))
                {
                    response = CreateResponse(ReturnType.DataErr, "数据不完整", adcSiRequest);
                    return response;
                }

                // PrdOrdNum is used as the product code for the lookup; a null result is rejected
                // by CheckInfoData.
                ECProductOrderInfo ecProductOrderInfo = ECProductOrderInfoBLL.GetInfoByECCodeAndECPrdCode(request.BODY.ECCode, request.BODY.PrdOrdNum);
                string checkResult = CheckInfoData(ecProductOrderInfo, request);
                if (!string.IsNullOrEmpty(checkResult))
                {
                    response = CreateResponse(ReturnType.DataErr, checkResult, adcSiRequest);
                    return response;
                }

                // If SaveData throws, Complete is skipped, so disposing the scope aborts the
                // transaction and the exception reaches the catch below, producing an Err
                // response.
                using (TransactionScope scope = new TransactionScope())
                {
                    SaveData(request, ecProductOrderInfo);
                    scope.Complete();
                }

                response = CreateResponse(ReturnType.Success, string.Empty, adcSiRequest);
                return response;
            }
            catch (Exception e)
            {
                // Any exception, including XML parsing and data-layer failures, is logged and
                // reported as result code 99 with the generic message SI内部错误.
                Logger.LogDebug("ECProductOrderChangeService", "ECProductOrderChangeSync", e.ToString(), "集团业务状态变更");
                response = CreateResponse(ReturnType.Err, "SI内部错误", adcSiRequest);
                return response;
            }
        }

        /// <summary>
        /// Precondition: CheckInfoData has already limited OptType to 2, 3 or 4 and confirmed the
        /// order exists, so the else branch only ever sees 3 or 4.
        /// </summary>
        private static void SaveData(ServiceStateRequest request, ECProductOrderInfo ecProductOrderInfo)
        {
            //注销
            if (request.BODY.OptType == "2")
            {
                ecProductOrderInfo.ECCode = request.BODY.ECCode;
                ecProductOrderInfo.ECName = request.BODY.ECName;
                ecProductOrderInfo.ECPrdCode = request.BODY.PrdOrdNum;
                // Convert.ToDateTime throws on an unparseable ExecTime; inside the transaction
                // that ends in the Err response.
                ecProductOrderInfo.EffectTime = Convert.ToDateTime(request.BODY.ExecTime);
                // A cancelled order is refused any later change by CheckInfoData.
                ecProductOrderInfo.OrderStatus = (int)ECProductOrderInfo.OperationType.Cancel;

                // An affected-row count of zero or less is treated as failure and thrown, rolling
                // back the whole change.
                if (ECProductOrderInfoBLL.Update(ecProductOrderInfo) <= 0)
                {
                    throw new Exception("产品信息更新失败,seqNo" + ecProductOrderInfo.SeqNo);
                }

                List<ECOrderServiceInfo> serviceInfoList = ECOrderServiceInfoBLL.GetInfoByOrderID(ecProductOrderInfo.SeqNo);
                if (serviceInfoList.Count > 0)
                {
                    foreach(ECOrderServiceInfo serviceInfo in serviceInfoList)
                    {
                        // Every service row under the order is marked status 2; a failed update
                        // throws mid-loop, so the order update and earlier service updates are
                        // rolled back with it.
                        serviceInfo.ServiceOrderStatus = 2;

                        if (ECOrderServiceInfoBLL.Update(serviceInfo) <= 0)
                        {
                            throw new Exception("业务注销失败: orderid :" + ecProductOrderInfo.SeqNo +"servicecode: "+serviceInfo.ServiceCode);
                        }
                    }
                }
            }
            //暂停，恢复，变更
            else
            {
                ecProductOrderInfo.ECCode = request.BODY.ECCode;
                ecProductOrderInfo.ECName = request.BODY.ECName;
                ecProductOrderInfo.ECPrdCode = request.BODY.PrdOrdNum;
                ecProductOrderInfo.EffectTime = Convert.ToDateTime(request.BODY.ExecTime);
                // OptType "3" pauses the order and "4" restores it to normal.
                if (request.BODY.OptType == "3")
                {
                    ecProductOrderInfo.OrderStatus = (int)ECProductOrderInfo.OperationType.Pause;
                }
                if (request.BODY.OptType == "4")
                {
                    ecProductOrderInfo.OrderStatus = (int)ECProductOrderInfo.OperationType.Normal;
                }

                if (ECProductOrderInfoBLL.Update(ecProductOrderInfo) <= 0)
                {
                    throw new Exception("产品信息更新失败,seqNo" + ecProductOrderInfo.SeqNo);
                }
            }
        }

        /// <summary>
        /// Returns an empty string when the change may proceed, otherwise the reason. The op code
        /// is checked first, so an invalid OptType is reported even for an order that does not
        /// exist.
        /// </summary>
        private static string CheckInfoData(ECProductOrderInfo info, ServiceStateRequest request)
        {
            if (request.BODY.OptType != "2" && request.BODY.OptType != "3" && request.BODY.OptType != "4")
            {
                return "产品级操作码不符合规范";
            }

            if (info == null)
            {
                return "不能修改过不存在的订购关系数据";
            }
            if (info.OrderStatus == (int)ECProductOrderInfo.OperationType.Cancel)
            {
                return "不能修改已经注销的订购关系系";
            }

            return string.Empty;
        }

        /// <summary>
        /// Copies the nine header fields from the request unchanged, including ActionCode and
        /// TimeStamp, then sets the result code and message according to returnType.
        /// </summary>
        private static AdcSiResponse CreateResponse(ReturnType returnType, string message, AdcSiRequest request)
        {
            AdcSiResponse response = new AdcSiResponse();

            response.ActionCode = request.ActionCode;
            response.BizCode = request.BizCode;
            response.Dealkind = request.Dealkind;
            response.Priority = request.Priority;
            response.SIAppID = request.SIAppID;
            response.TestFlag = request.TestFlag;
            response.TimeStamp = request.TimeStamp;
            response.TransID = request.TransID;
            response.Version = request.Version;

            switch (returnType)
            {
                case ReturnType.Err:
                    response.ResultCode = "99";
                    response.ResultMsg = "集团业务状态变更同步失败:原因 :" + message;
                    break;

                case ReturnType.Success:
                    response.ResultCode = "0";
                    response.ResultMsg = "集团业务状态变更同步成功";
                    break;

                case ReturnType.DataErr:
                    response.ResultCode = "99";
                    response.ResultMsg = "集团业务状态变更同步失败:原因 :" + message;
                    break;
            }

            response.SvcCont = "执行成功";

            return response;
        }

        /// <summary>
        /// Returns empty when the body is complete, otherwise the missing field labels joined by
        /// commas plus 不能为空; null or whitespace-only values count as missing. For example, blank
        /// SICode and ECName give " SI编码,集团客户名称," which becomes " SI编码,集团客户名称不能为空".
        /// </summary>
        private static string CheckBodyData(ServiceStateRequest request)
        {
            if (request == null || request.BODY == null)
            {
                return "数据不完整";
            }

            string result = string.Empty;

            if (string.IsNullOrEmpty(request.BODY.SICode) || string.IsNullOrEmpty(request.BODY.SICode.Trim()))
            {
                result += " SI编码,";
            }
            if (string.IsNullOrEmpty(request.BODY.SIName) || string.IsNullOrEmpty(request.BODY.SIName.Trim()))
            {
                result += "SI名称,";
            }
            if (string.IsNullOrEmpty(request.BODY.OptType) || string.IsNullOrEmpty(request.BODY.OptType.Trim()))
            {
                result += " 操作类型,";
            }
            if (string.IsNullOrEmpty(request.BODY.ECCode) || string.IsNullOrEmpty(request.BODY.ECCode.Trim()))
            {
                result += "集团客户编码,";
            }
            if (string.IsNullOrEmpty(request.BODY.ECName) || string.IsNullOrEmpty(request.BODY.ECName.Trim()))
            {
                result += "集团客户名称,";
            }
            if (string.IsNullOrEmpty(request.BODY.PrdOrdNum) || string.IsNullOrEmpty(request.BODY.PrdOrdNum.Trim()))
            {
                result += "集团产品号码,";
            }
            if (request.BODY.Service == null)
            {
                result += "业务列表,";
            }
            else
            {
                foreach (ServiceStateRequestBODYService service in request.BODY.Service)
                {
                    if (string.IsNullOrEmpty(service.ServiceCode) || string.IsNullOrEmpty(service.ServiceCode.Trim()))
                    {
                        result += "业务编码,";
                    }
                    if (string.IsNullOrEmpty(service.ServiceName) || string.IsNullOrEmpty(service.ServiceName.Trim()))
                    {
                        result += "业务名称,";
                    }
                    // The break means only the first Service entry is checked; an empty list adds
                    // nothing.
                    break;
                }
            }

            if (string.IsNullOrEmpty(request.BODY.OptTime) || string.IsNullOrEmpty(request.BODY.OptTime.Trim()))
            {
                result += "受理时间,";
            }
            if (string.IsNullOrEmpty(request.BODY.ExecTime) || string.IsNullOrEmpty(request.BODY.ExecTime.Trim()))
            {
                result += "生效时间,";
            }
            if (string.IsNullOrEmpty(request.BODY.ModiReason) || string.IsNullOrEmpty(request.BODY.ModiReason.Trim()))
            {
                result += "变更原因,";
            }
            if (string.IsNullOrEmpty(request.BODY.ServiceCode) || string.IsNullOrEmpty(request.BODY.ServiceCode.Trim()))
            {
                result += "业务编码,";
            }
            if (string.IsNullOrEmpty(request.BODY.ServiceName) || string.IsNullOrEmpty(request.BODY.ServiceName.Trim()))
            {
                result += "业务名称,";
            }
            if (result.Length > 0)
            {
                // Drops the trailing comma left by the last appended label.
                return result.Remove(result.Length - 1, 1) + "不能为空";
            }
            return string.Empty;
        }
    }
}
