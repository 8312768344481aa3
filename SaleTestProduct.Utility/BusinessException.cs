/*
 * An exception with a business error code and message. ErrorMessage always equals the message
 * handed to the base Exception, and ErrorCode stays null when only a message is given.
 */
using System;

namespace SaleTestProduct.Utility
{
    /// <summary>
    /// 业务异常，带错误码与错误信息
    /// </summary>
    public class BusinessException : Exception
    {
        public string ErrorCode { get; private set; }

        public string ErrorMessage { get; private set; }

        public BusinessException(string message)
            : base(message)
        {
            ErrorMessage = message;
        }

        public BusinessException(string code, string message)
            : this(message)
        {
            ErrorCode = code;
        }
    }
}
