/*
 * Handles the ADC feedback for a web point-cast order. It parses the AuthResult body from the
 * request's SvcCont and records the result against the order application. When the result is 1, it
 * stores the ordered service's content and sends it to the subscriber's mobile. The response
 * echoes the request header fields through InitInterface.
 */
using System;

using SaleTestProduct.Utility;
using InterfaceXSD.SI.AuthApply;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using SaleTestProductDAL;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// SI点播下发结果反馈
    /// </summary>
    public class SIWebOrderResultBLL
    {
        /// <summary>
        /// 点播下发结果反馈处理
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public AdcSiResponse HandleWebOrderResult(AdcSiRequest request)
        {
            AdcSiResponse response = InitInterface.InitializeResponse(request.BizCode, request.TransID, request.SIAppID,
                request.TestFlag, request.Version);
            AuthResult body = Services.XMLToObject(request.SvcCont, typeof(AuthResult)) as AuthResult;
            // A body that does not parse as AuthResult gets result code 1, and no update is made.
            if (body == null)
            {
                response.ResultCode = "1";
                response.ResultMsg = "报文格式错误";
                return response;
            }
            string applyNo = body.BODY.ApplyNo;
            // The parse and the update that follows sit outside the try, so a non-numeric Result
            // or a DAL error throws to the caller.
            int result = int.Parse(body.BODY.Result);
            string ecprdcode = body.BODY.LinkId;
            //更新点播订购信息
            SIWebOrderApplyInfoDAL.UpdateWebOrderApply(applyNo, ecprdcode, result);
            //如果订购成功则下发消息
            if (result == 1)
            {
                // The send steps fail as a unit. Any exception is logged and the response keeps
                // the codes InitializeResponse set, while the order update above stays applied.
                try
                {
                    SIWebOrderApplyInfo model = SIWebOrderApplyInfoDAL.GetApplyInfo(applyNo);
                    TestServiceInfo serviceInfo = TestServiceDAL.GetServiceByServiceCode(model.ServiceCode);
                    MessagesDiary diaryModel = new MessagesDiary();
                    diaryModel.ADCBusinessCode = model.ServiceCode;
                    diaryModel.AreaCode = "999";
                    diaryModel.BusinessName = model.ServiceName;
                    diaryModel.BussinessType = (int)BussinessType.PointCast;
                    diaryModel.CreateTime = DateTime.Now;
                    diaryModel.GateWayBusinessCode = serviceInfo.GWServiceCode;
                    diaryModel.MessageContent = serviceInfo.OrderContent;
                    diaryModel.Mobile = model.Mobile;
                    int msgID = MessagesDiaryDAL.Add(diaryModel);
                    //更新SMSID
                    SIWebOrderApplyInfoDAL.UpdateSmsID(applyNo, msgID);
                    //创建下发消息
                    NotifyService.SendPointCastContent(msgID, serviceInfo.SPID,
                        serviceInfo.GWServiceCode, serviceInfo.ServicePort, model.Mobile, serviceInfo.OrderContent,
                        model.LinkId);

                    // Result code 0 is set only after storing and sending both return. For any
                    // result other than 1, the response also keeps its initial codes.
                    response.ResultCode = "0";
                    response.ResultMsg = "成功";
                }
                catch (Exception ex)
                {
                    Logger.LogDebug("更新点播记录出错", "", ex.ToString(), "");
                }
            }
            return response;
        }
    }
}
