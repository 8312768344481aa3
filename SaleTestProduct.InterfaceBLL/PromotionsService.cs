/*
 * Accepts a batch of promotion SMS contents, logs it as XML, validates every item and then sends
 * each one through NotifyService, reporting Success or Failed in a ResponseResult. Validation runs
 * over the whole list before the first send, so one invalid item stops the whole batch and nothing
 * is sent.
 */
using System;
using System.Collections.Generic;

using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 产品促销
    /// </summary>
    public class PromotionsService
    {
        /// <summary>
        /// 下发促销内容
        /// </summary>
        /// <returns></returns>
        public ResponseResult SendPromotionsContent(List<PromotionsContent> contentList)
        {
            // The result starts as Failed and becomes Success only after every item has been sent.
            // An exception at any step leaves it Failed, with the exception message attached.
            ResponseResult response = new ResponseResult
            {
                ResultCode = OperationResult.Failed
            };

            try
            {
                string content = Services.ObjectToXML(contentList);
                Logger.LogDebug("下发促销内容接口", "PromotionsService.SendPromotionsContent", "请求实体内容\r\n", content);
                CheckEntity(contentList);
                foreach (PromotionsContent c in contentList)
                {
                    // If a send throws partway, the earlier items have already been sent, but the
                    // whole call still reports Failed.
                    NotifyService.SendPromotionContent(c);
                }
                response.ResultCode = OperationResult.Success;
            }
            catch (Exception ex)
            {
                response.ResultCode = OperationResult.Failed;
                response.ResultMessage = ex.Message;
                Logger.LogDebug("下发促销内容接口", "PromotionsService.SendPromotionsContent", ex.Message, ex.ToString());
            }

            return response;
        }


        private void CheckEntity(List<PromotionsContent> contentList)
        {
            // Checks fields in the order Content, GWServiceCode, Port, SPID, Mobile and throws on
            // the first null or empty one, naming the item by its MsgID. An empty list passes.
            foreach (PromotionsContent content in contentList)
            {
                if (string.IsNullOrEmpty(content.Content))
                {
                    throw new Exception(string.Format("流水号为{0}的短信内容为空", content.MsgID));
                }
                if (string.IsNullOrEmpty(content.GWServiceCode))
                {
                    throw new Exception(string.Format("流水号为{0}的网关业务编码为空", content.MsgID));
                }
                if (string.IsNullOrEmpty(content.Port))
                {
                    throw new Exception(string.Format("流水号为{0}的SI服务代码为空", content.MsgID));
                }
                if (string.IsNullOrEmpty(content.SPID))
                {
                    throw new Exception(string.Format("流水号为{0}的SPID为空", content.MsgID));
                }
                if (string.IsNullOrEmpty(content.Mobile))
                {
                    throw new Exception(string.Format("流水号为{0}的Mobile为空", content.MsgID));
                }
            }
        }
    }
}
