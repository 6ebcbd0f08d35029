/*
 * Defines the contract for database helpers that take the connection string on each call, so no
 * open connection is kept between calls. It lists tables and columns, runs queries and single
 * statements, and runs batches.
 */
using System.Data;
using System.Collections;

namespace YW.Data.Interface
{
    internal interface IDBHelper
    {
        DataTable GetAllColumnNames(string connectionString, string tableName);

        DataTable GetAllTableNames(string connectionString, string databaseName);

        DataTable GetDataTable(string connectionString, string sql);

        /// <summary>
        /// paramNames, values and paramDbTypes are parallel arrays: index i of each describes the
        /// same parameter.
        /// </summary>
        DataTable GetDataTable(string connectionString, string sql, string[] paramNames, object[] values, DbType[] paramDbTypes);

        int ExeSQL(string connectionString, string sql);

        int ExeSQL(string connectionString, string sql, string[] paramNames, object[] values, DbType[] paramDbTypes);

        /// <summary>
        /// Returns one success flag for the whole batch, not a row count.
        /// </summary>
        bool ExeSQLs(string connectionString, string[] sqls);

        bool ExeSQLs(string connectionString, ArrayList sqls);
    }
}
