using System;
using System.Data;
using com.PelraVo.Data;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 数据库管理类: 通过TConst.DBType对应的IDBOperator执行SQL
    /// </summary>
    public class TDBManager
    {
        /// <summary>
        /// 数据库操作对象
        /// </summary>
        private static IDBOperator m_operator;

        /// <summary>
        /// 取得TConst.DBType对应的数据库操作对象
        /// </summary>
        private static IDBOperator DBOperator
        {
            get
            {
                if (m_operator == null)
                {
                    switch (TConst.DBType)
                    {
                        case TDBType.Sqlite:
                            m_operator = new TSqliteDBOperator(TConst.DBPath);
                            break;
                        default:
                            throw new NotSupportedException(TConst.DBType.ToString());
                    }
                }
                return m_operator;
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <returns>受影响的行数</returns>
        public static int ExeSQL(string SQL)
        {
            return DBOperator.ExeSQL(SQL, null, null, null);
        }

        /// <summary>
        /// 执行带参数的SQL语句
        /// </summary>
        /// <returns>受影响的行数</returns>
        public static int ExeSQL(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            return DBOperator.ExeSQL(SQL, Params, Values, ParamDbType);
        }

        /// <summary>
        /// 执行SQL语句，返回DataTable
        /// </summary>
        /// <param name="SQL">SQL语句</param>
        /// <returns>执行结果</returns>
        public static DataTable GetDataTable(string SQL)
        {
            return DBOperator.ExeSqlForDataTable(SQL, null, null, null);
        }

        /// <summary>
        /// 执行带参数的SQL语句，返回DataTable
        /// </summary>
        /// <returns>执行结果</returns>
        public static DataTable GetDataTable(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            return DBOperator.ExeSqlForDataTable(SQL, Params, Values, ParamDbType);
        }

        /// <summary>
        /// 开始事务: 提交前执行的语句都加入该事务
        /// </summary>
        public static void BeginTransation()
        {
            DBOperator.BeginTrans();
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public static void CommitTransation()
        {
            DBOperator.CommitTrans();
        }

        /// <summary>
        /// 回滚事务: 没有未提交的事务时不做任何事
        /// </summary>
        public static void RollbackTransation()
        {
            DBOperator.RollbackTrans();
        }
    }
}
