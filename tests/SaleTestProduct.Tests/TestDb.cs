/*
 * Helpers that give tests direct access to the PostgreSQL database and the SMS outbox file. Every
 * Execute or Scalar call opens its own connection from SaleTestProductConnectionString, runs one
 * command and disposes both. Test parallelization is disabled for the assembly because all tests
 * share these tables and the single outbox file.
 */
using System;
using System.Configuration;
using System.IO;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SaleTestProduct.Tests
{
    /// <summary>
    /// 测试数据：清空、写入所用的表，读取短信发件箱
    /// </summary>
    public static class TestDb
    {
        public static int Execute(string sql, params object[] args)
        {
            return Run(sql, args, cmd => cmd.ExecuteNonQuery());
        }

        public static object Scalar(string sql, params object[] args)
        {
            return Run(sql, args, cmd => cmd.ExecuteScalar());
        }

        private static T Run<T>(string sql, object[] args, Func<NpgsqlCommand, T> run)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["SaleTestProductConnectionString"].ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // AddWithValue infers the database type from each value's runtime type.
                    cmd.Parameters.AddWithValue("p" + i, args[i]);
                }
                conn.Open();
                return run(cmd);
            }
        }

        public static void Clear(params string[] tables)
        {
            foreach (string table in tables)
            {
                // restart identity resets serial columns, so the first row inserted afterwards
                // gets ID 1; several tests depend on this. The table name is concatenated into the
                // SQL under the dbo schema.
                Execute("truncate table dbo." + table + " restart identity");
            }
        }

        public static string[] OutboxLines()
        {
            string path = ConfigurationManager.AppSettings["SmsOutbox"];
            // A missing file means nothing has been sent yet, so it reads as zero lines.
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        public static void ClearOutbox()
        {
            // File.Delete raises no error when the file itself is absent, so this can run before
            // any SMS exists.
            File.Delete(ConfigurationManager.AppSettings["SmsOutbox"]);
        }
    }
}
