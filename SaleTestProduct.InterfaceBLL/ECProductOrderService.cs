/*
 * Handles a product-order synchronisation request. The XML in SvcCont is deserialised into an
 * ADCProvisioningRequest, checked, and then written inside a single TransactionScope as one order
 * row plus its service, attribute and manager rows. Checks run in a fixed order (body present,
 * required fields filled, product operation code against whether the order exists, then each
 * service's operation code against the stored services), and the first failing stage becomes a
 * DataErr response. SaveData chooses between update and insert from the order found by ECCode and
 * PrdOrdNum. Any exception from parsing through saving leaves the transaction uncompleted, is
 * logged, and becomes an Err response; every response echoes the request's header fields.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using SaleTestProduct.Utility;
using SaleTestProduct.Model.InterfaceXSD.SI.ECProductOrder;

namespace SaleTestProduct.InterfaceBLL
{
    public class ECProductOrderService
    {
        /// <summary>
        /// Always returns a response: the DataErr response from CheckData, a Success response after
        /// the transaction commits, or an Err response when anything throws. Example: a request
        /// whose BODY is missing gets a DataErr response, and nothing is looked up or written.
        /// </summary>
        public static Proxy.AdcSiResponse ECProductOrderSync(Proxy.AdcSiRequest adcSiRequest)
        {
            Proxy.AdcSiResponse response = new Proxy.AdcSiResponse();
            // The try also covers deserialisation, so an exception from parsing, lookup or saving
            // ends in the catch below rather than escaping to the caller.
            try
            {
                //解析传入的XML为Object
                ADCProvisioningRequest request = Services.XMLToObject(adcSiRequest.SvcCont, typeof(ADCProvisioningRequest)) as ADCProvisioningRequest;

                //检查数据
                response = CheckData(request, adcSiRequest);
                //是否包含错误信息
                if (response != null)
                {
                    //返回错误信息
                    return response;
                }

                // The order is looked up again after validation. A non-null result sends SaveData
                // down its update branch, and null sends it down the insert branch.
                ECProductOrderInfo info = ECProductOrderInfoBLL.GetInfoByECCodeAndECPrdCode(request.BODY.ECCode, request.BODY.PrdOrdNum);


                //存入数据
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    // SaveData throws on any failed write. The exception skips Complete, so
                    // disposing the scope rolls back every row already written for this request.
                    SaveData(request, info);
                    transactionScope.Complete();
                }
                // This is built only after the scope has completed and been disposed, so a Success
                // response means the writes were committed.
                response = CreateResponse(ReturnType.Success, string.Empty, adcSiRequest);

                return response;

            }
            catch (Exception ex)
            {
                // The full exception text goes only to the log; the caller receives a fixed
                // internal-error message.
                Logger.LogDebug("ECProductOrderService", "ECProductOrderSync", ex.ToString(), "集团订购信息同步");
                response = CreateResponse(ReturnType.Err, "SI内部异常", adcSiRequest);
            }

            // Reached only through the catch, so it carries the Err response.
            return response;
           
        }


        /// <summary>
        /// Returns null when every check passes, otherwise a DataErr response for the first stage
        /// that fails; the caller treats any non-null result as final. The order lookup uses the
        /// same ECCode and PrdOrdNum key that ECProductOrderSync uses later.
        /// </summary>
        private static Proxy.AdcSiResponse CheckData(ADCProvisioningRequest request, Proxy.AdcSiRequest adcSiRequest)
        {
            Proxy.AdcSiResponse response = new Proxy.AdcSiResponse();

            //检查请求体是否为空
            if (!CheckRequestBody(request))
            {
                response = CreateResponse(ReturnType.DataErr, "报文数据不完整", adcSiRequest);
                return response;
            }

            //检查数据是否为空
            string errorMessage = CheckRequestBodyForData(request);

            // Every missing field is reported together in one message, whereas each later check
            // stops at the first problem.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                response = CreateResponse(ReturnType.DataErr, "报文数据不完整" + errorMessage, adcSiRequest);
                return response;
            }
           
            //检查订购信息是否存在
            ECProductOrderInfo info = ECProductOrderInfoBLL.GetInfoByECCodeAndECPrdCode(request.BODY.ECCode, request.BODY.PrdOrdNum);



            //检查数据是否符合规范(产品级)
            string productResponse = CheckRequestDataForOptType(info, request.BODY.OptType);

            if (!string.IsNullOrEmpty(productResponse))
            {
                response = CreateResponse(ReturnType.DataErr, productResponse, adcSiRequest);
                return response;
            }

            //检查数据是否符合规范(业务级)
            string serviceResponse;
            // Services are checked in request order, and the first rejected service ends
            // validation, so any services after it are never examined.
            foreach (ADCProvisioningRequestBODYService service in request.BODY.Service)
            {
                serviceResponse = CheckRequestDataForServiceOptType(service, info, request.BODY.OptType);
                if (!string.IsNullOrEmpty(serviceResponse))
                {
                    response = CreateResponse(ReturnType.DataErr, serviceResponse, adcSiRequest);
                    return response;
                }
            }
            //检查数据通过
            return null;
        }


        /// <summary>
        /// Branches on the product operation. Because validation has already passed, OptType "1"
        /// implies info is not null, and OptType "0" implies info is null, so the else branch
        /// handles the create case.
        /// </summary>
        private static void SaveData(ADCProvisioningRequest request, ECProductOrderInfo info)
        {
           

            //优先级不能修改

            //订购信息已经存在
            if (request.BODY.OptType == "1" || info != null)
            {
                // The existing row is overwritten in full, including CreateTime, and OrderStatus
                // is reset to Normal.
                info.AccessNo = request.BODY.AccessNo;
                info.CreateTime = System.DateTime.Now;
                info.ECAccessPort = request.BODY.ECAccessPort;
                info.ECCode = request.BODY.ECCode;
                info.ECName = request.BODY.ECName;
                info.ECPrdCode = request.BODY.PrdOrdNum;
                info.EffectTime = Convert.ToDateTime(request.BODY.StartEfft);
                info.ExpireTime = Convert.ToDateTime(request.BODY.EndEfft);
                info.ModifyTime = System.DateTime.Now;
                info.OrderStatus = (int)ECProductOrderInfo.OperationType.Normal;
                info.ProductCode = request.BODY.PrdCode;
                // The product name is looked up from the product code rather than taken from the
                // request.
                info.ProductName = ECProductOrderInfoBLL.GetPrdName(info.ProductCode);

                //优先级不允许修改
                int orderinfoid = ECProductOrderInfoBLL.Update(info);

                // The integer returned by Update is used as the order id for the service and
                // manager rows. A negative value throws before any of those rows is touched.
                if (orderinfoid < 0)
                {
                    throw new Exception("产品级数据保存错误");
                }

                //修改业务数据
                UpdateServiceData(request.BODY.Service, orderinfoid);

                //修改下管理员信息
                UpdateManagerInfo(string.Empty, string.Empty, request.BODY.AdminUser, orderinfoid, request.BODY.AdminUser, string.Empty);
            }
            else
            {
                #region /*插入数据代码开始*/
                //添加新的信息
                ECProductOrderInfo newInfo = new ECProductOrderInfo();
                newInfo.AccessNo = request.BODY.AccessNo;
                newInfo.CreateTime = System.DateTime.Now;
                newInfo.ECAccessPort = request.BODY.ECAccessPort;
                newInfo.ECCode = request.BODY.ECCode;
                newInfo.ECName = request.BODY.ECName;
                newInfo.ECPrdCode = request.BODY.PrdOrdNum;
                newInfo.EffectTime = Convert.ToDateTime(request.BODY.StartEfft);
                newInfo.ExpireTime = Convert.ToDateTime(request.BODY.EndEfft);
                newInfo.ModifyTime = System.DateTime.Now;
                newInfo.OrderStatus = (int)ECProductOrderInfo.OperationType.Normal;
                newInfo.ProductCode = request.BODY.PrdCode;
                newInfo.ProductName = ECProductOrderInfoBLL.GetPrdName(newInfo.ProductCode);

                // Add's result is the id that the new service, attribute and manager rows are
                // keyed on. A negative value aborts the whole transaction.
                int addorderid = ECProductOrderInfoBLL.Add(newInfo);
                if (addorderid < 0)
                {
                    throw new Exception("产品级数据保存错误");
                }

                //保存业务数据
                SaveServiceData(request.BODY.Service, newInfo, addorderid);

                //保存产品配置项扩展属性
                if (request.BODY.PARAMMAP != null && request.BODY.PARAMMAP.Length > 0)
                {
                    // Product-level attributes are stored with type 1 and service order id 0,
                    // which SaveAttr treats as no service link. They are written only when the
                    // order is created, not in the update branch.
                    foreach (ADCProvisioningRequestBODYPARAMMAP paraprd in request.BODY.PARAMMAP)
                    {
                        SaveAttr(paraprd.PARAMNAME, paraprd.PARAMVALUE, 1, addorderid, 0);
                    }
                }

                //保存管理员信息
                SaveManagerInfo(string.Empty, string.Empty, request.BODY.AdminUser, addorderid, request.BODY.AdminUser, string.Empty);
                #endregion
            }
            
        }

        /// <summary>
        /// Inserts a manager row for the order. Callers pass empty strings for email, mobile and
        /// password, and pass the admin user name as both the name and the account. A negative
        /// result throws, which rolls back the transaction.
        /// </summary>
        private static void SaveManagerInfo(string email, string mobile, string name, int orderid, string useraccount, string userpass)
        {
            ECProductManager manager = new ECProductManager();
            manager.CreateTime = System.DateTime.Now;
            manager.Email = email;
            manager.Mobile = mobile;
            manager.ModifyTime = System.DateTime.Now;
            manager.Name = name;
            manager.OrderID = orderid;
            manager.UserAccount = useraccount;
            manager.UserPwd = userpass;

            int result = ECProductManagerBLL.AddInfo(manager);
            if (result < 0)
                throw new Exception("保存管理员信息错误: orderid  : " + orderid);
        }

        /// <summary>
        /// Changes the manager already linked to the order. When no manager is found, nothing is
        /// written and no error is raised; no manager row is created in that case.
        /// </summary>
        private static void UpdateManagerInfo(string email, string mobile, string name, int orderid, string useraccount, string userpass)
        {
            ECProductManager manager = ECProductManagerBLL.GetInfoByOrderid(orderid);
            if (manager != null)
            {
                // The caller passes empty strings for these values, so an update clears any stored
                // email, mobile and password.
                manager.Email = email;
                manager.Mobile = mobile;
                manager.Name = name;
                manager.UserAccount = useraccount;
                manager.UserPwd = userpass;

                // No row updated throws and rolls back the transaction.
                if (ECProductManagerBLL.Update(manager) <= 0)
                    throw new Exception("修改管理员信息失败: orderid " + orderid);
            }
        }


        /// <summary>
        /// Updates the services that already exist under the order; a service code with no match
        /// is a new service and is inserted under the order.
        /// </summary>
        private static void UpdateServiceData(ADCProvisioningRequestBODYService[] services, int orderid)
        {
            foreach (ADCProvisioningRequestBODYService service in services)
            {
                // The list is reloaded for every request service, so a service inserted in an
                // earlier iteration counts as existing in later ones. A service code repeated in
                // one request is therefore inserted once and then updated.
                List<ECOrderServiceInfo> serviceInfoList = ECOrderServiceInfoBLL.GetInfoByOrderID(orderid);
                if (!serviceInfoList.Exists(n => n.ServiceCode == service.ServiceCode))
                {
                    // The list in hand was read before this insert, so the loop below finds no
                    // match and does not update the new row again.
                    SaveServiceData(new ADCProvisioningRequestBODYService[] { service }, null, orderid);
                }

                foreach (ECOrderServiceInfo info in serviceInfoList)
                {
                    if (info.ServiceCode == service.ServiceCode)
                    {
                        // The row is re-read by order id and service code before it is changed.
                        // Fields not set below, such as CreateTime and OrderID, keep their stored
                        // values.
                        ECOrderServiceInfo serviceInfo = ECOrderServiceInfoBLL.GetInfoByOrderIDAndServiceCode(orderid, service.ServiceCode);
                        if (serviceInfo != null)
                        {
                             serviceInfo.EffectTime = Convert.ToDateTime(service.StartEfft);
                            serviceInfo.ExpireTime = Convert.ToDateTime(service.EndEfft);
                            serviceInfo.ModifyTime = System.DateTime.Now;
                            serviceInfo.ServiceCode = service.ServiceCode;
                            serviceInfo.ServiceName = service.ServiceName;
                          
                            // Only OptType "3" (cancel) changes the status, to 2; any other value
                            // leaves the stored status unchanged.
                            if (service.OptType=="3")
                            {
                                //停用状态
                                serviceInfo.ServiceOrderStatus = 2;
                            }
                            // A result of zero or less throws, which rolls back the whole request.
                            // On success the inner loop stops, so at most one stored row per
                            // service code is updated.
                            if (ECOrderServiceInfoBLL.Update(serviceInfo) <= 0)
                            {
                                throw new Exception("修改业务信息失败: orderid " + orderid + ",servicecode:" + service.ServiceCode);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Inserts every service as a new row under the order, with status 1, or 2 when OptType
        /// is "3".
        /// </summary>
        private static void SaveServiceData(ADCProvisioningRequestBODYService[] services, ECProductOrderInfo orderInfo,int orderid)
        {
            foreach (ADCProvisioningRequestBODYService service in services)
            {
                #region /*插入数据代码开始*/
                ECOrderServiceInfo info = new ECOrderServiceInfo();
                info.CreateTime = System.DateTime.Now;
                info.EffectTime =Convert.ToDateTime( service.StartEfft);
                info.ExpireTime = Convert.ToDateTime(service.EndEfft);
                info.ModifyTime = System.DateTime.Now;
                info.OrderID =orderid;
                info.ServiceCode = service.ServiceCode;
                info.ServiceName = service.ServiceName;
                info.ServiceOrderStatus = 1;
                if (service.OptType == "3")
                {
                    //停用状态
                    info.ServiceOrderStatus = 2;
                }

                // The returned id links this service's own attributes to its row. A negative value
                // throws before any attribute is saved.
                int serviceinfoid = ECOrderServiceInfoBLL.AddInfo(info);
                if (serviceinfoid < 0)
                {
                    throw new Exception("保存业务信息错误 :" + orderid + "servicecode: " + service.ServiceCode);
                }

                //保存扩展属性
                if (service.PARAMMAP != null && service.PARAMMAP.Length > 0)
                {
                    foreach (ADCProvisioningRequestBODYServicePARAMMAP paraservice in service.PARAMMAP)
                    {
                        // Service attributes use type 2 with the order id and the service order id.
                        SaveAttr(paraservice.PARAMNAME, paraservice.PARAMVALUE, 2, orderid, serviceinfoid);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Inserts one extended-attribute row; callers pass type 1 for product-level attributes and
        /// type 2 for service-level ones. ServiceOrderID is set only when serviceorderid is
        /// positive, so product attributes, which are passed 0, keep the model's default. Example:
        /// SaveAttr(n, v, 2, 15, 42) stores OrderID 15 and ServiceOrderID 42.
        /// </summary>
        private static void SaveAttr(string name, string value, int type, int orderid, int serviceorderid)
        {
            ECProductAttr attrInfo = new ECProductAttr();
            if (serviceorderid > 0)
            {
                attrInfo.ServiceOrderID = serviceorderid;
            }
            attrInfo.AppendAttrName = name;
            attrInfo.AppendAttrValue = value;
            attrInfo.AttrType = type;
            attrInfo.OrderID = orderid;
            attrInfo.CreateTime = DateTime.Now;
            attrInfo.ModifyTime = DateTime.Now;

            // A negative result throws, rolling back the order, its services and all attributes
            // saved so far.
            if (ECProductAttrBLL.AddInfo(attrInfo) < 0)
            {
                throw new Exception("保存扩展属性失败");
            }            
        }


        /// <summary>
        /// Returns an empty string when the service's operation code fits the product operation and
        /// the stored services, otherwise a message. The code must be 0 to 3. With product code 0,
        /// only service code 0 passes. Code 1 is refused when the service already exists. Codes 2
        /// and 3 need an existing service. Code 2 is refused when the stored status is 2. Code 0
        /// has no existence check. Example: product code 1, service code 2 and a stored row with
        /// status 2 give the cannot-modify-cancelled message.
        /// </summary>
        private static string CheckRequestDataForServiceOptType(ADCProvisioningRequestBODYService service, ECProductOrderInfo info,string prdOptType)
        {
            if (service.OptType != "0" &&
                service.OptType != "1" &&
                service.OptType != "2" &&
                service.OptType != "3")
            {
                return "业务级操作码不符合规范";
            }
            if (prdOptType == "0" && 
                (service.OptType == "1" || service.OptType == "2" || service.OptType == "3"))
            {
                return "产品级为新增时,业务级必须是新增";
            }
            //查询该产品下面是否存在这个业务
            ECOrderServiceInfo serviceInfo=null;

            // With no order (which after the product check means product code 0), there is nothing
            // to look up, so serviceInfo stays null and only service code 0 can reach this point.
            if (info != null)
            {
                 // The order's SeqNo serves as the order id of its service rows.
                 serviceInfo = ECOrderServiceInfoBLL.GetInfoByOrderIDAndServiceCode(info.SeqNo, service.ServiceCode);
            }
            if (service.OptType == "1" && serviceInfo != null)
            {
                return "不能新增已经存在的业务";
            }
            if (service.OptType == "2" && serviceInfo == null)
            {
                return "不能修改不存在的业务";
            }
            if (service.OptType == "3" && serviceInfo == null)
            {
                return "不能注销不存在的业务";
            }
            if (serviceInfo != null &&
                serviceInfo.ServiceCode == service.ServiceCode &&
                service.OptType == "2" &&
                serviceInfo.ServiceOrderStatus == 2)
            {
                return "不能修改已经注销的业务";
            }
            return string.Empty;
        }

        /// <summary>
        /// The product operation code must be 0 or 1. Code 0 passes only when no order exists for
        /// the ECCode and PrdOrdNum, and code 1 passes only when one does. SaveData relies on these
        /// two outcomes to choose insert or update.
        /// </summary>
        private static string CheckRequestDataForOptType(ECProductOrderInfo info, string type)
        {
            if (type != "0" &&
                type != "1")
            {
                return "产品级操作码不符合规范";
            }
            if (type == "0" && info != null)
            {
                return "不能新增已经存在的订购";
            }
            if (type == "1" && info == null)
            {
                return "不能修改不存在的订购信息";
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns false when deserialisation produced no request or the request has no BODY. The
        /// as-cast yields null for a null result or any other type. Every later check dereferences
        /// request.BODY, so this check must run first.
        /// </summary>
        private static bool CheckRequestBody(ADCProvisioningRequest request)
        {
            if (request != null && request.BODY != null)
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Collects a comma-terminated label for every required field that is null, empty or
        /// whitespace-only, and returns them as one message; an empty string means nothing is
        /// missing. Only presence is checked. Dates are parsed later by Convert.ToDateTime, so a
        /// date that cannot be parsed throws during saving and becomes an Err response rather than
        /// a DataErr.
        /// </summary>
        private static string CheckRequestBodyForData(ADCProvisioningRequest request)
        {
            string errorMessage = string.Empty;

            if (string.IsNullOrEmpty(request.BODY.SICode) || string.IsNullOrEmpty(request.BODY.SICode.Trim()))
            {
                errorMessage += "SI编码,";
            }

            if (string.IsNullOrEmpty(request.BODY.SIName) || string.IsNullOrEmpty(request.BODY.SIName.Trim()))
            {
                errorMessage += "SI名称,";
            }

            if (string.IsNullOrEmpty(request.BODY.OptType) || string.IsNullOrEmpty(request.BODY.OptType.Trim()))
            {
                errorMessage += "操作类型,";
            }

            if (string.IsNullOrEmpty(request.BODY.ECCode) || string.IsNullOrEmpty(request.BODY.ECCode.Trim()))
            {
                errorMessage += "集团客户编码,";
            }
            if (string.IsNullOrEmpty(request.BODY.ECName) || string.IsNullOrEmpty(request.BODY.ECName.Trim()))
            {
                errorMessage += "集团客户名称,";
            }
            if (string.IsNullOrEmpty(request.BODY.PrdCode) || string.IsNullOrEmpty(request.BODY.PrdCode.Trim()))
            {
                errorMessage += "产品编号,";
            }
            if (string.IsNullOrEmpty(request.BODY.PrdOrdNum) || string.IsNullOrEmpty(request.BODY.PrdOrdNum.Trim()))
            {
                errorMessage += "集团产品号码,";
            }
            if (string.IsNullOrEmpty(request.BODY.AccessNo) || string.IsNullOrEmpty(request.BODY.AccessNo.Trim()))
            {
                errorMessage += "业务基本接入号,";
            }
            if (string.IsNullOrEmpty(request.BODY.ECAccessPort) || string.IsNullOrEmpty(request.BODY.ECAccessPort.Trim()))
            {
                errorMessage += "EC接入端口号,";
            }


            // An absent or empty service list is reported, and the per-service checks below run
            // only when there is at least one service.
            if (request.BODY.Service == null || request.BODY.Service.Length <= 0)
            {
                errorMessage += "业务列表,";
            }
            if (request.BODY.Service != null && request.BODY.Service.Length > 0)
            {
                foreach (ADCProvisioningRequestBODYService service in request.BODY.Service)
                {
                    if (string.IsNullOrEmpty(service.OptType) || string.IsNullOrEmpty(service.OptType.Trim()))
                    {
                        errorMessage += "业务列表的操作代码,";
                    }
                    if (string.IsNullOrEmpty(service.ServiceCode) || string.IsNullOrEmpty(service.ServiceCode.Trim()))
                    {
                        errorMessage += "业务列表的业务编码,";
                    }
                    if (string.IsNullOrEmpty(service.ServiceName) || string.IsNullOrEmpty(service.ServiceName.Trim()))
                    {
                        errorMessage += "业务列表的业务名称,";
                    }
                    if (string.IsNullOrEmpty(service.StartEfft) || string.IsNullOrEmpty(service.StartEfft.Trim()))
                    {
                        errorMessage += "业务列表的生效时间,";
                    }
                    if (string.IsNullOrEmpty(service.EndEfft) || string.IsNullOrEmpty(service.EndEfft.Trim()))
                    {
                        errorMessage += "业务列表的结束时间,";
                    }
                    if (service.PARAMMAP != null && service.PARAMMAP.Length > 0)
                    {
                        foreach (ADCProvisioningRequestBODYServicePARAMMAP param in service.PARAMMAP)
                        {
                            if (string.IsNullOrEmpty(param.PARAMNAME) || string.IsNullOrEmpty(param.PARAMNAME.Trim()))
                            {
                                errorMessage += "业务配置参数的参数名称,";
                            }
                            if (string.IsNullOrEmpty(param.PARAMVALUE) || string.IsNullOrEmpty(param.PARAMVALUE.Trim()))
                            {
                                errorMessage += "业务配置参数的参数值,";
                            }
                            break;
                        }
                    }
                }

            }

            if (request.BODY.PARAMMAP != null && request.BODY.PARAMMAP.Length > 0)
            {
                
                    foreach (ADCProvisioningRequestBODYPARAMMAP param in request.BODY.PARAMMAP)
                    {
                        if (string.IsNullOrEmpty(param.PARAMNAME) || string.IsNullOrEmpty(param.PARAMNAME.Trim()))
                        {
                            errorMessage += "产品配置参数的参数名称,";
                        }
                        if (string.IsNullOrEmpty(param.PARAMVALUE) || string.IsNullOrEmpty(param.PARAMVALUE.Trim()))
                        {
                            errorMessage += "产品配置参数的参数值,";
                        }
                        break;
                    }
             
            }
            //生效结束时间转换
            if (string.IsNullOrEmpty(request.BODY.StartEfft) || string.IsNullOrEmpty(request.BODY.StartEfft.Trim()))
            {
                errorMessage += "生效时间,";
            }
            if (string.IsNullOrEmpty(request.BODY.EndEfft) || string.IsNullOrEmpty(request.BODY.EndEfft.Trim()))
            {
                errorMessage += "失效时间,";
            }
            //管理员账号
            if (string.IsNullOrEmpty(request.BODY.AdminUser) || string.IsNullOrEmpty(request.BODY.AdminUser.Trim()))
            {
                errorMessage += "EC管理员帐户名,";
            }
            //优先级
            if (string.IsNullOrEmpty(request.BODY.Priority) || string.IsNullOrEmpty(request.BODY.Priority.Trim()))
            {
                errorMessage += "优先级,";
            }

            // Trial fields are required only when a TrialInfo element is present; ORDERPOINTMAP is
            // likewise checked only when it has entries.
            if (request.BODY.TrialInfo != null)
            {
                //业务量上限
                if (string.IsNullOrEmpty(request.BODY.TrialInfo.BusiLimit) ||
                    string.IsNullOrEmpty(request.BODY.TrialInfo.BusiLimit.Trim()))
                {
                    errorMessage += "试用业务量上限,";
                }
                if (string.IsNullOrEmpty(request.BODY.TrialInfo.ToBusinessTime) ||
                    string.IsNullOrEmpty(request.BODY.TrialInfo.ToBusinessTime.Trim()))
                {
                    errorMessage += "转正式商用时间,";
                }
                if (string.IsNullOrEmpty(request.BODY.TrialInfo.TrailFlag) ||
                    string.IsNullOrEmpty(request.BODY.TrialInfo.TrailFlag.Trim()))
                {
                    errorMessage += "是否存在试用期,";
                }
            }
            if (request.BODY.ORDERPOINTMAP != null && request.BODY.ORDERPOINTMAP.Length > 0)
            {
                foreach (ADCProvisioningRequestBODYORDERPOINTMAP orderPoint in request.BODY.ORDERPOINTMAP)
                {
                    if (string.IsNullOrEmpty(orderPoint.POINTNAME) ||
                        string.IsNullOrEmpty(orderPoint.POINTNAME.Trim()))
                    {
                        errorMessage += "订购功能点参数名称,";
                    }
                    if (string.IsNullOrEmpty(orderPoint.POINTVALUE) ||
                        string.IsNullOrEmpty(orderPoint.POINTVALUE.Trim()))
                    {
                        errorMessage += "订购功能点参数值,";
                    }
                    break;
                }
            }
            //license
            if(string.IsNullOrEmpty(request.BODY .LICENSE ) || string.IsNullOrEmpty(request.BODY.LICENSE.Trim()))
            {
                errorMessage += "业务License,";
            }

            if (errorMessage.Length > 0)
            {
                // Drops the last character of the trimmed message, which is the trailing comma.
                // Example: "SI编码,优先级," becomes "SI编码,优先级" followed by the "cannot be empty"
                // suffix.
                return errorMessage.Remove(errorMessage.Trim().Length - 1, 1) + "不能为空";
            }
            else
            {
                return string.Empty;
            }
        }


        private int ECProductOrderStatusChangeSync(Proxy.AdcSiRequest adcSiRequest)
        {
            return 0;
        }


       
        /// <summary>
        /// Builds the response envelope by copying the request's header fields, such as the
        /// transaction id, timestamp and business code, so the caller can match the response to its
        /// request. It then serialises a body with an empty URL into SvcCont. Err and DataErr both
        /// give result code 99 with the message appended to a failure text. Success gives 0 and
        /// does not use the message. The request's fields are read directly.
        /// </summary>
        private static Proxy.AdcSiResponse CreateResponse(ReturnType returnType, string message,Proxy.AdcSiRequest request)
        {
            Proxy.AdcSiResponse response = new Proxy.AdcSiResponse();
            ADCProvisioningResponse bodyResponse = new ADCProvisioningResponse();
            bodyResponse.BODY = new ADCProvisioningResponseBODY();
            response.ActionCode = request.ActionCode ;
            response.BizCode = request.BizCode ;
            response.Dealkind = request.Dealkind  ;
            response.Priority = request.Priority ;
            response.SIAppID = request.SIAppID  ;
            response.TestFlag = request.TestFlag ;
            response.TimeStamp = request.TimeStamp  ;
            response.TransID = request.TransID ;
            response.Version = request.Version ;

            // A ReturnType outside these three cases leaves ResultCode and ResultMsg unset.
            switch(returnType)
            {
                case ReturnType.Err :
                    response.ResultCode = "99";
                    response.ResultMsg = "集团订购关系同步失败:原因 :" + message;
                    bodyResponse.BODY.URL = string.Empty;
                    break;
                case ReturnType.Success :
                    response.ResultCode = "0" ;
                    response.ResultMsg = "集团订购关系同步成功";
                    bodyResponse.BODY.URL = string.Empty;
                    break;
                case ReturnType.DataErr:
                    response.ResultCode = "99";
                    response.ResultMsg = "集团订购关系同步失败:原因 :" + message;
                    bodyResponse.BODY.URL = string.Empty;
                    break;
            }

             response.SvcCont = Services.ObjectToXML(bodyResponse);
             return response;
        }



        /// <summary>
        /// Err is used for exceptions during synchronisation and DataErr for validation failures.
        /// Both map to the same result code in CreateResponse and differ only in the message passed
        /// in.
        /// </summary>
        public enum ReturnType
        {
            Err,
            Success,
            DataErr
        }
    }
}
