/*
 * Backs the web on-demand order flow. It lists group-ordered services and SI services, saves an
 * application row and returns its SeqNo, then later fills in LinkId, order result and SMS ID by
 * ApplyNo. GetWebOrderRecords joins those applications with the message diary to report what was
 * sent, and each of its filters is optional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;
using SaleTestProduct.Model.DispatchEntity;

namespace SaleTestProductDAL
{
    public class SIWebOrderApplyInfoDAL
    {
        /// <summary>
        /// Shared select prefix with no where or order by clause. Callers append their own, so
        /// adding a where here would break the appended " where ..." text.
        /// </summary>
        private const string ECServiceSql = "select s.SeqNo, o.ECName, s.ServiceName, o.ECPrdCode, s.ServiceCode, o.ECCode, o.ProductCode, o.ProductName"
            + " from dbo.ECProductOrderInfo o join dbo.ECOrderServiceInfo s on s.OrderID = o.SeqNo";

        /// <summary>
        /// Same pattern as ECServiceSql: each service row is joined to the product it belongs to
        /// through ProductID.
        /// </summary>
        private const string SIServiceSql = "select s.ServiceCode, p.SIName, p.ProductName, s.ServiceName, p.ProductCode"
            + " from dbo.TestServiceInfo s join dbo.TestProductInfo p on p.ProductID = s.ProductID";

        /// <summary>
        /// 获取集团订购的业务
        /// </summary>
        public static List<ECService> GetECService()
        {
            return DBHelper.Query<ECService>(ECServiceSql + " order by s.SeqNo");
        }

        /// <summary>
        /// 获取SI的点播业务
        /// </summary>
        public static List<SIService> GetSIService()
        {
            return DBHelper.Query<SIService>(SIServiceSql + " order by s.ServiceID");
        }

        /// <summary>
        /// 根据集团业务流水号获取集团订购的业务
        /// </summary>
        public static ECService GetECServiceInfo(int seqNo)
        {
            return DBHelper.Query<ECService>(ECServiceSql + " where s.SeqNo = {0}", seqNo).FirstOrDefault();
        }

        /// <summary>
        /// 根据业务编码获取SI的点播业务
        /// </summary>
        public static SIService GetSIServiceInfo(string serviceCode)
        {
            return DBHelper.Query<SIService>(SIServiceSql + " where s.ServiceCode = {0}", serviceCode).FirstOrDefault();
        }

        /// <summary>
        /// 保存点播申请，返回流水号
        /// </summary>
        public static int SaveWebOrderApply(string applyNo, string eccode, string ecprdcode, string mobile, string serviceName, string serviceCode, string productCode, string productName, DateTime startTime)
        {
            // CreateTime comes from the application server clock, not from startTime. First throws
            // if the insert returns no row.
            return DBHelper.Query<int>("insert into dbo.SIWebOrderApplyInfo (ApplyNo, ECCode, ECPrdCode, Mobile, ServiceName, ServiceCode, ProductCode, ProductName, StartTime, CreateTime)"
                + " values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}) returning SeqNo",
                applyNo, eccode, ecprdcode, mobile, serviceName, serviceCode, productCode, productName, startTime, DateTime.Now).First();
        }

        /// <summary>
        /// 查询点播下发记录：手机号、业务编码、申请时间（CreateTime，日期yyyy-MM-dd，含结束日）为空时不作条件
        /// </summary>
        public static List<WebOrderRecord> GetWebOrderRecords(string mobile, string serviceCode, string orderStartTime, string orderEndTime)
        {
            // Each condition has the form "{n} is null or ...", so a null argument switches that
            // filter off. The upper bound is the day after orderEndTime and is exclusive, so every
            // time on the end day is included. The left join keeps applications that have no SMS
            // yet, and these give null SendResult and SendTime.
            return DBHelper.Query<WebOrderRecord>("select a.Mobile, a.ProductCode, a.ProductName, a.ServiceCode, a.ServiceName,"
                + " cast(a.OrderResult as varchar) as OrderResult, cast(d.SendResult as varchar) as SendResult,"
                + " to_char(d.CreateTime, 'YYYY-MM-DD HH24:MI:SS') as SendTime"
                + " from dbo.SIWebOrderApplyInfo a left join dbo.MessagesDiary d on d.ID = a.SmsID"
                + " where ({0} is null or a.Mobile = {0}) and ({1} is null or a.ServiceCode = {1})"
                + " and ({2} is null or a.CreateTime >= cast({2} as date)) and ({3} is null or a.CreateTime < cast({3} as date) + 1)"
                + " order by a.CreateTime desc",
                Condition(mobile), Condition(serviceCode), Condition(orderStartTime), Condition(orderEndTime));
        }

        /// <summary>
        /// 根据申请编号获取点播申请
        /// </summary>
        public static SIWebOrderApplyInfo GetApplyInfo(string applyNo)
        {
            return DBHelper.Query<SIWebOrderApplyInfo>("select * from dbo.SIWebOrderApplyInfo where ApplyNo = {0}", applyNo).FirstOrDefault();
        }

        /// <summary>
        /// 更新点播申请的LinkId和订购结果
        /// </summary>
        public static void UpdateWebOrderApply(string applyNo, string linkId, int result)
        {
            // Updates every row with this ApplyNo and reports nothing, so an unknown ApplyNo
            // changes nothing without any sign.
            DBHelper.Execute("update dbo.SIWebOrderApplyInfo set LinkId = {1}, OrderResult = {2} where ApplyNo = {0}", applyNo, linkId, result);
        }

        /// <summary>
        /// 更新点播申请的短信流水号
        /// </summary>
        public static void UpdateSmsID(string applyNo, int smsID)
        {
            DBHelper.Execute("update dbo.SIWebOrderApplyInfo set SmsID = {1} where ApplyNo = {0}", applyNo, smsID);
        }

        /// <summary>
        /// Turns an empty string into null so the SQL "is null" branch switches the filter off. A
        /// whitespace string is kept and becomes a real filter.
        /// </summary>
        private static string Condition(string value)
        {
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
