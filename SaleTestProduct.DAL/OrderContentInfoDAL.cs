/*
 * Returns the most recent order content for an ADC business code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class OrderContentInfoDAL
    {
        /// <summary>
        /// 根据ADC业务编码获取最新的定购内容
        /// </summary>
        public static OrderContentInfo GetInfoLaterOrderContentInfo(string adcBusinessCode)
        {
            // nulls last keeps rows without a CreateTime behind dated ones, and ID desc breaks
            // ties; null comes back when the code has no rows.
            return DBHelper.Query<OrderContentInfo>("select * from dbo.OrderContentInfo where ADCBusinessCode = {0} order by CreateTime desc nulls last, ID desc limit 1", adcBusinessCode).FirstOrDefault();
        }
    }
}
