/*
 * Forwards a batch of member pre-open results to ADC as an SI903 request. MemberPreOpenResultSync
 * runs three steps in a fixed order: CheckRequestInfo rejects a null request or an empty member
 * list, PackageRequest maps the request into a MemberShipResult, and InvokeADCInterface serializes
 * that result into the request body, sends it and checks ADC's answer. The order matters because
 * PackageRequest iterates Members without a null check. Any BusinessException from these steps
 * becomes a Failed ResponseResult carrying its message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Transactions;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using SaleTestProduct.Model.InterfaceXSD.SI.MemberPreOpenResult;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Utility;
using SaleTestProduct.InterfaceBLL.Proxy;

namespace SaleTestProduct.InterfaceBLL
{
    public class MemberPreOpenResultService
    {
        /// <summary>
        /// SI成员订购预开通反馈接口
        /// </summary>
        /// <param name="memberPreOpenResultInfo"></param>
        /// <returns></returns>
        public ResponseResult MemberPreOpenResultSync(MemberPreOpenResultInfo memberPreOpenResultInfo)
        {
            // Only BusinessException is caught below, so any other exception from the steps,
            // including one from the ADC proxy, reaches the caller.
            try
            {
                //1.参数校验
                CheckRequestInfo(memberPreOpenResultInfo);
                //2.请求参数转换成调用ADC接口的实体类
                MemberShipResult memberShipResult = PackageRequest(memberPreOpenResultInfo);
                //3.调用ADC接口，并获取应答
                InvokeADCInterface(memberPreOpenResultInfo, memberShipResult);

                // The result reaches Success only when all three steps return without throwing,
                // which means ADC answered with result code "0".
                return GetResponseResult(OperationResult.Success, "成功");
            }
            catch (BusinessException ex)
            {
                Logger.LogDebug("SI成员订购预开通反馈接口, BizCode:SI903",
                    "MemberPreOpenResultService.MemberPreOpenResultSync", ex.ErrorMessage, ex.ToString());
                // The caller sees only the exception's ErrorMessage, for example "ADC没有应答" when
                // ADC gave no response.
                return GetResponseResult(OperationResult.Failed, ex.ErrorMessage);
            }
        }

        /// <summary>
        /// 调用ADC接口，并获取应答
        /// </summary>
        /// <param name="memberPreOpenResultInfo"></param>
        /// <param name="memberShipResult"></param>
        public void InvokeADCInterface(MemberPreOpenResultInfo memberPreOpenResultInfo, MemberShipResult memberShipResult)
        {
            //初始化请求ADC
            AdcSiRequest adcRequest = InitResponseForADC.InitRequestForADC("SI903", memberPreOpenResultInfo.ProductCode, false);
            // The packaged member results travel to ADC as an XML string in SvcCont rather than as
            // an object.
            adcRequest.SvcCont = Services.ObjectToXML(memberShipResult);
            //发送请求到ADC
            ADCInterfaceForSI adcService = new ADCInterfaceForSI();
            AdcSiResponse si903Response = adcService.AdcSiInterface(adcRequest);
            // A null response is treated as ADC not answering and becomes a business failure.
            if (si903Response == null)
            {
                throw new BusinessException("ADC没有应答");
            }
            // Only the exact string "0" counts as success; any other value, including a null
            // ResultCode, throws with ADC's ResultMsg in the message.
            if (si903Response.ResultCode != "0")
            {
                throw new BusinessException(string.Format("ADC应答处理失败,失败原因{0}", si903Response.ResultMsg));
            }
        }

        /// <summary>
        /// Builds the reply for both outcomes; on success the errorMsg parameter carries the
        /// success text "成功".
        /// </summary>
        public ResponseResult GetResponseResult(OperationResult result, string errorMsg)
        {
            return new ResponseResult() { ResultCode = result, ResultMessage = errorMsg };
        }

        public void CheckRequestInfo(MemberPreOpenResultInfo request)
        {
            if (request == null)
            {
                throw new BusinessException("请求信息为空");
            }

            // Rejecting an empty list here means PackageRequest never sends ADC a message with no
            // members.
            if (request.Members == null || request.Members.Count == 0)
            {
                throw new BusinessException("请求成员信息为空");
            }
        }

        /// <summary>
        /// Expects CheckRequestInfo to have run first, because a null Members list would make the
        /// foreach below throw.
        /// </summary>
        public MemberShipResult PackageRequest(MemberPreOpenResultInfo membership)
        {
            MemberShipResult memberShipResult = new MemberShipResult();

            // ECPrdCode from the request is sent to ADC as PrdOrdNum.
            memberShipResult.BODY = new MemberShipResultBODY()
            {
                ECCode = membership.ECCode,
                PrdOrdNum = membership.ECPrdCode
            };

            List<MemberShipResultBODYMember> members = new List<MemberShipResultBODYMember>();
            MemberShipResultBODYMember member;
            foreach (MemberPreOpenResultMemberInfo memberInfo in membership.Members)
            {
                // The boolean result becomes the code ADC expects, true becomes "0" and false
                // becomes "1", which matches the "0" success code checked in InvokeADCInterface.
                member = new MemberShipResultBODYMember()
                {
                    MemberNum = memberInfo.MemberNum,
                    ResultCode = memberInfo.ResultCode ? "0" : "1",
                    ResultMsg = memberInfo.ResultMsg
                };
                members.Add(member);
            }
            // The members are copied to an array in input order, one entry for each request
            // member.
            memberShipResult.BODY.Member = members.ToArray();
            return memberShipResult;
        }
    }
}
