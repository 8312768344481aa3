/*
 * Looks up a single BusinessInfo row, either by ADC business code or by SMS order word, through
 * DBHelper.Query, and returns null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class BusinessInfoDAL
    {
        /// <summary>
        /// 根据ADC业务编码获取业务信息
        /// </summary>
        public static BusinessInfo GetInfoByADCBusinessCode(string adcBusinessCode)
        {
            return DBHelper.Query<BusinessInfo>("select * from dbo.BusinessInfo where ADCBusinessCode = {0}", adcBusinessCode).FirstOrDefault();
        }

        /// <summary>
        /// 根据短信指令（定购指令，去空格、不分大小写）和业务类型获取业务信息
        /// </summary>
        public static BusinessInfo GetInfoByDGCommand(string content, BussinessType type)
        {
            // Only the incoming text is trimmed, and only at its ends, while both sides are
            // uppercased, so " dg1 " matches a stored "DG1"; the enum is compared as its integer
            // value. With no order by, which of several matching rows comes back is not fixed.
            return DBHelper.Query<BusinessInfo>("select * from dbo.BusinessInfo where upper(OrderWord) = upper(trim({0})) and BussinessType = {1}", content, (int)type).FirstOrDefault();
        }

        /// <summary>
        /// 根据短信指令（定购指令，去空格、不分大小写）获取业务信息
        /// </summary>
        public static BusinessInfo GetInfoByDGCommand(string content)
        {
            // Same match as the overload above, but across every business type.
            return DBHelper.Query<BusinessInfo>("select * from dbo.BusinessInfo where upper(OrderWord) = upper(trim({0}))", content).FirstOrDefault();
        }
    }
}
