/*
 * Manages service rows in dbo.TestServiceInfo, each tied to a product through ProductID. Add
 * returns the generated ServiceID. Update writes every column of the passed object over the row
 * with its ServiceID. The single-row lookups return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class TestServiceDAL
    {
        /// <summary>
        /// 根据服务编码获取服务信息
        /// </summary>
        public static TestServiceInfo GetServiceByServiceCode(string serviceCode)
        {
            // There is no order by, so if several services share a code, the row returned is
            // whichever the database yields first.
            return DBHelper.Query<TestServiceInfo>("select * from dbo.TestServiceInfo where ServiceCode = {0}", serviceCode).FirstOrDefault();
        }

        /// <summary>
        /// 根据服务ID获取服务信息
        /// </summary>
        public static TestServiceInfo GetInfoByServiceId(int serviceId)
        {
            return DBHelper.Query<TestServiceInfo>("select * from dbo.TestServiceInfo where ServiceID = {0}", serviceId).FirstOrDefault();
        }

        /// <summary>
        /// 新增服务，返回新服务ID
        /// </summary>
        public static int Add(TestServiceInfo serviceInfo)
        {
            // Any ServiceID on the passed object is ignored; the database value comes back through
            // returning ServiceID.
            return DBHelper.Query<int>("insert into dbo.TestServiceInfo (ProductID, ServiceCode, ServiceName, SPID, GWServiceCode, ServicePort, OrderContent) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}) returning ServiceID",
                serviceInfo.ProductID, serviceInfo.ServiceCode, serviceInfo.ServiceName, serviceInfo.SPID, serviceInfo.GWServiceCode, serviceInfo.ServicePort, serviceInfo.OrderContent).First();
        }

        /// <summary>
        /// 修改服务，返回影响行数
        /// </summary>
        public static int Update(TestServiceInfo serviceInfo)
        {
            // All seven columns are overwritten, so properties left unset on serviceInfo store
            // their defaults. Returns 0 when no row has that ServiceID.
            return DBHelper.Execute("update dbo.TestServiceInfo set ProductID = {0}, ServiceCode = {1}, ServiceName = {2}, SPID = {3}, GWServiceCode = {4}, ServicePort = {5}, OrderContent = {6} where ServiceID = {7}",
                serviceInfo.ProductID, serviceInfo.ServiceCode, serviceInfo.ServiceName, serviceInfo.SPID, serviceInfo.GWServiceCode, serviceInfo.ServicePort, serviceInfo.OrderContent, serviceInfo.ServiceID);
        }

        /// <summary>
        /// 根据产品ID获取服务列表
        /// </summary>
        public static List<TestServiceInfo> GetServiceList(int productId)
        {
            return DBHelper.Query<TestServiceInfo>("select * from dbo.TestServiceInfo where ProductID = {0} order by ServiceID", productId);
        }

        /// <summary>
        /// 删除服务
        /// </summary>
        public static void Delete(int serviceId)
        {
            // Deletes by ID only and reports no count, so a missing ID goes unnoticed.
            DBHelper.Execute("delete from dbo.TestServiceInfo where ServiceID = {0}", serviceId);
        }
    }
}
