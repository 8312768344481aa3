/*
 * Prepends a caller-given prefix to a dated sequence number obtained from SYSequenceDAL.
 */
using System;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Model;
using SaleTestProduct.Utility;

namespace SaleTestProduct.InterfaceBLL
{
    /// <summary>
    /// 说明：流水关存储过程调用，用以获取不重复的流水号
    /// </summary>
    public class SYSequenceBLL
    {
        /// <summary>
        /// 按年月日取流水号
        /// </summary>
        /// <param name="seqName">流水名</param>
        /// <param name="length">流水号长度，包括日期不含前缀</param>
        /// <param name="currDate">当前日期，格式yyyyMMdd</param>
        /// <returns></returns>
        public static string GetRegularDateVal(string seqName, int length, string currDate, string prefix)
        {
            try
            {
                return prefix+InterfaceDAL.SYSequenceDAL.GetRegularDateVal(seqName, length, currDate);
            }
            catch (Exception)
            {
                // Any exception yields an empty string without the prefix, so an empty result is
                // the only sign that no number was obtained.
                return "";
            }
        }  
    }
}
