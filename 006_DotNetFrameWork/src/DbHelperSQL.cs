/*
 * Runs the SQL text built by the data access classes through MySqlConnector. Each call opens a new
 * connection and disposes it, together with the command and any reader or adapter, when the call
 * ends. Every public method goes through PrepareCommand, which copies each SqlParameter's name and
 * value onto the command. GetSingle underlies GetMaxID and GetExists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace DotNet.FrameWork.Data
{
    /// <summary>
    /// 数据访问基础类. SQL Server cannot be had here: the SQL runs on MariaDB, its stand-in,
    /// through MySqlConnector; the SqlParameter values go over by name.
    /// </summary>
    public abstract class DbHelperSQL
    {
        /// <summary>
        /// 数据库连接字符串 (appSettings "ConnectionString")
        /// </summary>
        public static string connectionString = ConfigHelper.GetConfigString("ConnectionString");

        /// <summary>
        /// 得到最大值加一，空表为 1
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // With no rows, max() is NULL and NULL+1 stays NULL. GetSingle turns that into null,
            // and this method then returns 1.
            object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
            if (obj == null)
            {
                return 1;
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 计数是否大于 0
        /// </summary>
        public static bool GetExists(string strSql, params SqlParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            // A null scalar counts as "does not exist" instead of failing in Convert.
            return obj != null && Convert.ToInt32(obj) > 0;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params SqlParameter[] cmdParms)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行SQL语句：有结果行时返回第一个值 (select count(*))，否则返回影响的记录数
        /// </summary>
        public static int ExecuteSqlInt(string SQLString)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = PrepareCommand(connection, SQLString))
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                // A statement with result columns returns the first value of the first row, such
                // as a count. A delete has no columns and returns the affected-row count, so this
                // method serves both kinds of statement.
                if (reader.FieldCount > 0 && reader.Read())
                {
                    return Convert.ToInt32(reader[0]);
                }
                return reader.RecordsAffected;
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列，没有值时为 null
        /// </summary>
        public static object GetSingle(string SQLString, params SqlParameter[] cmdParms)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            {
                object obj = cmd.ExecuteScalar();
                // ExecuteScalar gives null when there are no rows and DBNull for a NULL value;
                // both are returned as null.
                if (obj == null || obj == DBNull.Value)
                {
                    return null;
                }
                return obj;
            }
        }

        /// <summary>
        /// 执行查询，返回DataSet
        /// </summary>
        public static DataSet GetDataSet(string SQLString, params SqlParameter[] cmdParms)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = PrepareCommand(connection, SQLString, cmdParms))
            using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                // The filled table is named ds and is the first in the set, so callers read
                // Tables[0].
                da.Fill(ds, "ds");
                return ds;
            }
        }

        /// <summary>
        /// 打开连接并建立命令；"select top n ..." 读作 "select ... limit n"
        /// </summary>
        private static MySqlCommand PrepareCommand(MySqlConnection conn, string cmdText, params SqlParameter[] cmdParms)
        {
            // For example, "select  top 5 a from t order by a" becomes "select a from t order by a
            // limit 5"; Singleline lets the rest of the statement span line breaks. Statements
            // that do not start with select top pass through unchanged.
            Match top = Regex.Match(cmdText, @"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (top.Success)
            {
                cmdText = "select " + top.Groups[2].Value + " limit " + top.Groups[1].Value;
            }
            conn.Open();
            MySqlCommand cmd = new MySqlCommand(cmdText, conn);
            foreach (SqlParameter parm in cmdParms)
            {
                // A null value is sent as DBNull.
                cmd.Parameters.AddWithValue(parm.ParameterName, parm.Value ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
