/*
 * Handles a member ordering request for promotion products. The XML service content is parsed into
 * a member list and checked by CheckRequestBody. SyncMemberList then sends each member to the
 * handler chosen by its operation type, and each handler works service by service against the
 * order, area and extra-parameter tables. Handlers catch, log and count each service's failure,
 * and GetResult turns the counts into success, full failure or partial failure for that member.
 * Every response, whether rejected, failed or processed, is recorded through AddDatalog before it
 * is returned.
 */
using SaleTestProduct.DAL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model;
using SaleTestProduct.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 促销产品接口 
    /// </summary>
    public class PromotionsProductBLL
    {
        /// <summary>
        /// 成员处理结果枚举 0成功 1全部失败 2部分失败
        /// </summary>
        public enum ResultEnum
        {
            /// <summary>
            /// SyncMemberList maps sucess to code "0", and maps both fall and part to code "1".
            /// </summary>
            sucess=0,
            fall=1,
            part=2
        }

        /// <summary>
        /// 定购状态 0正常 1注销 2暂停
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// These values are stored as ints on order rows. AddOrderData saves new orders as
            /// normal, and the status handlers move orders between normal, pause and off.
            /// </summary>
            normal = 0,
            off = 1,
            pause = 2
        }

        /// <summary>
        /// SI成员定购业务
        /// </summary>
        /// <param name="adcSiRequest">请求报文体</param>
        /// <returns>响应报文体</returns>
        public static AdcSiResponse MemberOrderInterface(AdcSiRequest adcSiRequest)
        {
            // This object is replaced by what CheckRequestBody returns below, which is null when
            // the body passes every check.
            AdcSiResponse adcSiResponse = new AdcSiResponse();

          
            MemberOrderRequest memberOrderRequest;
            #region 校验信息
            try
            {
                // Parsing and checking share this try. CheckRequestBody reads request.BODY.Member
                // with no null test, so a null request or body throws there and is answered by the
                // catch below.
                memberOrderRequest = Services.XMLToObject(adcSiRequest.SvcCont, typeof(MemberOrderRequest)) as MemberOrderRequest;
                // A non-null result means a check failed, and its SvcCont already holds the
                // reason. ResultCode and ResultMsg are filled in below.
                adcSiResponse = CheckRequestBody(memberOrderRequest);
                if (memberOrderRequest == null || memberOrderRequest.BODY == null || memberOrderRequest.BODY.Member == null || adcSiResponse != null)
                {
                    if (memberOrderRequest == null || memberOrderRequest.BODY == null || memberOrderRequest.BODY.Member == null)
                    {
                        adcSiResponse.SvcCont ="ADC请求报文不符合规范";
                    }
                   
                    // The whole request is serialized into the debug log entry alongside the
                    // rejection.
                    Logger.LogDebug("促销业务办理接口", "MemberOrderInterface", "adc请求报文不符合规范", Services.ObjectToXML(adcSiRequest));
                    adcSiResponse.ResultCode = "1";
                    adcSiResponse.ResultMsg = "请求报文不符合规范";
                    // Rejected requests are still written to the interface record table before
                    // returning.
                    AddDatalog(adcSiResponse, adcSiRequest);
                    return adcSiResponse;
                }

            }
            catch (Exception ex)
            {
                Logger.LogDebug("促销业务办理接口", "MemberOrderInterface", "校验报文完整性异常\r\n" + ex.Message, "追踪:" + ex.StackTrace);
                adcSiResponse.ResultCode = "1";
                adcSiResponse.ResultMsg = "请求报文不符合规范";
                // The code matches a failed check, but SvcCont marks the case as an exception
                // rather than naming a bad field.
                adcSiResponse.SvcCont = "SI内部错误";
                AddDatalog(adcSiResponse, adcSiRequest);
                return adcSiResponse;
            }
            #endregion
           

            #region 处理请求
            try
            {
                // SyncMemberList returns a response with only SvcCont set, so the code and message
                // are added here.
                adcSiResponse = SyncMemberList(memberOrderRequest.BODY);
                // Code "0" means the member list was processed, not that every member succeeded.
                // Each member's own code and message are inside SvcCont, so a batch in which every
                // member failed still returns "0".
                adcSiResponse.ResultCode = "0";
                adcSiResponse.ResultMsg = "处理成功";
                AddDatalog(adcSiResponse, adcSiRequest);
                return adcSiResponse;
            }
            catch (Exception ex)
            {
                // This is reached when SyncMemberList itself throws, for example when it produced
                // no results. Errors raised while handling a single service are caught inside the
                // handlers and do not reach here.
                Logger.LogDebug("促销业务办理接口", "MemberOrderInterface", "处理成员列表异常\r\n" + ex.Message, "追踪:" + ex.StackTrace);

                adcSiResponse.ResultCode = "1";
                adcSiResponse.ResultMsg = "SI内部错误";
                adcSiResponse.SvcCont = "SI内部错误";
                AddDatalog(adcSiResponse, adcSiRequest);
                return adcSiResponse;
            }
            #endregion
        }

        /// <summary>
        /// 同步成员信息
        /// </summary>
        /// <param name="memberOrderRequestBODY">请求报文体</param>
        /// <returns>响应报文体</returns>
        public static AdcSiResponse SyncMemberList(MemberOrderRequestBODY memberOrderRequestBODY)
        {
            // Only SvcCont is set on this response. The caller sets the code and message.
            AdcSiResponse adcSiResponse = new AdcSiResponse();
            MemberOrderResponse memberOrderResponse = new MemberOrderResponse();
            memberOrderResponse.BODY = new MemberOrderResponseBODY();
            // The array is sized to the request's member count. Each loop pass adds exactly one
            // result, so CopyTo below fills the array exactly.
            memberOrderResponse.BODY.Member = new MemberOrderResponseBODYMember[memberOrderRequestBODY.Member.Length];
            List<MemberOrderResponseBODYMember> resultList = new List<MemberOrderResponseBODYMember>();
            foreach (MemberOrderRequestBODYMember member in memberOrderRequestBODY.Member)
            {
                MemberOrderResponseBODYMember singleResult = new MemberOrderResponseBODYMember();              //处理单个成员结果
                singleResult.MemberMobile = member.MemberMobile;
                singleResult.OptType = member.OptType;
                ResultEnum result = ResultEnum.sucess;                 //操作的结果成功失败情况

                string operationName = string.Empty;                //操作的名称

                // An OptType outside "0" to "5" calls no handler and sets result to fall with an
                // empty operation name. That member then reports code "1" with the message
                // "全部失败".
                switch (member.OptType)
                {
                    // Each case builds the message prefix from the mobile number before calling
                    // the handler, so the prefix appears even when the handler fails.
                    case "0":
                        operationName = "成员" + member.MemberMobile + "开通业务";
                        result = AddMember(member);
                        break;
                    case "2":
                        operationName = "成员" + member.MemberMobile + "注销业务";
                        result = OffMember(member);
                        break;
                    case "3":
                        operationName = "成员" + member.MemberMobile + "恢复业务";
                        result = RegainMember(member);
                        break;
                    case "1":
                        operationName = "成员" + member.MemberMobile + "暂停业务";
                        result = PauseMember(member);
                        break;
                    case "4":
                        operationName = "成员" + member.MemberMobile + "变更业务";
                        result = UpdateMember(member);
                        break;
                    case "5":
                        operationName = "成员" + member.MemberMobile + "预开通业务";
                        result = ReadyOpen(member);
                        break;
                    default:
                        result = ResultEnum.fall;
                        break;
                }
                // Partial and full failure both report code "1", and only the message suffix tells
                // them apart. For example, a member with services A and B where only B fails gets
                // "1" and the prefix followed by "部分失败".
                switch (result)
                {
                    case ResultEnum.sucess:
                        singleResult.ResultCode = "0";
                        singleResult.ResultMsg = operationName + "全部成功";
                        break;
                    case ResultEnum.part:
                        singleResult.ResultCode = "1";
                        singleResult.ResultMsg = operationName + "部分失败";
                        break;
                    case ResultEnum.fall:
                        singleResult.ResultCode = "1";
                        singleResult.ResultMsg = operationName + "全部失败";
                        break;
                    default: break;
                }


                if (singleResult == null)
                {
                    throw new Exception("单个成员处理信息失败\r\n" + Services.ObjectToXML(singleResult));
                }
                resultList.Add(singleResult);
            }
            // This guards the copy and the serialized response against an empty result list.
            if (resultList.Count == 0)
            {
                throw new Exception("成员信息处理失败,结果中没有成员信息");
            }
            // The list keeps request order, so the i-th response member answers the i-th request
            // member.
            resultList.CopyTo(memberOrderResponse.BODY.Member);
            // The per-member results travel as serialized XML inside SvcCont, the same way the
            // request carried its body.
            adcSiResponse.SvcCont = Services.ObjectToXML(memberOrderResponse);
            return adcSiResponse;
        }

        /// <summary>
        /// 开通业务
        /// </summary>
        public static ResultEnum AddMember(MemberOrderRequestBODYMember member)
        {
            // Each service ends in exactly one counter: the success count below or the error count
            // in the catch. The two therefore add up to totalServiceCount when passed to
            // GetResult.
            int totalServiceCount = member.Service.Length;
            int rightServiceCount = 0;
            int errorServiceCount = 0;
            int orderid = 0;
            //遍历没条服务
            foreach (MemberOrderRequestBODYMemberService service in member.Service)
            {
                try
                {
                    //查询业务支持地市信息
                    List<BusinessSupportArea> areaList = BusinessSupportAreaDAL.GetInfoByBusinessCode(service.ServiceCode);
                    // Null means no area is configured for this business. This branch configures
                    // "999" for it and saves the order under "999". An empty list is not null and
                    // goes to the else branch, where no city can match it.
                    if (areaList == null)
                    {
                        // A zero return from SetAreaForBusiness counts as a failure to configure
                        // the area, and the service is not saved.
                        if (BusinessSupportAreaDAL.SetAreaForBusiness("999", service.ServiceCode) == 0)
                        {
                            throw new Exception("新增操作失败,因根据业务编码查询业务地市对应表 为空,根据业务编码查询业务地市对应表失败"
                               + " 信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode + "地区:" + 999);
                        }
                        // Each service draws a fresh order ID before saving, and its extra
                        // parameters below are stored under the ID of the order saved or reused.
                        orderid = PromotionsOrderDAL.GetOrderid();
                        // A non-positive ID is rejected before any order row is written.
                        if (orderid <= 0)
                        {
                            throw new Exception("根据业务编码查询业务地市对应表为空,设置地市为全省的保存定购信息时获取订购ID信息失败");
                        }
                        // A zero or negative return counts as a failed save. A reused order
                        // returns its existing ID, which passes.
                        if (AddOrderData(member, service, "999", ref orderid) <= 0)
                        {
                            throw new Exception("新增操作失败,因为根据业务编码查询业务地市对应表 为空 时保存定购信息失败"
                                 + " 信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode + "地区:" + 999);
                        }
                    }
                    else
                    {

                        // This stays empty when the request has no USERINFOMAP, or no item named
                        // city in any letter case.
                        string cityInRequestXml = string.Empty;
                        if (service.USERINFOMAP != null && service.USERINFOMAP.Length > 0)
                        {
                            foreach (MemberOrderRequestBODYMemberServiceUSERINFOMAP userinfo in service.USERINFOMAP)
                            {
                                // ToLower makes the name match case-insensitive, so "City" and
                                // "CITY" both count. If several items match, the last one wins.
                                if (!string.IsNullOrEmpty(userinfo.ItemName) && userinfo.ItemName.ToLower() == "city")
                                {
                                    cityInRequestXml = userinfo.ItemValue;
                                }
                            }
                        }
                        // A city that is not configured for the business falls back to "999" only
                        // when "999" is configured. Otherwise the city is cleared, so the service
                        // fails below.
                        if (!areaList.Exists(n => n.AreaCode == cityInRequestXml))
                        {
                            // For example, with areas 571 and 999 configured, a request city of
                            // 572 is replaced by 999, while 571 passes the check above unchanged.
                            // With only 571 configured, 572 is cleared.
                            if (areaList.Exists(n => n.AreaCode == "999"))
                            {
                                cityInRequestXml = "999";
                            }
                            else
                            {
                                cityInRequestXml = string.Empty;
                            }
                        }
                       
                        // This is reached when the request gives no city, or one that is not
                        // configured, and "999" is not configured, so the service fails.
                        if (string.IsNullOrEmpty(cityInRequestXml) || string.IsNullOrEmpty(cityInRequestXml.Trim()))
                        {
                            throw new Exception("报文中没有地市参数或参数与配置不一致");
                        }
                        // The ID is drawn only after the city is settled, so a rejected city never
                        // reaches GetOrderid.
                        orderid = PromotionsOrderDAL.GetOrderid();

                        if (orderid <= 0)
                        {
                            throw new Exception("根据业务编码查询业务地市对应表 不为空,设置地市为全省的保存定购信息时获取订购ID信息失败");
                        }

                        if (AddOrderData(member, service, cityInRequestXml, ref orderid) == 0)
                        {
                            throw new Exception("新增操作失败,因为根据业务编码查询业务地市对应表 不为空 时保存定购信息失败"
                                + " 信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode + "地区:" + cityInRequestXml);
                        }
                    }

                    // Every USERINFOMAP item is stored, including the city item. The first item
                    // that fails to save throws and counts the whole service as an error.
                    if (service.USERINFOMAP != null && service.USERINFOMAP.Length > 0)
                    {
                        foreach (MemberOrderRequestBODYMemberServiceUSERINFOMAP userinfo in service.USERINFOMAP)
                        {
                            if (AddServiceUSERINFOMAPData(service.ServiceCode, userinfo, orderid) == 0)
                            {
                                throw new Exception("新增操作失败,因为保存定购信息扩展参数失败"
                                    + " 信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode + "扩展信息:" + Services.ObjectToXML(userinfo));
                            }
                        }
                    }

                    #region 开通通知
                    // The SMS is sent in its own try, so a failed notification is only logged and
                    // the service still counts as a success.
                    try
                    {
                        // The business is looked up by service code to get the port, gateway
                        // business code and SP ID the SMS needs. If the lookup returns null, the
                        // property reads throw into the catch below.
                        BusinessInfo businessInfo = BusinessInfoDAL.GetInfoByADCBusinessCode(service.ServiceCode);
                        string smsContent = "欢迎使用促销通个人收费类产品，你的订购已经开通成功，如需帮助，请回复help";
                        string mobile = member.MemberMobile;
                        string portNo = businessInfo.PortNo;
                        string standardBusinessCode = businessInfo.GateWayBusinessCode;
                        string smsExtension = "";
                        string spID = businessInfo.SPID;
                        // The effect time passed to SendSms is three minutes after now.
                        DateTime effectTime = DateTime.Now.AddMinutes(3.0);
                        NotifyService.SendSms(spID, standardBusinessCode, portNo, mobile, smsContent, smsExtension, effectTime);
                    }
                    catch (Exception ex)
                    {
                        Logger.LogDebug("促销业务办理接口", "发送短信通知用户订购成功", ex.Message, ex.StackTrace);
                    }
                    #endregion

                }
                catch (Exception ex)
                {
                    // continue skips the success count below, so a failed service is counted once,
                    // as an error.
                    Logger.LogDebug("促销业务办理接口", "AddMember", ex.Message, ex.StackTrace);
                    errorServiceCount++;
                    continue;
                }
                rightServiceCount++;
            }
            return GetResult(errorServiceCount, totalServiceCount, rightServiceCount);
        }

        /// <summary>
        /// 注销操作
        /// </summary>
        public static ResultEnum OffMember(MemberOrderRequestBODYMember member)
        {
            // This uses the same counting pattern as AddMember, and GetResult compares the two
            // counters with the total.
            int totalServiceCount = member.Service.Length;
            int rightServiceCount = 0;
            int errorServiceCount = 0;
            foreach (MemberOrderRequestBODYMemberService service in member.Service)
            {
                try
                {
                    // Zero affected rows is treated as having no order to cancel.
                    if (PromotionsOrderDAL.UpdateStatus(member.MemberMobile, service.ServiceCode, (int)Status.off) <= 0)
                    {
                        throw new Exception("注销操作失败,因为该成员的该服务找不到定购信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogDebug("促销业务办理接口", "OffMember", ex.Message, ex.StackTrace);
                    errorServiceCount++;
                    continue;
                }
                rightServiceCount++;
            }
            return GetResult(errorServiceCount, totalServiceCount, rightServiceCount);
        }

        /// <summary>
        /// 恢复定购
        /// 该操作只改定购状态，该业务下订购的产品都恢复到正常状态
        /// </summary>
        public static ResultEnum RegainMember(MemberOrderRequestBODYMember member)
        {
            // For example, resuming two services where one is paused and one is off gives one
            // success and one error, so GetResult returns part.
            int totalServiceCount = member.Service.Length;
            int rightServiceCount = 0;
            int errorServiceCount = 0;
            foreach (MemberOrderRequestBODYMemberService service in member.Service)
            {
                try
                {
                    // This moves an order from pause to normal. An order in any other status
                    // matches no row and is reported as not found.
                    if (PromotionsOrderDAL.UpdateStatus(member.MemberMobile, service.ServiceCode, (int)Status.pause, (int)Status.normal) <= 0)
                    {
                        throw new Exception("恢复操作失败,因为该成员的该服务找不到定购信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogDebug("促销业务办理接口", "RegainMember", ex.Message, ex.StackTrace);
                    errorServiceCount++;
                    continue;
                }
                rightServiceCount++;
            }
            return GetResult(errorServiceCount, totalServiceCount, rightServiceCount);
        }

        /// <summary>
        /// 暂停定购
        /// 该操作只改定购状态，该业务下订购的产品都改到暂停状态
        /// </summary>
        public static ResultEnum PauseMember(MemberOrderRequestBODYMember member)
        {
            // For example, pausing three services that are all normal gives three successes and
            // sucess. If all three are already paused, every update fails and the member gets
            // fall.
            int totalServiceCount = member.Service.Length;
            int rightServiceCount = 0;
            int errorServiceCount = 0;
            foreach (MemberOrderRequestBODYMemberService service in member.Service)
            {
                try
                {
                    // This moves an order from normal to pause. An order that is not currently
                    // normal counts as a failure.
                    if (PromotionsOrderDAL.UpdateStatus(member.MemberMobile, service.ServiceCode, (int)Status.normal, (int)Status.pause) <= 0)
                    {
                        throw new Exception("暂停操作失败,因为该成员的该服务找不到定购信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode);
                    }

                }
                catch (Exception ex)
                {
                    Logger.LogDebug("促销业务办理接口", "PauseMember", ex.Message, ex.StackTrace);
                    errorServiceCount++;
                    continue;
                }
                rightServiceCount++;
            }
            return GetResult(errorServiceCount, totalServiceCount, rightServiceCount);
        }

        /// <summary>
        /// 变更操作
        /// 该操作不改变当前定购状态，将该服务对应的扩展参数删除，并重新增加
        /// </summary>
        public static ResultEnum UpdateMember(MemberOrderRequestBODYMember member)
        {

            int totalServiceCount = member.Service.Length;
            int rightServiceCount = 0;
            int errorServiceCount = 0;
            foreach (MemberOrderRequestBODYMemberService service in member.Service)
            {
                try
                {
                    // The lookup is keyed by mobile and service code alone. No area or status is
                    // passed.
                    PromotionsOrder order = PromotionsOrderDAL.GetInfoByMobileAndServiceCode(member.MemberMobile, service.ServiceCode);
                    if (order != null)
                    {
                        // Old extras are deleted before the new ones are added, so the request's
                        // USERINFOMAP becomes the full set. An empty or missing USERINFOMAP leaves
                        // the order with no extras.
                        ParamOfPromotionsOrderDAL.DelDataByOrderid(order.OrderID);
                    }
                    else
                    {
                        throw new Exception("变更操作失败,因为该成员的该服务找不到定购信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode);
                    }
                    //开始添加扩展参数
                    if (service.USERINFOMAP != null && service.USERINFOMAP.Length > 0)
                    {
                        foreach (MemberOrderRequestBODYMemberServiceUSERINFOMAP userinfo in service.USERINFOMAP)
                        {
                            // New extras are added under the found order's OrderID, the same key
                            // DelDataByOrderid cleared.
                            if (AddServiceUSERINFOMAPData(service.ServiceCode, userinfo, order.OrderID) == 0)
                            {
                                throw new Exception("成员" + member.MemberMobile + "变更的业务" + service.ServiceCode + "新增时失败,扩展参数名称:" + userinfo.ItemName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorServiceCount++;
                    Logger.LogDebug("促销业务办理接口", "UpdateMember", ex.Message, "追踪:" + ex.StackTrace);
                    continue;
                }
                rightServiceCount++;
            }
            return GetResult(errorServiceCount, totalServiceCount, rightServiceCount);

        }

        /// <summary>
        /// 预开通操作
        /// 该操作只做校验，服务支持地市为全省则允许预开通，否则如果地市与预开通地市相同，则允许预开通，不相同不允许预开通
        /// </summary>
        public static ResultEnum ReadyOpen(MemberOrderRequestBODYMember member)
        {

            // Nothing is written here. Each service only passes or fails a check against its
            // configured areas.
            int totalServiceCount = member.Service.Length;
            int rightServiceCount = 0;
            int errorServiceCount = 0;
            foreach (MemberOrderRequestBODYMemberService service in member.Service)
            {
                try
                {
                    List<BusinessSupportArea> areaList = BusinessSupportAreaDAL.GetInfoByBusinessCode(service.ServiceCode);
                    //如果查找不到地市信息则认为全省开通
                    if (areaList == null)
                    {
                        rightServiceCount++;
                        continue;
                    }
                    //如果地市为999则认为全省开通
                    if (areaList.Exists(n => n.AreaCode == "999"))
                    {
                        rightServiceCount++;
                        continue;
                    }
                    // Once a city has to be matched, a service with no extras fails at once.
                    if (service.USERINFOMAP == null || service.USERINFOMAP.Length == 0)
                    {
                        throw new Exception("预开通操作失败,因为预开通没有开通地市信息:成员:" + member.MemberMobile + "服务:" + service.ServiceCode);
                    }
                    // This stays empty when no item is named city. The match below then fails
                    // unless a configured area code is itself empty.
                    string cityCode = "";
                    //以下做是为了区分扩展参数顺序不对的问题
                    foreach (MemberOrderRequestBODYMemberServiceUSERINFOMAP userinfo in service.USERINFOMAP)
                    {
                        // ItemName is not null-tested here. On the MemberOrderInterface path,
                        // CheckRequestBody has already rejected blank names in a non-empty
                        // USERINFOMAP. If several items are named city, the last one wins.
                        if (userinfo.ItemName.ToLower() == "city")
                        {
                            cityCode = userinfo.ItemValue;
                        }
                    }
                    // For example, with areas 571 and 572 configured and a city item of 572, the
                    // service passes. A city of 573 throws below and counts as an error.
                    if (areaList.Exists(n => n.AreaCode == cityCode))
                    {
                        rightServiceCount++;
                        continue;
                    }

                    throw new Exception("预开通操作失败,因为业务扩展参数表和查找到的数据不一致:成员:" + member.MemberMobile + "服务:" + service.ServiceCode);

                }
                catch (Exception ex)
                {
                    // The catch is the last step of the loop body, so no continue is needed. The
                    // success paths have already counted themselves and continued.
                    errorServiceCount++;
                    Logger.LogDebug("促销业务办理接口", "UpdateMember", ex.Message, "追踪:" + ex.StackTrace);
                }
            }
            return GetResult(errorServiceCount, totalServiceCount, rightServiceCount);


        }
        /// <summary>
        /// 获取单个成员操作结果成功失败情况
        /// </summary>
        /// <param name="errorServiceCount">失败服务的数量</param>
        /// <param name="memberServiceCount">成员的所有服务数</param>
        /// <param name="rightServiceCount">成功的数量</param>
        public static ResultEnum GetResult(int errorServiceCount, int memberServiceCount, int rightServiceCount)
        {
            // Success is checked first, so zero services (right 0 equals total 0) gives sucess.
            // For example, a total of 3 with right 1 and error 2 matches neither equality and
            // returns part, and right 0 with error 3 returns fall.
            if (rightServiceCount == memberServiceCount)
            {
                return ResultEnum.sucess;
            }
            else if (errorServiceCount == memberServiceCount)
            {
                return ResultEnum.fall;
            }
            else
            {
                return ResultEnum.part;
            }
        }

        /// <summary>
        /// 增加日志数据
        /// </summary>
        private static void AddDatalog(AdcSiResponse adcSiResponse, AdcSiRequest adcSiRequest)
        {

            // Every failure inside is caught and logged, so recording a response cannot change
            // what MemberOrderInterface returns.
            try
            {

                PromotionsInterfaceRecord promotionsInterfaceRecord = new PromotionsInterfaceRecord();
                promotionsInterfaceRecord.ActionCode = adcSiRequest.ActionCode;
                promotionsInterfaceRecord.ApplicationID = adcSiRequest.SIAppID;
                promotionsInterfaceRecord.AreaCode = "200";
                promotionsInterfaceRecord.BipCode = adcSiRequest.BizCode;
                promotionsInterfaceRecord.CreateTime = DateTime.Now;
                // This is the same -1 that AddOrderData and AddServiceUSERINFOMAPData write as
                // their user.
                promotionsInterfaceRecord.CreateUser = -1;
                promotionsInterfaceRecord.DealKind = '0';
                promotionsInterfaceRecord.DealTime = System.DateTime.Now.ToString();
                // The request and response XML, the result code and the message are stored only
                // when a response object is given.
                if (adcSiResponse != null)
                {
                    // Both objects are serialized with ObjectToXML and parsed back as XElement, so
                    // the record holds them as XML trees.
                    promotionsInterfaceRecord.Params = Services.XMLToObject(Services.ObjectToXML(adcSiRequest), typeof(System.Xml.Linq.XElement)) as System.Xml.Linq.XElement;
                    promotionsInterfaceRecord.ResponseParams = Services.XMLToObject(Services.ObjectToXML(adcSiResponse), typeof(System.Xml.Linq.XElement)) as System.Xml.Linq.XElement;
                    promotionsInterfaceRecord.ResponseCode = adcSiResponse.ResultCode;
                    promotionsInterfaceRecord.ResponseDesc = adcSiResponse.ResultMsg;
                }
                promotionsInterfaceRecord.Pri = '0';
                promotionsInterfaceRecord.ResponseTime = DateTime.Now;
                promotionsInterfaceRecord.TestFlag = '1';
                // Any request TestFlag other than 0 is recorded as '1'.
                if (adcSiRequest.TestFlag == 0)
                {
                    promotionsInterfaceRecord.TestFlag = '0';
                }
                promotionsInterfaceRecord.TransId = adcSiRequest.TransID;
                promotionsInterfaceRecord.Version = adcSiRequest.Version;

                // A zero return from Add counts as a failure and is logged through the catch.
                if (PromotionsInterfaceRecordDAL.Add(promotionsInterfaceRecord) == 0)
                    throw new Exception("添加日志信息失败");
            }
            catch (Exception ex)
            {
                Logger.LogDebug("促销业务办理接口", "ReadyOpen", "添加日志信息失败", ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// 保存定购信息
        /// </summary>
        /// <param name="member">成员</param>
        /// <param name="service">服务</param>
        /// <param name="areaCode">地市编码</param>
        /// <param name="orderid">订购ID，沿用已存在的订购时改为其订购ID</param>
        private static int AddOrderData(MemberOrderRequestBODYMember member, MemberOrderRequestBODYMemberService service, string areaCode, ref int orderid)
        {
            //判断数据是否已经存在
            PromotionsOrder existOrder = PromotionsOrderDAL.GetInfo(member.MemberMobile, service.ServiceCode, areaCode, (int)Status.normal);
            // An order already normal for the same mobile, service and area is reused, and
            // its ID is returned instead of a new row being inserted. That ID is non-zero for an
            // existing row, so the caller treats it as success, and orderid becomes its OrderID.
            if (existOrder != null)
            {
                orderid = existOrder.OrderID;
                return existOrder.ID;
            }
            else
            {
                // A new row gets the caller's orderid and status normal, so a later call with the
                // same mobile, service and area finds it and reuses it.
                PromotionsOrder promotionsOrder = new PromotionsOrder();
                promotionsOrder.AreaCode = areaCode;
                promotionsOrder.CreateTime = System.DateTime.Now;
                promotionsOrder.CreateUser = -1;
                try
                {
                    // An unparsable or null BeginDate falls back to now instead of failing the
                    // save.
                    promotionsOrder.EffectTime = System.DateTime.Parse(member.BeginDate);
                }
                catch
                {
                    promotionsOrder.EffectTime = System.DateTime.Now;
                }
                // A null EndDate leaves ExpireTime as the new object has it, while an unparsable
                // one sets it to null.
                if (member.EndDate != null)
                {
                    try
                    {
                        promotionsOrder.ExpireTime = System.DateTime.Parse(member.EndDate);
                        // A date more than ten years in the past is stored as no expiry. For
                        // example, an EndDate of 1900-01-01 becomes null.
                        if (promotionsOrder.ExpireTime < System.DateTime.Now.AddYears(-10))
                        {
                            promotionsOrder.ExpireTime = null;
                        }
                    }
                    catch
                    {
                        promotionsOrder.ExpireTime = null;
                    }
                }
                promotionsOrder.Mobile = member.MemberMobile;
                promotionsOrder.ModifyTime = System.DateTime.Now;
                promotionsOrder.ModifyUser = -1;
                promotionsOrder.OrderID = orderid;
                promotionsOrder.ServiceCode = service.ServiceCode;
                promotionsOrder.ServiceName = service.ServiceName;
                promotionsOrder.Status = (int)Status.normal;
                // The return of Add goes back to the caller, which treats zero as failure.
                return PromotionsOrderDAL.Add(promotionsOrder);
            }
        }

        /// <summary>
        /// 保存定购信息扩展参数
        /// </summary>
        private static int AddServiceUSERINFOMAPData(string serviceCode, MemberOrderRequestBODYMemberServiceUSERINFOMAP userinfomap, int orderid)
        {
            // One row is written per extra item, keyed by order ID and service code. Name and
            // value are copied as given, so AddMember stores its city item here too.
            ParamOfPromotionsOrder paramOfPromotionsOrder = new ParamOfPromotionsOrder();
            paramOfPromotionsOrder.CreateTime = System.DateTime.Now;
            paramOfPromotionsOrder.CreateUser = -1;
            paramOfPromotionsOrder.ModifyTime = System.DateTime.Now;
            paramOfPromotionsOrder.ModifyUser = -1;
            paramOfPromotionsOrder.OrderID = orderid;
            paramOfPromotionsOrder.ParamName = userinfomap.ItemName;
            paramOfPromotionsOrder.ParamValue = userinfomap.ItemValue;
            paramOfPromotionsOrder.ServiceCode = serviceCode;

            return ParamOfPromotionsOrderDAL.Add(paramOfPromotionsOrder);
        }

        #region 校验信息



        /// <summary>
        /// 确认请求报文体数据完整性
        /// </summary>
        /// <param name="request">请求报文</param>
        /// <returns>校验不通过时的响应，通过时为null</returns>
        public static AdcSiResponse CheckRequestBody(MemberOrderRequest request)
        {
            // Checks stop at the first problem, and SvcCont names the member or service involved.
            // ResultCode is left for the caller to set.
            AdcSiResponse adcSiResponse = new AdcSiResponse();
            //基于成员进行检查
            if (request.BODY.Member.Length == 0)
            {
                adcSiResponse.SvcCont = "成员列表不能为空";
                return adcSiResponse;

            }
            foreach (MemberOrderRequestBODYMember member in request.BODY.Member)
            {
                // Whitespace-only values fail like empty ones, here and for every field below,
                // because each check also tests the trimmed string.
                if (string.IsNullOrEmpty(member.MemberMobile) || string.IsNullOrEmpty(member.MemberMobile.Trim()))
                {
                    adcSiResponse.SvcCont = "成员列表中成员号码不能为空";
                    return adcSiResponse;
                }
                string memberName = "成员" + member.MemberMobile;

                if (string.IsNullOrEmpty(member.OptType) || string.IsNullOrEmpty(member.OptType.Trim()))
                {
                    adcSiResponse.SvcCont = memberName + "操作编码不能为空";
                    return adcSiResponse;
                }

                // Without at least one service, a handler would pass a total of zero to GetResult
                // and report success, so an empty list is rejected here.
                if (member.Service.Length == 0)
                {
                    adcSiResponse.SvcCont = memberName + "服务列表不能为空";
                    return adcSiResponse;
                }

                //遍历服务
                foreach (MemberOrderRequestBODYMemberService memberOrderRequestBODYMemberService in member.Service)
                {
                    if (string.IsNullOrEmpty(memberOrderRequestBODYMemberService.ServiceCode) || string.IsNullOrEmpty(memberOrderRequestBODYMemberService.ServiceCode.Trim()))
                    {
                        adcSiResponse.SvcCont = memberName + "的服务列表中不能存在业务编码为空的信息";
                        return adcSiResponse;
                    }
                    string serviceFullName = memberName + "的服务编码" + memberOrderRequestBODYMemberService.ServiceCode;
                    if (string.IsNullOrEmpty(memberOrderRequestBODYMemberService.ServiceName) || string.IsNullOrEmpty(memberOrderRequestBODYMemberService.ServiceName.Trim()))
                    {
                        adcSiResponse.SvcCont = serviceFullName + "业务名称不能为空";
                        return adcSiResponse;
                    }

                    // USERINFOMAP itself is optional. Only items that are present must have a
                    // non-blank name and value.
                    if (memberOrderRequestBODYMemberService.USERINFOMAP != null && memberOrderRequestBODYMemberService.USERINFOMAP.Length > 0)
                    {
                        foreach (MemberOrderRequestBODYMemberServiceUSERINFOMAP userinfo in memberOrderRequestBODYMemberService.USERINFOMAP)
                        {
                            if (string.IsNullOrEmpty(userinfo.ItemName) || string.IsNullOrEmpty(userinfo.ItemName.Trim()))
                            {
                                adcSiResponse.SvcCont = serviceFullName + "中已经存在的扩展信息名称不能为空";
                                return adcSiResponse;
                            }
                            if (string.IsNullOrEmpty(userinfo.ItemValue) || string.IsNullOrEmpty(userinfo.ItemValue.Trim()))
                            {
                                adcSiResponse.SvcCont = serviceFullName + "中已经存在的扩展信息" + userinfo.ItemName + "的扩展信息值不能为空";
                                return adcSiResponse;
                            }
                        }
                    }
                }
            }
            // Null signals that every check passed, which MemberOrderInterface tests for.
            return null;
        }
        #endregion
    }
}
