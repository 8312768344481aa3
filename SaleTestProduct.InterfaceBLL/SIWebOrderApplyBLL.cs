/*
 * Sends an internet order authorization request for a mobile number and service code to the remote
 * SI interface and returns the apply number it gives back. SendWebOrderApply first checks the
 * required fields, then calls GetBodyXml to serialize the body. It wraps that XML in an
 * AdcSiRequest whose header is prepared for "SI1201", calls the remote service, and deserializes
 * the reply. Every failure path returns ResultCode "1" with an empty ApplyNo, built through
 * GetResult.
 */
using InterfaceXSD.SI.AuthApply;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL
{
	public class SIWebOrderApplyBLL
	{
		/// <summary>
		/// 发送互联网申请请求
		/// </summary>
		/// <param name="webOrderRequest"></param>
		/// <returns></returns>
		public SIWebOrderResponse SendWebOrderApply(SIWebOrderRequest webOrderRequest)
		{
			SIWebOrderResponse response = new SIWebOrderResponse();

			#region 参数检查为比
			if (string.IsNullOrEmpty(webOrderRequest.Mobile))
			{
				response = GetResult("1", "传入手机号为空", "");
				return response;
			}

			if (string.IsNullOrEmpty(webOrderRequest.ServiceCode))
			{
				response = GetResult("1", "传入业务编码为空", "");
				return response;
			}
			#endregion

			string rqBody = GetBodyXml(webOrderRequest);
			// An empty string from GetBodyXml is treated as a serialization failure, and nothing
			// is sent.
			if (string.IsNullOrEmpty(rqBody))
			{
				response = GetResult("1", "报文体序列化出错", "");
				return response;
			}

			AdcSiRequest adcSiRequest = new AdcSiRequest();
			// The header must be initialized before SvcCont is assigned, with the service code and
			// the request's product code.
			InitInterface.InitRequestForSI("SI1201", adcSiRequest, webOrderRequest.ProductCode, false);
			adcSiRequest.SvcCont = rqBody;

			ADCInterfaceForSI iADC = new ADCInterfaceForSI();
			AdcSiResponse adcSiResponse = iADC.AdcSiInterface(adcSiRequest);
			// Only a remote ResultCode of "0" counts as success. If that reply body cannot be read
			// as AuthRequestResponse, the default response created at the start is returned with
			// its fields unset.
			if (adcSiResponse.ResultCode == "0")
			{
				AuthRequestResponse responseBody = Utility.Services.XMLToObject(adcSiResponse.SvcCont, 
					typeof(AuthRequestResponse)) as AuthRequestResponse;
				if (responseBody != null)
				{
					response = GetResult("0", "成功", responseBody.BODY.ApplyNo);
				}
			}
			else
			{
				// The remote side's own result details are not passed on; every non-"0" code
				// becomes "1" with the message "失败".
				response = GetResult("1", "失败", "");
			}
			return response;
		}

		public SIWebOrderResponse GetResult(string code, string message,string applyNo)
        {
			return new SIWebOrderResponse
			{
				ResultCode = code,
				ResultMsg = message,
				ApplyNo = applyNo
			};
        }

		/// <summary>
		/// Serializes Body
		/// </summary>
		/// <param name="webOrderRequest"></param>
		/// <returns></returns>
		private string GetBodyXml(SIWebOrderRequest webOrderRequest)
		{
			AuthRequest request = new AuthRequest();
			request.BODY = new AuthRequestBODY();
			request.BODY.Mobile = webOrderRequest.Mobile;
			request.BODY.Source = "2"; //来源为渠道
			request.BODY.ServiceCode = webOrderRequest.ServiceCode;
			// The effective time keeps only the year, month and day as eight digits, and the time
			// of day is dropped.
			request.BODY.EfftT = webOrderRequest.StartTime.ToString("yyyyMMdd");
            // The optional EC code and EC product code are copied only when non-empty, so
            // otherwise those body fields stay unset.
            if (!string.IsNullOrEmpty(webOrderRequest.ECCode))
            {
				request.BODY.ECCode = webOrderRequest.ECCode;
            }
            if (!string.IsNullOrEmpty(webOrderRequest.ECPrdCode))
            {
				request.BODY.PrdOrdCode =  webOrderRequest.ECPrdCode;
            }
			// The serialized XML goes through SIMonitorXmlFormat before it is used as the request
			// body.
			string bodyXml = Services.ObjectToXML(request);
			bodyXml = Services.SIMonitorXmlFormat(bodyXml);

			return bodyXml;
		}
	}
}
