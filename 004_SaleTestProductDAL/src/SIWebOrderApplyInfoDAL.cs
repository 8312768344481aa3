using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using SaleTestProduct.Model.DispatchEntity;

namespace SaleTestProductDAL
{
    public class SIWebOrderApplyInfoDAL
    {
        public static List<ECService> GetECService()
        {
            throw new NotImplementedException();
        }

        public static List<SIService> GetSIService()
        {
            throw new NotImplementedException();
        }

        public static ECService GetECServiceInfo(int seqNo)
        {
            throw new NotImplementedException();
        }

        public static SIService GetSIServiceInfo(string serviceCode)
        {
            throw new NotImplementedException();
        }

        public static int SaveWebOrderApply(string applyNo, string eccode, string ecprdcode, string mobile, string serviceName, string serviceCode, string productCode, string productName, DateTime startTime)
        {
            throw new NotImplementedException();
        }

        public static List<WebOrderRecord> GetWebOrderRecords(string mobile, string serviceCode, string orderStartTime, string orderEndTime)
        {
            throw new NotImplementedException();
        }

        public static SIWebOrderApplyInfo GetApplyInfo(string applyNo)
        {
            throw new NotImplementedException();
        }

        public static void UpdateWebOrderApply(string applyNo, string linkId, int result)
        {
            throw new NotImplementedException();
        }

        public static void UpdateSmsID(string applyNo, int smsID)
        {
            throw new NotImplementedException();
        }
    }
}
