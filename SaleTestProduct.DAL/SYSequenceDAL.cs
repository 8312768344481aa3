/*
 * Calls the database function dbo.GetRegularDateVal with a sequence name, a length and a date
 * string, and returns its single string result. First throws if no row comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.InterfaceDAL
{
    public class SYSequenceDAL
    {
        /// <summary>
        /// 根据流水名和日期获取流水号：日期加补零到length位的计数
        /// </summary>
        public static string GetRegularDateVal(string seqName, int length, string currDate)
        {
            return DBHelper.Query<string>("select dbo.GetRegularDateVal({0}, {1}, {2})", seqName, length, currDate).First();
        }
    }
}
