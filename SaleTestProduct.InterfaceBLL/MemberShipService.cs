/*
 * Handles a member management request for an enterprise product order and returns an XML reply
 * with one result per member. MemberShipSync parses the request's service content into
 * MemberShipForMultiServicesRequest and checks that it has a body. DealRequest then loads the
 * enterprise order and sends each member entry to DealMember, which dispatches on OptType to open,
 * modify or cancel. Open writes the member order, its product attributes, its services and their
 * service attributes inside one TransactionScope. Modify adds or updates attributes and services
 * on an existing non-cancelled member order, and cancel only changes that order's status. A
 * failure while handling one member goes into that member's result, while a request-level failure
 * produces an error response for the whole request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using SaleTestProduct.Utility;
using SaleTestProduct.Model;
using SaleTestProduct.Model.InterfaceXSD.SI.MemberShip;
using SaleTestProduct.DAL;
using SaleTestProduct.InterfaceBLL.Proxy;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// Has no fields, so each call depends only on its arguments and on the static DAL classes.
    /// </summary>
    public class MemberShipService
    {
        /// <summary>
        /// The numeric values match the OptType strings in the request: "0" is Open, "1" is Modify
        /// and "2" is Cancel, because Open is 0 and each later member counts up by one.
        /// </summary>
        public enum MemberOperationType
        {
            Open=0,
            Modify,
            Cancel
        }

        /// <summary>
        /// 成员管理接口
        /// </summary>
        /// <param name="adcSiRequest"></param>
        /// <returns></returns>
        public AdcSiResponse MemberShipSync(AdcSiRequest adcSiRequest)
        {
            try
            {
                // Any exception from parsing or from the cast is not a BusinessException, so it
                // reaches the general catch below and returns an application error.
                MemberShipForMultiServicesRequest memberShip = (MemberShipForMultiServicesRequest)Services.XMLToObject(adcSiRequest.SvcCont, typeof(MemberShipForMultiServicesRequest));
                // This must run before DealRequest, which reads BODY without checking it for null.
                CheckRequestBody(memberShip);
                string svcCont = DealRequest(memberShip);

                // The reply is a success response even when some members failed. Per-member
                // failures appear only in each member's ResultCode and ResultMsg inside svcCont.
                return InitResponseForADC.GetSISuccessResponse(adcSiRequest, svcCont);
            }
            catch (BusinessException be)
            {
                Logger.LogDebug("成员开通接口", "MemberProductOrderService.MemberProductOrderSync", be.ErrorMessage, be.StackTrace);
                // Passes the exception's own code and message to the caller, for example "1" when
                // the enterprise order is missing or not Normal.
                return InitResponseForADC.GetSIBusinessErrorResponse(adcSiRequest, be.ErrorCode, be.ErrorMessage);
            }
            catch (Exception e)
            {
                Logger.LogDebug("成员开通接口", "MemberProductOrderService.MemberProductOrderSync", e.ToString(), e.StackTrace);
                // Other exceptions give a generic application error with no detail. The exception
                // text is only written to the log.
                return InitResponseForADC.GetSIApplicationErrorResponse(adcSiRequest);
            }
        }

        /// <summary>
        /// 《非1+n成员管理接口》处理接口请求内容
        /// </summary>
        /// <param name="memberShip"></param>
        /// <returns></returns>
        private string DealRequest(MemberShipForMultiServicesRequest memberShip)
        {
            // PrdOrdNum is used as the enterprise product code in the order lookup and is passed
            // as ecPrdCode to every member handler.
            string prdOrdNum = memberShip.BODY.PrdOrdNum;
            string ecCode = memberShip.BODY.ECCode;

            ECProductOrderInfo info = ECProductOrderInfoDAL.GetInfoByECCodeAndECPrdCode(ecCode, prdOrdNum);
            // The enterprise order must exist and be Normal. Otherwise the whole request fails
            // with code "1" and no member is processed.
            if (info == null || info.OrderStatus != (int)ECProductOrderInfo.OperationType.Normal)
                throw new BusinessException("1", "集团订购信息不存在");

            #region response
            MemberShipForMultiServicesResponse response = new MemberShipForMultiServicesResponse()
            {
                BODY = new MemberShipForMultiServicesResponseBODY()
                {
                    EntCode = ecCode
                }
            };
            List<MemberShipForMultiServicesResponseBODYMember> members = new List<MemberShipForMultiServicesResponseBODYMember>();
            #endregion response

            // Members are handled one by one in request order, and the reply lists them in the
            // same order. A null Members array makes foreach throw, and MemberShipSync turns that
            // into an application error.
            foreach (MemberShipForMultiServicesRequestBODYMember member in memberShip.BODY.Members)
            {
                string errorMsg = string.Empty;
                // DealMember catches its own exceptions, so one failing member never stops the
                // loop. Its bool result and errorMsg become this member's entry.
                bool isSuccess = DealMember(prdOrdNum, ecCode, info, member, out errorMsg);
                // OptType, MemberAccount and MemberMobile are echoed back so the caller can match
                // each result to its request entry. ResultCode is "0" on success and "1" on
                // failure.
                MemberShipForMultiServicesResponseBODYMember resMember = new MemberShipForMultiServicesResponseBODYMember()
                {
                    OptType = member.OptType,
                    MemberAccount = member.MemberAccount,
                    MemberMobile = member.MemberMobile,
                    ResultCode = (isSuccess ? "0" : "1"),
                    ResultMsg = errorMsg
                };

                members.Add(resMember);
            }

            // Serialised with the body below to form the svcCont of the success response.
            response.BODY.Members = members.ToArray();

            return Services.ObjectToXML(response);
        }

        /// <summary>
        /// 处理成员请求
        /// </summary>
        /// <param name="ecPrdCode"></param>
        /// <param name="ecCode"></param>
        /// <param name="ecProductOrderInfo"></param>
        /// <param name="member"></param>
        /// <param name="errorMsg"></param>
        /// <returns>true提交成功，false提交失败</returns>
        private bool DealMember(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipForMultiServicesRequestBODYMember member, out string errorMsg)
        {
            // Any exception raised here is converted into a false result and an error message.
            try
            {
                // int.Parse throws on a non-numeric OptType, so that member fails with the generic
                // busy message. A number outside 0 to 2, such as 5, casts without error and falls
                // to default, which fails the member.
                MemberOperationType type = (MemberOperationType)int.Parse(member.OptType);
                switch (type)
                {
                    // Each handler signals failure only by throwing. A normal return counts as
                    // success.
                    case MemberOperationType.Open:
                        DealMemberOpen(ecPrdCode, ecCode, ecProductOrderInfo, member);
                        break;
                    case MemberOperationType.Cancel:
                        DealMemberCancel(ecPrdCode, ecCode, ecProductOrderInfo, member);
                        break;

                    case MemberOperationType.Modify:
                        DealMemberModify(ecPrdCode, ecCode, ecProductOrderInfo, member);
                        break;
                    default:
                        throw new BusinessException("操作类型不正确");
                }
                // Set only after the handler returns without throwing.
                errorMsg = "成功";
                return true;
            }
            catch (BusinessException be)
            {
                // Business errors send their own message back to the caller in ResultMsg.
                errorMsg = be.ErrorMessage;
                Logger.LogDebug("多子业务成员管理接口", "MemberProductOrderService", be.Message, be.StackTrace);
                return false;
            }
            catch (Exception e)
            {
                // Unexpected errors, such as a parse failure or a database error, all get the same
                // generic message. The details only go to the log.
                errorMsg = "系统繁忙，操作失败";
                Logger.LogDebug("多子业务成员管理接口", "MemberProductOrderService", e.Message, e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 处理成员开通请求
        /// </summary>
        /// <param name="ecPrdCode"></param>
        /// <param name="ecCode"></param>
        /// <param name="ecProductOrderInfo"></param>
        /// <param name="member"></param>
        private void DealMemberOpen(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipForMultiServicesRequestBODYMember member)
        {
            //根据 集团账号，产品编码，订单主键，成员账号 查询成员订购信息是否已订购
            var memberProductOrderInfo = MemberProductOrderInfoDAL.GetInfoNotInCancelStatus(ecProductOrderInfo.SeqNo, ecPrdCode, ecCode, member.MemberAccount);
            // An active order for the same enterprise order, product, EC and member account blocks
            // a second open. An earlier cancelled order is not returned by this lookup, so the
            // member can be opened again.
            if (memberProductOrderInfo != null)
            {
                throw new BusinessException("成员订购信息已经存在，开通失败");
            }

            // 成员订购及其属性、服务在一个事务中保存
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // If anything inside throws, Complete is skipped, and disposing the scope rolls
                // back every write that enlisted in the ambient transaction. The member order, its
                // attributes and its services are therefore kept or dropped together.
                SaveMemberOpenInfo(ecPrdCode, ecCode, ecProductOrderInfo, member);
                transactionScope.Complete();
            }
        }

        /// <summary>
        /// 处理成员退订请求
        /// </summary>
        /// <param name="ecPrdCode"></param>
        /// <param name="ecCode"></param>
        /// <param name="ecProductOrderInfo"></param>
        /// <param name="member"></param>
        private void DealMemberCancel(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipForMultiServicesRequestBODYMember member)
        {
            //根据 集团账号，产品编码，订单主键，成员账号 查询成员订购信息是否已订购
            var memberProductOrderInfo = MemberProductOrderInfoDAL.GetInfoNotInCancelStatus(ecProductOrderInfo.SeqNo, ecPrdCode, ecCode, member.MemberAccount);
            if (memberProductOrderInfo == null)
            {
                throw new BusinessException("成员订购信息不存在，注销失败");
            }

            //更新成员订购信息状态
            bool isSuccess = MemberProductOrderInfoDAL.UpdateOrderStatus(memberProductOrderInfo.SeqNo, (int)MemberProductOrderInfo.OperationType.Cancel);
            // A false result from the DAL is reported to the caller as a business failure.
            if (!isSuccess)
            {
                throw new BusinessException("注销成员订购失败");
            }
        }

        /// <summary>
        /// 处理成员修改请求
        /// </summary>
        /// <param name="ecPrdCode"></param>
        /// <param name="ecCode"></param>
        /// <param name="ecProductOrderInfo"></param>
        /// <param name="member"></param>
        private void DealMemberModify(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipForMultiServicesRequestBODYMember member)
        {
            //根据 集团账号，产品编码，订单主键，成员账号 查询成员订购信息是否已订购
            var memberProductOrderInfo = MemberProductOrderInfoDAL.GetInfoNotInCancelStatus(ecProductOrderInfo.SeqNo, ecPrdCode, ecCode, member.MemberAccount);
            // Modify needs an active member order, because every update is keyed on that order's
            // SeqNo.
            if (memberProductOrderInfo == null)
            {
                throw new BusinessException("成员订购信息不存在，更新成员订购信息失败");
            }

            //处理成员附加属性
            UpdateParamMap(member, memberProductOrderInfo);
        }

        /// <summary>
        /// 保存成员开通信息
        /// </summary>
        /// <param name="ecPrdCode"></param>
        /// <param name="ecCode"></param>
        /// <param name="ecProductOrderInfo"></param>
        /// <param name="member"></param>
        private void SaveMemberOpenInfo(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipForMultiServicesRequestBODYMember member)
        {
            //保存成员订购关系
            MemberProductOrderInfo modelMemItem = new MemberProductOrderInfo()
            {
                CreateTime = DateTime.Now,
                ECCode = ecCode,
                ECPrdCode = ecPrdCode,
                EffectTime = DateTime.Parse(member.EditDate),
                ExpireTime = DateTime.Now.AddYears(100),
                MemberAccount = member.MemberAccount,
                MemberName = member.MemberName,
                Mobile = member.MemberMobile,
                ModifyTime = DateTime.Now,
                OrderID = ecProductOrderInfo.SeqNo,
                OrderStatus = (int)MemberProductOrderInfo.OperationType.OpenNormal,
                ProductCode = ecProductOrderInfo.ProductCode
            };

            // Add is expected to fill in SeqNo. A value below 1 means the insert failed, and the
            // exception then aborts the surrounding transaction.
            MemberProductOrderInfoDAL.Add(modelMemItem);
            // The member order must be saved before its child rows, because each attribute and
            // service row stores its SeqNo as a foreign key.
            if (modelMemItem.SeqNo < 1)
                throw new BusinessException("保存数据不成功");

            //保存成员产品级附加属性信息
            if (member.PARAMMAP != null && member.PARAMMAP.Length > 0)
            {
                // These are product-level attributes. They link to the member order
                // only and have no service order id.
                foreach (MemberShipForMultiServicesRequestBODYMemberPARAMMAP attr in member.PARAMMAP)
                {
                    MemberOrderAttr modelAttr = new MemberOrderAttr()
                    {
                        CreateTime = DateTime.Now,
                        ModifyTime = DateTime.Now,
                        AppendAttrName = attr.PARAMNAME,
                        AppendAttrValue = attr.PARAMVALUE,
                        AttrType = (int)MemberOrderAttr.AttrLevelType.Product,
                        MemberOrderID = modelMemItem.SeqNo,
                    };
                    MemberOrderAttrDAL.Add(modelAttr);
                    if (modelAttr.SeqNo < 1)
                        throw new BusinessException("保存数据不成功");
                }
            };

            //保存服务相关信息
            if (member.Services != null && member.Services.Length >= 0)
            {
                foreach (MemberShipForMultiServicesRequestBODYMemberService service in member.Services)
                {
                    // ServiseCode and ServiseName are the request's own field names.
                    MemberServiceOrderInfo modelService = new MemberServiceOrderInfo()
                    {
                        CreateTime = DateTime.Now,
                        MemberProductOrderID = modelMemItem.SeqNo,
                        ModifyTime = DateTime.Now,
                        OrderStatus = (int)MemberServiceOrderInfo.OperationType.Normal,
                        ServiceCode = service.ServiseCode,
                        ServiceName = service.ServiseName
                    };
                    MemberOrderServiceInfoDAL.Add(modelService);
                    // As with the member order, a SeqNo below 1 after Add means the row was not
                    // saved.
                    if (modelService.SeqNo < 1)
                        throw new BusinessException("保存数据不成功");


                    //保存成员服务级别属性
                    if (service.USERINFOMAP != null && service.USERINFOMAP.Length > 0)
                    {
                        foreach (MemberShipForMultiServicesRequestBODYMemberServiceUSERINFOMAP attr in service.USERINFOMAP)
                        {
                            // These are service-level attributes. They carry both the
                            // member order id and the service order id.
                            MemberOrderAttr modelAttr = new MemberOrderAttr()
                            {
                                CreateTime = DateTime.Now,
                                ModifyTime = DateTime.Now,
                                AppendAttrName = attr.ItemName,
                                AppendAttrValue = attr.ItemValue,
                                AttrType = (int)MemberOrderAttr.AttrLevelType.Service,
                                MemberOrderID = modelMemItem.SeqNo,
                                MemberServiceOrderID = modelService.SeqNo
                            };
                            MemberOrderAttrDAL.Add(modelAttr);
                            if (modelAttr.SeqNo < 1)
                                throw new BusinessException("保存数据不成功");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 处理集团用户传来的附加产品级属性和附加服务级属性
        /// </summary>
        /// <param name="member"></param>
        /// <param name="memberProductOrderInfo"></param>
        private void UpdateParamMap(MemberShipForMultiServicesRequestBODYMember member, MemberProductOrderInfo memberProductOrderInfo)
        {
            //保存成员产品级附加属性信息
            if (member.PARAMMAP != null && member.PARAMMAP.Length > 0)
            {
                foreach (MemberShipForMultiServicesRequestBODYMemberPARAMMAP attr in member.PARAMMAP)
                {
                    MemberOrderAttr modelAttr = new MemberOrderAttr()
                    {
                        CreateTime = DateTime.Now,
                        ModifyTime = DateTime.Now,
                        AppendAttrName = attr.PARAMNAME,
                        AppendAttrValue = attr.PARAMVALUE,
                        AttrType = (int)MemberOrderAttr.AttrLevelType.Product,
                        MemberOrderID = memberProductOrderInfo.SeqNo,
                    };
                    // SeqNo is checked afterwards, so the DAL is expected to set it whether the
                    // attribute is inserted or updated.
                    MemberOrderAttrDAL.AddOrUpdateProductLevelAttr(modelAttr);
                    if (modelAttr.SeqNo < 1)
                        throw new BusinessException("保存数据不成功");
                }
            };

            //保存服务相关信息
            if (member.Services != null && member.Services.Length >= 0)
            {
                // Each service in the request is matched against the existing member order.
                // Services that exist but are absent from the request are not removed here.
                foreach (MemberShipForMultiServicesRequestBODYMemberService service in member.Services)
                {
                    MemberServiceOrderInfo modelService = new MemberServiceOrderInfo()
                    {
                        CreateTime = DateTime.Now,
                        MemberProductOrderID = memberProductOrderInfo.SeqNo,
                        ModifyTime = DateTime.Now,
                        OrderStatus = (int)MemberServiceOrderInfo.OperationType.Normal,
                        ServiceCode = service.ServiseCode,
                        ServiceName = service.ServiseName
                    };
                    // This adds or updates the service for the existing member order. The new
                    // service always starts Normal.
                    MemberOrderServiceInfoDAL.AddOrUpdate(modelService);
                    // The service SeqNo must be set before the loop below, because each
                    // service-level attribute is linked to it.
                    if (modelService.SeqNo < 1)
                        throw new BusinessException("保存数据不成功");


                    //保存成员服务级别属性
                    if (service.USERINFOMAP != null && service.USERINFOMAP.Length > 0)
                    {
                        foreach (MemberShipForMultiServicesRequestBODYMemberServiceUSERINFOMAP attr in service.USERINFOMAP)
                        {
                            MemberOrderAttr modelAttr = new MemberOrderAttr()
                            {
                                CreateTime = DateTime.Now,
                                ModifyTime = DateTime.Now,
                                AppendAttrName = attr.ItemName,
                                AppendAttrValue = attr.ItemValue,
                                AttrType = (int)MemberOrderAttr.AttrLevelType.Service,
                                MemberOrderID = memberProductOrderInfo.SeqNo,
                                MemberServiceOrderID = modelService.SeqNo
                            };
                            // Service-level attributes are keyed on both the member order and the
                            // service order ids set above.
                            MemberOrderAttrDAL.AddOrUpdateServiceLevelAttr(modelAttr);
                            if (modelAttr.SeqNo < 1)
                                throw new BusinessException("保存数据不成功");
                        }
                    }
                }
            }
        }


        #region Private Method

        /// <summary>
        /// 检查接口请求报文是否为空
        /// </summary>
        /// <param name="memberShip"></param>
        private void CheckRequestBody(MemberShipForMultiServicesRequest memberShip)
        {
            // Throws with code "1" when parsing produced null or the request has no BODY, so
            // MemberShipSync returns a business error instead of failing later on a null
            // reference.
            if (memberShip == null || memberShip.BODY == null)
            {
                throw new BusinessException("1", "请求报文格式不正确");
            }
        }

        #endregion Private Method
    }
}
