/*
 * Service-level wrappers over TestServiceDAL for looking up, adding, updating, listing and
 * deleting test services. Unlike TestProductManage, no method catches exceptions, so data-layer
 * errors reach the caller. Most methods return the DAL result unchanged. GetSPIDByServiceCode
 * turns a missing service into an empty string, and GetServiceList returns null for product ID 0
 * without querying.
 */
using System;
using System.Collections.Generic;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.InterfaceBLL
{
    public class TestServiceBLL
    {
        /// <summary>
        /// 根据serviceCode获取服务信息
        /// </summary>
        /// <param name="serviceCode"></param>
        /// <returns></returns>
        public TestServiceInfo GetServiceByServiceCode(string serviceCode)
        {
            return TestServiceDAL.GetServiceByServiceCode(serviceCode);
        }

        /// <summary>
        /// 根据serviceId获取服务信息
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public TestServiceInfo GetServiceByServiceId(int serviceId)
        {
            return TestServiceDAL.GetInfoByServiceId(serviceId);
        }

        /// <summary>
        /// 根据服务编码取服务的SPID
        /// </summary>
        /// <param name="serviceCode"></param>
        /// <returns></returns>
        public string GetSPIDByServiceCode(string serviceCode)
        {
            // The same lookup as GetServiceByServiceCode, reduced to the SPID field.
            TestServiceInfo serviceInfo= TestServiceDAL.GetServiceByServiceCode(serviceCode);

            // A missing service gives String.Empty rather than null, so callers can test for an
            // empty SPID.
            if (serviceInfo == null)
                return String.Empty;
            
            return serviceInfo.SPID;
        }

        /// <summary>
        /// 新增服务
        /// </summary>
        /// <param name="serviceInfo"></param>
        /// <returns></returns>
        public int Add(TestServiceInfo serviceInfo)
        {
            // The int from the data layer is returned as it is.
            return TestServiceDAL.Add(serviceInfo);
        }

        /// <summary>
        /// 修改服务
        /// </summary>
        /// <param name="serviceInfo"></param>
        /// <returns></returns>
        public int Update(TestServiceInfo serviceInfo)
        {
             // Like Add, the int from the DAL is returned unchanged.
             return TestServiceDAL.Update(serviceInfo);
        }

        /// <summary>
        /// 查询服务列表
        /// </summary>
        /// <returns></returns>
        public List<TestServiceInfo> GetServiceList(int productId)
        {           
            // A productId of 0 returns null without a query, so callers must handle null as well
            // as a list.
            if (productId == 0)
                return null;
            return TestServiceDAL.GetServiceList(productId);
        }

        /// <summary>
        /// 删除服务
        /// </summary>
        /// <param name="serviceId"></param>
        public void Delete(int serviceId)
        {
            // No existence check is made before the delete, and any DAL exception propagates.
            TestServiceDAL.Delete(serviceId);
        }
    }
}
