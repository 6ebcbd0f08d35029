/*
 * Runs SQL against one SQLite file through a single connection that is opened on first use and
 * shared by all calls. Each public method locks the instance; C# locks are re-entrant on the same
 * thread, so ExeSQLs can call BeginTrans, which calls Open, and every command goes through
 * CreateCommand, which opens as well. While a transaction is active, every command that is built
 * joins it, until CommitTrans or RollbackTrans clears it. SQL written with top (n) or a trailing
 * rows/skip clause is rewritten into SQLite limit/offset before it runs.
 */
using System.Collections;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace com.PelraVo.Data
{
    /// <summary>
    /// SQLite数据库操作类: 一个连接,事务开始到提交之间执行的语句都加入该事务
    /// </summary>
    public class TSqliteDBOperator : IDBOperator
    {
        /// <summary>
        /// 数据库文件
        /// </summary>
        private readonly string m_dbPath;
        /// <summary>
        /// Null until Open runs; Close resets it, so the next call reconnects.
        /// </summary>
        private SqliteConnection m_conn;
        /// <summary>
        /// The transaction that CreateCommand attaches to new commands; it is null outside a
        /// BeginTrans to Commit or Rollback span.
        /// </summary>
        private SqliteTransaction m_trans;

        public TSqliteDBOperator(string dbPath)
        {
            m_dbPath = dbPath;
        }

        /// <summary>
        /// 连接数据库,文件不存在时按建库脚本创建
        /// </summary>
        public void Open()
        {
            lock (this)
            {
                // A second Open on a live connection does nothing, which lets every other method
                // call it freely.
                if (m_conn != null)
                {
                    return;
                }
                // The existence check is made before connecting, because opening a SQLite file
                // that does not exist creates it empty.
                bool isNew = !File.Exists(m_dbPath);
                m_conn = new SqliteConnection("Data Source=" + m_dbPath);
                m_conn.Open();
                if (isNew)
                {
                    // The embedded schema.sql script runs in one ExeSQL call; the Open inside its
                    // CreateCommand returns at once, because m_conn is already set.
                    using (StreamReader sr = new StreamReader(typeof(TSqliteDBOperator).Assembly.GetManifestResourceStream("schema.sql")))
                    {
                        ExeSQL(sr.ReadToEnd(), null, null, null);
                    }
                }
            }
        }

        public void Close()
        {
            lock (this)
            {
                if (m_conn != null)
                {
                    m_conn.Close();
                }
                m_conn = null;
                m_trans = null;
            }
        }

        public void BeginTrans()
        {
            lock (this)
            {
                Open();
                // Open runs first so that m_conn exists even when no query has run yet.
                m_trans = m_conn.BeginTransaction();
            }
        }

        public void CommitTrans()
        {
            lock (this)
            {
                if (m_trans != null)
                {
                    m_trans.Commit();
                    m_trans = null;
                }
            }
        }

        public void RollbackTrans()
        {
            lock (this)
            {
                if (m_trans != null)
                {
                    m_trans.Rollback();
                    m_trans = null;
                }
            }
        }

        public int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            lock (this)
            {
                using (SqliteCommand cmd = CreateCommand(SQL, Params, Values, ParamDbType))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public bool ExeSQLs(string[] strSQLs)
        {
            lock (this)
            {
                BeginTrans();
                foreach (string sql in strSQLs)
                {
                    ExeSQL(sql, null, null, null);
                }
                CommitTrans();
                return true;
            }
        }

        public bool ExeSQLs(ArrayList Sqls)
        {
            return ExeSQLs((string[])Sqls.ToArray(typeof(string)));
        }

        public DataTable ExeSqlForDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            lock (this)
            {
                using (SqliteCommand cmd = CreateCommand(SQL, Params, Values, ParamDbType))
                using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
            }
        }

        /// <summary>
        /// 建立命令: 把"top (n)"和结尾的"rows N skip M"转为SQLite的limit/offset,并加入参数
        /// </summary>
        private SqliteCommand CreateCommand(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            Open();
            // A trailing paging clause becomes limit/offset, e.g. "select name from t rows 10 skip
            // 20" turns into "select name from t limit 10 offset 20".
            string sql = Regex.Replace(SQL, @"\s+rows\s+(\d+)\s+skip\s+(\d+)\s*$", " limit $1 offset $2", RegexOptions.IgnoreCase);
            Match top = Regex.Match(sql, @"^\s*select\s+top\s*\(\s*(\d+)\s*\)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (top.Success)
            {
                // Group 2 keeps everything after the closing parenthesis, so "select top (5) *
                // from t" becomes "select * from t limit 5".
                sql = "select" + top.Groups[2].Value + " limit " + top.Groups[1].Value;
            }
            // m_trans may be null, and outside a transaction the command then runs on its own.
            SqliteCommand cmd = new SqliteCommand(sql, m_conn, m_trans);
            for (int i = 0; Params != null && i < Params.Length; i++)
            {
                // Params, Values and ParamDbType are matched by index, so Values and ParamDbType
                // must be at least as long as Params; a null value is sent as DBNull, which gives
                // SQL NULL.
                cmd.Parameters.Add(new SqliteParameter(Params[i], ParamDbType[i]) { Value = Values[i] ?? System.DBNull.Value });
            }
            return cmd;
        }
    }
}
