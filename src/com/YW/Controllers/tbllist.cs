/*
 * Reads pay totals from T_Gongzi for one project over a range of months, skipping rows whose
 * gDeleted is not 'N'. Every query reuses the shared WHERE text, with the range and project passed
 * as parameters through TDBManager. Callers reach one shared instance through Instance.
 */
using System.Data;
using com.PelraVo.Common;

namespace com.YW.Controllers
{
    /// <summary>
    /// 首页工资汇总
    /// </summary>
    public class tbllist
    {
        private static tbllist m_instance;

        /// <summary>
        /// Months are compared as yyyyMM text, which sorts like numbers only because every value
        /// has six digits: the range 202401 to 202403 includes 202402. The trailing space lets more
        /// text be appended directly.
        /// </summary>
        private const string MonthWhere = "from T_Gongzi where gDeleted = 'N' and gYearMonth >= @start and gYearMonth <= @end and ProjectCode = @project ";

        /// <summary>
        /// The column order here fixes the result layout: index 0 is gYearMonth and indexes 1 to 10
        /// are the sums.
        /// </summary>
        private const string SumColumns = "select gYearMonth, sum(gZong), sum(gJiangjin), sum(gbutie), sum(gotherbu), sum(gshebao), sum(ggongjijin), sum(ggeshui), sum(gjie), sum(gotherkou), sum(gzongshiji) " + MonthWhere;

        public static tbllist Instance()
        {
            if (m_instance == null)
            {
                m_instance = new tbllist();
            }
            return m_instance;
        }

        /// <summary>
        /// 月份范围内的工资总额
        /// </summary>
        /// <param name="start">开始月份yyyyMM</param>
        /// <param name="end">结束月份yyyyMM</param>
        public decimal getDZong(string start, string end, string projectCode)
        {
            DataTable dt = TDBManager.GetDataTable("select sum(gZong) " + MonthWhere,
                new string[] { "@start", "@end", "@project" }, new object[] { start, end, projectCode }, new DbType[] { DbType.String, DbType.String, DbType.String });
            // A sum without group by always returns exactly one row, so Rows[0] exists; when no
            // records match, its value is NULL, which becomes 0.
            object sum = dt.Rows[0][0];
            return sum == System.DBNull.Value ? 0 : decimal.Parse(sum.ToString());
        }

        /// <summary>
        /// 月份范围内每月的各项合计: [0]月份, [1..10]各项金额
        /// </summary>
        public DataTable getAllInfoByTime(string start, string end, string projectCode)
        {
            return TDBManager.GetDataTable(SumColumns + "group by gYearMonth order by gYearMonth",
                new string[] { "@start", "@end", "@project" }, new object[] { start, end, projectCode }, new DbType[] { DbType.String, DbType.String, DbType.String });
        }

        /// <summary>
        /// 某人员月份范围内每月的各项合计
        /// </summary>
        public DataTable getAllInfoByTimeAndPepoleCode(string start, string end, string projectCode, string memberId)
        {
            return TDBManager.GetDataTable(SumColumns + "and gMemberID = @member group by gYearMonth order by gYearMonth",
                new string[] { "@start", "@end", "@project", "@member" }, new object[] { start, end, projectCode, memberId }, new DbType[] { DbType.String, DbType.String, DbType.String, DbType.String });
        }
    }
}
