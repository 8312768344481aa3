/*
 * Business-layer wrapper over SIWebOrderApplyInfoDAL for web point-cast orders. It lists group
 * services and SI point-cast services, fetches one of each by key, saves an order application and
 * queries sent-order records. The read methods pre-create an empty list or object, replace it with
 * the DAL result, and on exception log it and return that default, so a failed read looks like an
 * empty one. SaveWebOrderApply has no such guard and lets DAL exceptions through.
 */
using System;
using System.Collections.Generic;
using SaleTestProductDAL;
using SaleTestProduct.Model;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL
{
    public class SIWebOrderApplyInfoBLL
    {
        public static List<ECService> GetECService()
        {
            List<ECService> models = new List<ECService>();
            try
            {
                // The assignment replaces the empty default, so the default survives only when the
                // DAL call throws. Whatever the DAL returns, including null, is passed on.
                models = SIWebOrderApplyInfoDAL.GetECService();
                
            }
            catch(Exception ex)
            {
                Logger.LogDebug("获取集团订购的业务", "SIWebOrderApplyInfoBLL.GetECService", ex.ToString(), "");
            }
            return models;
        }
        public static List<SIService> GetSIService()
        {
            List<SIService> models = new List<SIService>();
            try
            {
                models = SIWebOrderApplyInfoDAL.GetSIService();
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取SI的点播业务", "SIWebOrderApplyInfoBLL.GetSIService", ex.ToString(), "");
            }
            return models;
        }
        public static ECService GetECServiceInfo(int seqNo)
        {
            // On failure the caller gets a new ECService with default field values, not null.
            ECService model = new ECService();
            try
            {
                model = SIWebOrderApplyInfoDAL.GetECServiceInfo(seqNo);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取SI的点播业务", "SIWebOrderApplyInfoBLL.GetSIService", ex.ToString(), "");
            }
            return model;
        }
        public static SIService GetSIServiceInfo(string serviceCode)
        {
            SIService model = new SIService();
            try
            {
                model = SIWebOrderApplyInfoDAL.GetSIServiceInfo(serviceCode);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取SI的点播业务", "SIWebOrderApplyInfoBLL.GetSIService", ex.ToString(), "");
            }
            return model;
        }
        public static int SaveWebOrderApply(string applyNo, string eccode, string ecprdcode, string mobile,
            string serviceName, string serviceCode, string productCode, string productName,
            DateTime startTime)
        {
            // There is no try/catch here: a failed save throws to the caller, unlike the read
            // methods.
            return SIWebOrderApplyInfoDAL.SaveWebOrderApply(applyNo, eccode, ecprdcode, mobile, serviceName, serviceCode, productCode, productName, startTime);
        }
        public static List<WebOrderRecord> GetWebOrderRecords(string mobile, string serviceCode,
            string orderStartTime, string orderEndTime)
        {
            List<WebOrderRecord> models = new List<WebOrderRecord>();
            try
            {
                // The time bounds are passed as strings, so their format is whatever the DAL query
                // expects.
                models=SIWebOrderApplyInfoDAL.GetWebOrderRecords(mobile, serviceCode, orderStartTime, orderEndTime);
            }
            catch (Exception ex)
            {
                Logger.LogDebug("获取点播下发查询记录", "SIWebOrderApplyInfoBLL.GetWebOrderRecords", ex.ToString(), "");
            }
            return models;
        }
    }
}
