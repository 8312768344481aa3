/*
 * Appends one timestamped, level-tagged line per call to the file named by appSetting LogFile.
 * When that setting is absent it writes to SaleTestProduct.log, relative to the current directory.
 * LogDebug and LogError only join their arguments with spaces before passing them on.
 */
using System;
using System.Configuration;
using System.IO;

namespace SaleTestProduct.Utility
{
    /// <summary>
    /// 错误类别
    /// </summary>
    public enum AppError
    {
        标准类
    }

    /// <summary>
    /// 日志：每条写一行到配置项LogFile所指的文件
    /// </summary>
    public class Logger
    {
        private static readonly object lockObject = new object();

        public static void LogDebug(string moduleId, string funCode, string msg, string param)
        {
            Write("DEBUG", moduleId + " " + funCode + " " + msg + " " + param);
        }

        public static void LogError(string moduleId, string msg, AppError error, int code, string detail, string summary, string remark)
        {
            // The error argument prints as its enum member name, and any null argument adds
            // nothing but its separating space.
            Write("ERROR", moduleId + " " + msg + " " + error + " " + code + " " + detail + " " + summary + " " + remark);
        }

        private static void Write(string level, string text)
        {
            string path = ConfigurationManager.AppSettings["LogFile"] ?? "SaleTestProduct.log";
            // The lock orders writers within this process only. Carriage returns and newlines
            // become spaces, so every entry stays on a single line.
            lock (lockObject)
            {
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + level + " "
                    + text.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine);
            }
        }
    }
}
