/*
 * Runs SQL against PostgreSQL through Npgsql in two ways: the generic Query<T> and Execute go
 * through a short-lived data context with {n} placeholders, after BindNulls rewrites null
 * arguments into literal NULL, while the non-generic Query fills a DataSet with @p0-style
 * parameters. Each method builds its own context or adapter from the configured connection string,
 * so calls share no state.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Npgsql;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    /// <summary>
    /// 数据库访问：连接串取配置项SaleTestProductConnectionString
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// Read from configuration on every access; if the entry is absent the indexer returns null
        /// and this line throws NullReferenceException.
        /// </summary>
        private static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["SaleTestProductConnectionString"].ConnectionString; }
        }

        /// <summary>
        /// 创建不跟踪对象的数据上下文，SQL经ExecuteQuery/ExecuteCommand执行
        /// </summary>
        public static SaleTestProductDataContext CreateContext()
        {
            SaleTestProductDataContext db = new SaleTestProductDataContext(new NpgsqlConnection(ConnectionString));
            // With tracking off, returned objects are not change-tracked, so writes go through SQL
            // via Execute or Query<T> rather than SubmitChanges.
            db.ObjectTrackingEnabled = false;
            return db;
        }

        /// <summary>
        /// 执行查询，参数写作{0}、{1}……
        /// </summary>
        public static List<T> Query<T>(string sql, params object[] args)
        {
            using (SaleTestProductDataContext db = CreateContext())
            {
                sql = BindNulls(sql, ref args);
                // ToList runs the lazy ExecuteQuery result while the context is still open;
                // enumerating it after the using block would hit a disposed context.
                return db.ExecuteQuery<T>(sql, args).ToList();
            }
        }

        /// <summary>
        /// 执行命令，返回影响行数
        /// </summary>
        public static int Execute(string sql, params object[] args)
        {
            using (SaleTestProductDataContext db = CreateContext())
            {
                sql = BindNulls(sql, ref args);
                return db.ExecuteCommand(sql, args);
            }
        }

        /// <summary>
        /// ExecuteQuery不接受null参数：null参数在SQL中写作NULL，其余参数重新编号
        /// </summary>
        private static string BindNulls(string sql, ref object[] args)
        {
            // Trace: "a = {0} and b = {1} and c = {2}" with ("x", null, 5) becomes "a = {0} and b
            // = NULL and c = {1}" with ("x", 5).
            List<object> values = new List<object>();
            for (int i = 0; i < args.Length; i++)
            {
                // The closing brace is part of the pattern, so replacing {1} leaves {10}
                // untouched; the "{#" marker keeps renumbered slots apart from the original ones
                // until the final Replace.
                sql = sql.Replace("{" + i + "}", args[i] == null ? "NULL" : "{#" + values.Count + "}");
                if (args[i] != null)
                {
                    values.Add(args[i]);
                }
            }
            // args is replaced through ref, so the caller passes on the shortened array that
            // matches the renumbered SQL.
            args = values.ToArray();
            return sql.Replace("{#", "{");
        }

        /// <summary>
        /// 查询结果填入DataSet，参数依次名为@p0、@p1……
        /// </summary>
        public static DataSet Query(string sql, params object[] args)
        {
            DataSet ds = new DataSet();
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(sql, ConnectionString))
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // The name "p" plus i matches @p0, @p1 in the SQL; null is sent as
                    // DBNull.Value, the ADO.NET marker for a database null.
                    adapter.SelectCommand.Parameters.AddWithValue("p" + i, args[i] ?? System.DBNull.Value);
                }
                // Fill opens and closes the adapter's connection itself when it is not already
                // open.
                adapter.Fill(ds);
            }
            return ds;
        }
    }
}
