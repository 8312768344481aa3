/*
 * Reads and adds the area rows that say where a business is offered, keyed by ADC business code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class BusinessSupportAreaDAL
    {
        /// <summary>
        /// 根据业务编码获取业务支持地市，没有时返回null
        /// </summary>
        public static List<BusinessSupportArea> GetInfoByBusinessCode(string adcBusinessCode)
        {
            List<BusinessSupportArea> list = DBHelper.Query<BusinessSupportArea>("select * from dbo.BusinessSupportArea where ADCBusinessCode = {0}", adcBusinessCode);
            // An empty result is turned into null, so callers test for null rather than for Count
            // == 0.
            return list.Count == 0 ? null : list;
        }

        /// <summary>
        /// 为业务设置支持地市，返回新ID，失败返回0
        /// </summary>
        public static int SetAreaForBusiness(string areaCode, string adcBusinessCode)
        {
            // The argument order differs from the parameter order: adcBusinessCode binds to {0}.
            // FirstOrDefault gives 0 only when no ID row comes back, and CreateTime is taken from
            // the application's local clock.
            return DBHelper.Query<int>("insert into dbo.BusinessSupportArea (ADCBusinessCode, AreaCode, CreateTime) values ({0}, {1}, {2}) returning ID", adcBusinessCode, areaCode, DateTime.Now).FirstOrDefault();
        }
    }
}
