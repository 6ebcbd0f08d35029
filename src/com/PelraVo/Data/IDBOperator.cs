using System.Collections;
using System.Data;

namespace com.PelraVo.Data
{
    /// <summary>
    /// 数据库操作类型
    /// </summary>
    public enum TDBType
    {
        /// <summary>
        /// The engine chosen here decides which IDBOperator implementation handles SQL and
        /// parameter syntax.
        /// </summary>
        MsSqlServer,
        MySql,
        Sqlite,
        Access,
    }

    /// <summary>
    /// 数据库操作接口
    /// </summary>
    public interface IDBOperator
    {
        /// <summary>
        /// 连接数据库
        /// </summary>
        void Open();
        /// <summary>
        /// 关闭数据库
        /// </summary>
        void Close();
        /// <summary>
        /// 开始事务
        /// </summary>
        void BeginTrans();
        /// <summary>
        /// 提交事务
        /// </summary>
        void CommitTrans();
        /// <summary>
        /// 回滚事务
        /// </summary>
        void RollbackTrans();

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <param name="Params">参数名称数组</param>
        /// <param name="Values">参数值数组</param>
        /// <param name="ParamDbType">参数类型数组</param>
        /// <returns>受影响的行数</returns>
        int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType);
        /// <summary>
        /// 批量执行SQL语句
        /// </summary>
        /// <param name="strSQLs">sql语句</param>
        /// <returns>是否执行成功</returns>
        bool ExeSQLs(string[] strSQLs);
        /// <summary>
        /// 批量执行语句
        /// </summary>
        /// <param name="Sqls">带参数的sql语句</param>
        /// <returns></returns>
        bool ExeSQLs(ArrayList Sqls);
        /// <summary>
        /// 执行SQL语句，返回DataTable
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <param name="Params">参数名称数组</param>
        /// <param name="Values">参数值数组</param>
        /// <param name="ParamDbType">参数类型数组</param>
        /// <returns>执行结果</returns>
        DataTable ExeSqlForDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType);
    }
}
