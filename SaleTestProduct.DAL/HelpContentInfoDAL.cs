/*
 * Finds the help entry whose keyword occurs in an incoming message, then attaches its business
 * record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class HelpContentInfoDAL
    {
        /// <summary>
        /// 根据短信内容获取其中包含关键字的帮助内容，并带出所属业务
        /// </summary>
        public static HelpContentInfo 模糊查找帮助内容(string content)
        {
            // strpos > 0 means the stored KeyWord appears anywhere in the content, ignoring case;
            // ordering by keyword length makes the longest match win, so for the content "help dg"
            // a keyword "HELP DG" beats "HELP".
            HelpContentInfo help = DBHelper.Query<HelpContentInfo>("select * from dbo.HelpContentInfo where strpos(upper({0}), upper(KeyWord)) > 0 order by length(KeyWord) desc limit 1", content).FirstOrDefault();
            if (help != null && help.ADCBusinessCode != null)
            {
                // A second query fills BusinessInfo, and it runs only when the help row names a
                // business code.
                help.BusinessInfo = BusinessInfoDAL.GetInfoByADCBusinessCode(help.ADCBusinessCode);
            }
            return help;
        }
    }
}
