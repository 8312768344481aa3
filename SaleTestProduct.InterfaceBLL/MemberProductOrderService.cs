/*
 * Handles member-order sync requests arriving from ADC, and offers lookups of member orders.
 * MemberProductOrderSync deserializes SvcCont into a MemberShipRequest and checks that it has a
 * body. DealRequest then requires a matching group order in Normal status and passes each member
 * to DealMember. DealMember dispatches on OptType to the open, status-change, modify or pre-open
 * handler and turns any exception into a per-member result. Those results are collected into a
 * MemberShipResponse, serialized back to XML and wrapped in a success response. A failing member
 * therefore does not stop the others, and only request-level errors produce an error response.
 * Opens and pre-opens write the order, its attributes and its services through SaveMemberOpenInfo
 * inside a TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Transactions;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using SaleTestProduct.Model.InterfaceXSD.SI.MemberShipOpen;
using SaleTestProduct.Utility;
using SaleTestProduct.InterfaceBLL.Proxy;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 成员订购关系同步用户状态接口
    /// </summary>
    public class MemberProductOrderService
    {
        /// <summary>
        /// Any exception is logged and turned into null, so a null result may mean either that
        /// nothing was found or that an error occurred.
        /// </summary>
        public MemberProductOrderInfo GetInfo(int memberOrderID)
        {
            try
            {
                return MemberProductOrderInfoDAL.GetInfo(memberOrderID);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取成员订购信息", "MemberProductOrderService.GetInfo", ex.ToString(), ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// 获取成员订购信息列表
        /// </summary>
        /// <param name="ecOrderStatus"></param>
        /// <param name="prdCode"></param>
        /// <param name="prdName"></param>
        /// <param name="ecCode"></param>
        /// <param name="ecPrdCode"></param>
        /// <param name="memberAccount"></param>
        /// <param name="memberMobile"></param>
        /// <param name="status"></param>
        /// <param name="orderStartTime"></param>
        /// <param name="orderEndTime"></param>
        /// <returns></returns>
        public DataSet GetListByWhere(ECProductOrderInfo.OperationType ecOrderStatus, string prdCode, string prdName, string ecCode, string ecPrdCode, string memberAccount, string memberMobile, int? status, DateTime? orderStartTime, DateTime? orderEndTime)
        {
            try
            {
                // The group order status enum is passed to the data layer as its int value; like
                // GetInfo, this method returns null after logging an exception.
                return MemberProductOrderInfoDAL.GetListByCondition((int)ecOrderStatus, prdCode, prdName, ecCode, ecPrdCode, memberAccount, memberMobile, status, orderStartTime, orderEndTime);
             }
            catch (Exception ex)
            {
                Logger.LogDebug("获取成员订购信息列表", "MemberProductOrderService.GetListByWhere", ex.ToString(), ex.StackTrace);
                return null;
            } 
        }

        /// <summary>
        /// 成员订购关系同步用户状态接口
        /// </summary>
        /// <param name="adcSiRequest"></param>
        public AdcSiResponse MemberProductOrderSync(AdcSiRequest adcSiRequest)
        {
            try
            {
                // If SvcCont does not deserialize, any non-business exception that results is
                // handled by the generic catch, and a null result is caught by CheckRequestBody.
                MemberShipRequest memberShipRequest = (MemberShipRequest)Services.XMLToObject(adcSiRequest.SvcCont, typeof(MemberShipRequest));

                CheckRequestBody(memberShipRequest);

                // DealRequest returns the per-member results already serialized to XML, ready to
                // be placed in the success response.
                string svcCont = DealRequest(memberShipRequest);

                // Even when every member failed, the request as a whole is answered as a success;
                // the failures show only in each member's ResultCode.
                return InitResponseForADC.GetSISuccessResponse(adcSiRequest, svcCont);
            }
            catch (BusinessException ex)
            {
                Logger.LogDebug("成员开通接口", "MemberProductOrderService.MemberProductOrderSync", ex.ErrorMessage, ex.StackTrace);
                // The exception's ErrorCode and message are passed to ADC, for example code "1"
                // with "集团订购信息不存在" when the group order is missing.
                return InitResponseForADC.GetSIBusinessErrorResponse(adcSiRequest, ex.ErrorCode, ex.ErrorMessage);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("成员开通接口", "MemberProductOrderService.MemberProductOrderSync", ex.ToString(), ex.StackTrace);
                // For unexpected errors ADC gets a generic application error; the details go only
                // to the log.
                return InitResponseForADC.GetSIApplicationErrorResponse(adcSiRequest);
            }
        }

        private string DealRequest(MemberShipRequest memberShipRequest)
        {
            // The request's PrdOrdNum is used as the group product code (ecPrdCode) in every
            // lookup and row below.
            string prdOrdNum = memberShipRequest.BODY.PrdOrdNum;
            string ecCode = memberShipRequest.BODY.ECCode;

            // The group order is looked up once and shared by all members of the request.
            ECProductOrderInfo ecProductOrderInfo = ECProductOrderInfoDAL.GetInfoByECCodeAndECPrdCode(ecCode, prdOrdNum);
            // Members are accepted only against a group order whose status is Normal. A
            // group order that exists in any other state is treated as absent.
            if (ecProductOrderInfo == null || ecProductOrderInfo.OrderStatus != (int)ECProductOrderInfo.OperationType.Normal)
            {
                // This throw fails the whole request with code "1" before any member is touched.
                throw new BusinessException("1", "集团订购信息不存在");
            }

            MemberShipResponse memberShipResponseEntity = new MemberShipResponse();

            memberShipResponseEntity.BODY = new MemberShipResponseBODY()
            {
                ECCode = ecCode,
                PrdOrdNum = prdOrdNum
            };

            List<MemberShipResponseBODYMember> memberList = new List<MemberShipResponseBODYMember>();

            // A null Member array makes this loop throw, and the whole request ends in the generic
            // application error response.
            foreach (MemberShipRequestBODYMember member in memberShipRequest.BODY.Member)
            {
                string errorMsg = string.Empty;
                // Each member is handled and committed on its own, so members that succeeded
                // earlier stay saved even if a later member fails.
                bool returnValue = DealMember(prdOrdNum, ecCode, ecProductOrderInfo, member, out errorMsg);
                MemberShipResponseBODYMember memberNew = new MemberShipResponseBODYMember()
                {
                    ApplyNum = member.ApplyNum,
                    MemberNum = member.MemberNum,
                    OptType = member.OptType,
                    ResultCode = returnValue ? "0" : "1",
                    ResultMsg = errorMsg
                };
                memberList.Add(memberNew);
            }
            memberShipResponseEntity.BODY.Member = memberList.ToArray();

            // The response echoes ApplyNum, MemberNum and OptType for each member, so ADC can
            // match every result to its request entry.
            return Services.ObjectToXML(memberShipResponseEntity);
        }

        /// <summary>
        /// The numeric values match the OptType strings in the request; for example "2" parses to
        /// Cancel and "5" to PreOpen.
        /// </summary>
        public enum MemberProductOperationType
        {
            /// <summary>
            /// 开通
            /// </summary>
            Open = 0,
            /// <summary>
            /// 暂停
            /// </summary>
            Pause = 1,
            /// <summary>
            /// 注销
            /// </summary>
            Cancel = 2,
            /// <summary>
            /// 恢复
            /// </summary>
            Recover = 3,
            /// <summary>
            /// 修改
            /// </summary>
            Modify = 4,
            /// <summary>
            /// 预开通通知
            /// </summary>
            PreOpen = 5
        }

        /// <summary>
        /// Never throws: every outcome becomes a true or false return, with the text for the
        /// member's ResultMsg placed in errorMsg.
        /// </summary>
        private bool DealMember(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipRequestBODYMember member, out string errorMsg)
        {
            try
            {
                // A non-numeric OptType such as "x" makes int.Parse throw and ends in the generic
                // busy message; a number outside the enum, such as "7", casts without error and
                // reaches the default case, which gives "操作类型不正确".
                MemberProductOperationType optType = (MemberProductOperationType)int.Parse(member.OptType);
                switch (optType)
                {
                    case MemberProductOperationType.Open:
                        DealMemberOpen(ecPrdCode, ecCode, ecProductOrderInfo, member);
                        break;
                    case MemberProductOperationType.Pause:
                    // Pause, Cancel and Recover share one handler, which works out the target
                    // status from OptType again.
                    case MemberProductOperationType.Cancel:
                    case MemberProductOperationType.Recover:
                        DealMemberStatusChange(ecPrdCode, ecCode, ecProductOrderInfo, member);
                        break;
                    case MemberProductOperationType.Modify:
                        DealMemberModify(ecPrdCode, ecCode, ecProductOrderInfo, member);
                        break;
                    case MemberProductOperationType.PreOpen:
                        DealMemberPreOpen(ecPrdCode, ecCode, ecProductOrderInfo, member);
                        break;
                    default:
                        throw new BusinessException("操作类型不正确");
                }

                errorMsg = "成功";
                return true;
            }
            catch (BusinessException ex)
            {
                // The caller gets ErrorMessage while the log records ex.Message; the two can
                // differ depending on how BusinessException builds them.
                errorMsg = ex.ErrorMessage;
                Logger.LogDebug("成员开通接口", "MemberProductOrderService", ex.Message, ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                // Unexpected errors, such as a bad date format or a database failure, reach ADC
                // only as a generic busy message.
                errorMsg = "系统繁忙，操作失败";
                Logger.LogDebug("成员开通接口", "MemberProductOrderService", ex.Message, ex.StackTrace);
                return false;
            }
        }

        private void DealMemberOpen(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipRequestBODYMember member)
        {
            // The duplicate check skips cancelled orders, so a member whose earlier orders are all
            // cancelled can open again.
            MemberProductOrderInfo memberProductOrderInfo = MemberProductOrderInfoDAL.GetInfoNotInCancelStatus(ecProductOrderInfo.SeqNo, ecPrdCode, ecCode, member.MemberAccount);

            if (memberProductOrderInfo != null)
            {
                throw new BusinessException("成员订购信息已经存在，开通失败");
            }

            // The new order is stored with status OpenNormal, all of its rows or none.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                SaveMemberOpenInfo(ecPrdCode, ecCode, ecProductOrderInfo, member, MemberProductOrderInfo.OperationType.OpenNormal);
                // Complete is only reached when every insert has succeeded; if SaveMemberOpenInfo
                // throws, the scope is disposed without Complete and all inserted rows roll back.
                transactionScope.Complete();
            }
        }

        private void DealMemberStatusChange(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipRequestBODYMember member)
        {
            // Cancelled orders are skipped by this lookup, so a member that is already cancelled
            // cannot be paused, recovered or cancelled again; the request fails with the "不存在"
            // message.
            MemberProductOrderInfo memberProductOrderInfo = MemberProductOrderInfoDAL.GetInfoNotInCancelStatus(ecProductOrderInfo.SeqNo, ecPrdCode, ecCode, member.MemberAccount);

            if (memberProductOrderInfo == null)
            {
                throw new BusinessException("成员订购信息不存在，更新成员订购状态失败");
            }

            // OptType is parsed again here; DealMember has already checked it and only sends
            // Pause, Cancel and Recover to this method.
            MemberProductOperationType optType = (MemberProductOperationType)int.Parse(member.OptType);
            MemberProductOrderInfo.OperationType status;
            switch (optType)
            {
                // Pause maps to the OwePay status, Cancel to Cancel, and Recover back to
                // OpenNormal.
                case MemberProductOperationType.Pause:
                    status = MemberProductOrderInfo.OperationType.OwePay;
                    break;
                case MemberProductOperationType.Cancel:
                    status = MemberProductOrderInfo.OperationType.Cancel;
                    break;
                case MemberProductOperationType.Recover:
                    status = MemberProductOrderInfo.OperationType.OpenNormal;
                    break;
                // The default is not reached through DealMember, because only the three status
                // operations are routed here.
                default:
                    status = MemberProductOrderInfo.OperationType.OpenNormal;
                    break;
            }
            // A single status update with no TransactionScope; a false return is reported as a
            // business failure.
            bool returnValue= MemberProductOrderInfoDAL.UpdateOrderStatus(memberProductOrderInfo.SeqNo, (int)status);

            if (!returnValue)
            {
                throw new BusinessException("更新成员订购状态失败");
            }
        }

        private void DealMemberModify(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipRequestBODYMember member)
        {
            // Unlike open and status change, which use GetInfoNotInCancelStatus, the lookup here
            // is GetInfoInNormalStatus.
            MemberProductOrderInfo memberProductOrderInfo = MemberProductOrderInfoDAL.GetInfoInNormalStatus(ecProductOrderInfo.SeqNo, ecPrdCode, ecCode, member.MemberAccount);

            if (memberProductOrderInfo == null)
            {
                throw new BusinessException("成员订购信息不存在，修改失败");
            }

            // Updates run outside any TransactionScope, so rows written before a failing one stay
            // written.
            UpdateParamMap(member, memberProductOrderInfo);
        }

        private void DealMemberPreOpen(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipRequestBODYMember member)
        {
            // Pre-open settings come from the test product linked to the group order, not from the
            // request.
            TestProductInfo testProduct = TestProductInfoDAL.GetInfo(ecProductOrderInfo.ProductCode);

            if (testProduct == null)
            {
                // Unlike most member errors, this one carries code "1", though DealMember reports
                // only its message.
                throw new BusinessException("1", "产品信息不存在");
            }

            // Only MemberPreOpen equal to 1 allows pre-open; any other value, including 0, rejects
            // it.
            bool isPreOpen = testProduct.MemberPreOpen == 1;
            if (!isPreOpen)
            {
                throw new BusinessException("该产品不支持成员预开通，预开通失败");
            }

            MemberProductOrderInfo memberProductOrderInfo = MemberProductOrderInfoDAL.GetInfoNotInCancelStatus(ecProductOrderInfo.SeqNo, ecPrdCode, ecCode, member.MemberAccount);

            if (memberProductOrderInfo != null)
            {
                throw new BusinessException("成员订购信息已经存在，预开通失败");
            }

            // With PreOpenMode 1 nothing is stored, yet DealMember still reports the member as
            // successful with "成功".
            if (testProduct.PreOpenMode == 1)
            {
                return;
            }

            using (TransactionScope transactionScope = new TransactionScope())
            {
                // In every other mode the order is stored like a normal open, but with status
                // OpenPrepay.
                SaveMemberOpenInfo(ecPrdCode, ecCode, ecProductOrderInfo, member, MemberProductOrderInfo.OperationType.OpenPrepay);
                transactionScope.Complete();
            }
        }

        /// <summary>
        /// Mirrors the attribute and service part of SaveMemberOpenInfo, but each row goes through
        /// an AddOrUpdate call instead of an insert, and every row is linked to the existing
        /// order's SeqNo.
        /// </summary>
        private void UpdateParamMap(MemberShipRequestBODYMember member, MemberProductOrderInfo memberProductOrderInfo)
        {
            ///修改产品级属性
            if (member.PARAMMAP != null && member.PARAMMAP.Length > 0)
            {
                for (int i = 0; i < member.PARAMMAP.Length; i++)
                {
                    MemberOrderAttr memberOrderAttr = new MemberOrderAttr()
                    {
                        CreateTime = DateTime.Now,
                        ModifyTime = DateTime.Now,
                        AppendAttrName = member.PARAMMAP[i].PARAMNAME,
                        AppendAttrValue = member.PARAMMAP[i].PARAMVALUE,
                        AttrType = (int)MemberOrderAttr.AttrLevelType.Product,
                        MemberOrderID = memberProductOrderInfo.SeqNo
                    };

                    // The DAL call is expected to fill SeqNo; a value below 1 afterwards is
                    // treated as a failed save.
                    MemberOrderAttrDAL.AddOrUpdateProductLevelAttr(memberOrderAttr);

                    if (memberOrderAttr.SeqNo < 1)
                    {
                        throw new BusinessException("保存数据不成功");
                    }
                }
            }
            // For a non-null array Length >= 0 is always true, so only the null check matters; an
            // empty array just runs the loop zero times.
            if (member.Service != null && member.Service.Length >= 0)
            {
                for (int i = 0; i < member.Service.Length; i++)
                {
                    MemberServiceOrderInfo memberService = new MemberServiceOrderInfo()
                    {
                        CreateTime = DateTime.Now,
                        MemberProductOrderID = memberProductOrderInfo.SeqNo,
                        ModifyTime = DateTime.Now,
                        OrderStatus = (int)MemberServiceOrderInfo.OperationType.Normal,
                        ServiceCode = member.Service[i].ServiceCode,
                        ServiceName = member.Service[i].ServiceName
                    };
                    //修改服务
                    MemberOrderServiceInfoDAL.AddOrUpdate(memberService);
                    // The service's SeqNo must be valid here, because the service-level attributes
                    // below are linked to it.
                    if (memberService.SeqNo < 1)
                    {
                        throw new BusinessException("保存数据不成功");
                    }
                    if (member.Service[i].USERINFOMAP != null && member.Service[i].USERINFOMAP.Length > 0)
                    {
                        for (int j = 0; j < member.Service[i].USERINFOMAP.Length; j++)
                        {
                            // Service-level attributes carry both the member order ID and the
                            // service order ID, and their type is Service rather than Product.
                            MemberOrderAttr memberOrderAttr = new MemberOrderAttr()
                            {
                                CreateTime = DateTime.Now,
                                ModifyTime = DateTime.Now,
                                AppendAttrName = member.Service[i].USERINFOMAP[j].ItemName,
                                AppendAttrValue = member.Service[i].USERINFOMAP[j].ItemValue,
                                AttrType = (int)MemberOrderAttr.AttrLevelType.Service,
                                MemberOrderID = memberProductOrderInfo.SeqNo,
                                MemberServiceOrderID = memberService.SeqNo
                            };
                            ///修改服务级属性
                            MemberOrderAttrDAL.AddOrUpdateServiceLevelAttr(memberOrderAttr);
                            if (memberOrderAttr.SeqNo < 1)
                            {
                                throw new BusinessException("保存数据不成功");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the member order, then its product attributes, then each service with its
        /// attributes. Each child row needs the parent's SeqNo, so this order is required. The
        /// callers run it in one transaction.
        /// </summary>
        private void SaveMemberOpenInfo(string ecPrdCode, string ecCode, ECProductOrderInfo ecProductOrderInfo, MemberShipRequestBODYMember member, MemberProductOrderInfo.OperationType optType)
        {
            // BeginDate and EndDate must be eight-digit year, month, day strings; another format
            // or a null value makes ParseExact throw, which rolls back the transaction and reaches
            // ADC as the generic busy message.
            MemberProductOrderInfo memberProductOrderInfo = new MemberProductOrderInfo()
            {
                ApplyNum = member.ApplyNum,
                CreateTime = DateTime.Now,
                ECCode = ecCode,
                ECPrdCode = ecPrdCode,
                EffectTime = DateTime.ParseExact(member.BeginDate, "yyyyMMdd", null),
                ExpireTime = DateTime.ParseExact(member.EndDate, "yyyyMMdd", null),
                MemberAccount = member.MemberAccount,
                MemberName = member.MemberName,
                MemberNum = member.MemberNum,
                Mobile = member.MemberMobile,
                ModifyTime = DateTime.Now,
                OrderID = ecProductOrderInfo.SeqNo,
                OrderStatus = (int)optType,
                PayFlag = member.PayFlag,
                ProductCode = ecProductOrderInfo.ProductCode,
                SalePlanID = member.SaleModalId
            };

            // Add is expected to set SeqNo on the object; every child row below needs that value.
            MemberProductOrderInfoDAL.Add(memberProductOrderInfo);

            // A SeqNo below 1 means the insert did not produce a row; the throw that follows rolls
            // back the caller's transaction.
            if (memberProductOrderInfo.SeqNo < 1)
            {
                throw new BusinessException("保存数据不成功");
            }

            ///产品级属性
            if (member.PARAMMAP != null && member.PARAMMAP.Length > 0)
            {
                for (int i = 0; i < member.PARAMMAP.Length; i++)
                {
                    MemberOrderAttr memberOrderAttr = new MemberOrderAttr()
                    {
                        CreateTime = DateTime.Now,
                        ModifyTime = DateTime.Now,
                        AppendAttrName = member.PARAMMAP[i].PARAMNAME,
                        AppendAttrValue = member.PARAMMAP[i].PARAMVALUE,
                        AttrType = (int)MemberOrderAttr.AttrLevelType.Product,
                        MemberOrderID = memberProductOrderInfo.SeqNo
                    };

                    // Product-level attributes are linked only to the member order and have no
                    // service order ID.
                    MemberOrderAttrDAL.Add(memberOrderAttr);

                    if (memberOrderAttr.SeqNo < 1)
                    {
                        throw new BusinessException("保存数据不成功");
                    }
                }
            }

            // This condition reduces to a null check, because a non-null array always has Length
            // >= 0.
            if (member.Service != null && member.Service.Length >= 0)
            {
                for (int i = 0; i < member.Service.Length; i++)
                {
                    MemberServiceOrderInfo memberService = new MemberServiceOrderInfo()
                    {
                        CreateTime = DateTime.Now,
                        MemberProductOrderID = memberProductOrderInfo.SeqNo,
                        ModifyTime = DateTime.Now,
                        OrderStatus = (int)MemberServiceOrderInfo.OperationType.Normal,
                        ServiceCode = member.Service[i].ServiceCode,
                        ServiceName = member.Service[i].ServiceName
                    };

                    // Each service starts in Normal status, whatever operation created the parent
                    // order.
                    MemberOrderServiceInfoDAL.Add(memberService);

                    if (memberService.SeqNo < 1)
                    {
                        throw new BusinessException("保存数据不成功");
                    }

                    if (member.Service[i].USERINFOMAP != null && member.Service[i].USERINFOMAP.Length > 0)
                    {
                        for (int j = 0; j < member.Service[i].USERINFOMAP.Length; j++)
                        {
                            // Service attributes need the SeqNo of the service just inserted, so
                            // they can only be written after that insert.
                            MemberOrderAttr memberOrderAttr = new MemberOrderAttr()
                            {
                                CreateTime = DateTime.Now,
                                ModifyTime = DateTime.Now,
                                AppendAttrName = member.Service[i].USERINFOMAP[j].ItemName,
                                AppendAttrValue = member.Service[i].USERINFOMAP[j].ItemValue,
                                AttrType = (int)MemberOrderAttr.AttrLevelType.Service,
                                MemberOrderID = memberProductOrderInfo.SeqNo,
                                MemberServiceOrderID = memberService.SeqNo
                            };
                            ///服务级属性
                            MemberOrderAttrDAL.Add(memberOrderAttr);

                            if (memberOrderAttr.SeqNo < 1)
                            {
                                throw new BusinessException("保存数据不成功");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Covers both a failed or empty deserialization and a message with no BODY, and reports
        /// either with code "1".
        /// </summary>
        private void CheckRequestBody(MemberShipRequest memberShip)
        {
            if (memberShip == null || memberShip.BODY == null)
            {
                throw new BusinessException("1", "请求报文格式不正确");
            }
        }
    }
}
