/*
 * Builds SQL text for the T_Gongzi pay-slip table and runs it through TDBManager.GetDataTable to
 * read slips, sums and counts. Reads join T_Member for names, and issue records come from T_HadFa.
 * Only rows with gDeleted = 'N' are read. Text values spliced into a query pass through EscapeSql,
 * which doubles single quotes; most year-month values and the innerID key pass through SqlInteger,
 * which reparses them as a long. Paged search and count methods come in matched pairs, dispatched
 * by SearchGongzi and SearchGongziCount, so a page and its total use the same filter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using com.YW.Models;
using com.PelraVo.Common;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace com.YW.BLL
{
    /// <summary>
    /// 工资条相关业务类
    /// </summary>
    class TGongZiBLL
    {
        /// <summary>
        /// 计算某个月某种类型的工资数量，技术工资还是其他工资
        /// </summary>
        /// <param name="yearmonth"></param>
        /// <param name="gtype"></param>
        /// <returns></returns>
        public static decimal GetMonthGongziTotal(string yearmonth, string gtype, string projectCode)
        {
            // Stays 0 when no slips match, because SUM over no rows yields NULL and the parse loop
            // is skipped.
            decimal ret = 0;
            try
            {
                // The aggregate query has no GROUP BY, so it returns exactly one row whose columns
                // are Total, JieSum, ggongjijinSum and ggeshuiSum in that order.
                DataTable dt = GetTGongziMonthSum(yearmonth, gtype, projectCode);
                int count = dt.Rows.Count;
                // Only the first sum is tested for DBNull: with no matching rows all four sums are
                // NULL, and this test is what turns that case into a result of 0.
                if (count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Adds the four sums of the row together. For example, Total 5000, JieSum
                        // 200, ggongjijinSum 300 and ggeshuiSum 100 give 5600.
                        ret = ret + decimal.Parse(dt.Rows[i][0].ToString()) + decimal.Parse(dt.Rows[i][1].ToString()) + decimal.Parse(dt.Rows[i][2].ToString()) + decimal.Parse(dt.Rows[i][3].ToString());
                    }
                }

                return ret;
            }
            catch (Exception e)
            {
                // Rethrows the same exception object, so callers see the database or parse error
                // itself.
                throw e;
            }
        }
        /// <summary>
        /// 计算某人某月的工资合计
        /// </summary>
        /// <param name="yearmonth"></param>
        /// <param name="gtype"></param>
        /// <param name="projectCode"></param>
        /// <param name="empid"></param>
        /// <returns></returns>
        public static decimal GetMemberMonthGongziTotal(string yearmonth, string gtype, string projectCode, string empid)
        {
            decimal ret = 0;
            try
            {
                // Same summation as GetMonthGongziTotal, but the four-argument overload narrows
                // the sums to one member's slips.
                DataTable dt = GetTGongziMonthSum(yearmonth, gtype, projectCode, empid);
                int count = dt.Rows.Count;
                // As in GetMonthGongziTotal, a NULL first sum means nothing matched, and the
                // method returns 0.
                if (count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    for (int i = 0; i < count; i++)
                    {
                        ret = ret + decimal.Parse(dt.Rows[i][0].ToString()) + decimal.Parse(dt.Rows[i][1].ToString()) + decimal.Parse(dt.Rows[i][2].ToString()) + decimal.Parse(dt.Rows[i][3].ToString());
                    }
                }

                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// 取得某月某种类型的工资合计
        /// </summary>
        /// <param name="yearmonth"></param>
        /// <param name="gtype"></param>
        /// <returns></returns>
        public static DataTable GetTGongziMonthSum(string yearmonth, string gtype, string projectCode)
        {
            // The total methods read these four SUM columns by position, so their order here must
            // not change.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select");
            strSql.Append(" sum(gZong) as Total, ");
            strSql.Append(" sum(gjie) as JieSum, ");
            strSql.Append(" sum(ggongjijin) as ggongjijinSum, ");
            strSql.Append(" sum(ggeshui) as ggeshuiSum ");
            // gYearMonth is spliced as a bare number after SqlInteger reparses it, so a
            // non-numeric month throws before any query runs. gType and ProjectCode are quoted
            // literals with quotes doubled; a null value becomes the empty literal '' because
            // concatenating null yields an empty string.
            strSql.Append("from T_Gongzi where gDeleted = 'N' and gYearMonth= "+SqlInteger(yearmonth)+" and gType ='" + EscapeSql(gtype) + "' and ProjectCode='"+ EscapeSql(projectCode) + "' ");
            try
            {
                // TDBManager.GetDataTable runs the finished text and returns the result table.
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gives the same four sums as the three-argument overload, with an extra gMemberID filter
        /// so they cover one member's slips for the month, type and project.
        /// </summary>
        public static DataTable GetTGongziMonthSum(string yearmonth, string gtype, string projectCode, string empid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select");
            strSql.Append(" sum(gZong) as Total, ");
            strSql.Append(" sum(gjie) as JieSum, ");
            // No trailing space is needed after this comma because the next fragment starts with
            // one.
            strSql.Append(" sum(ggongjijin) as ggongjijinSum,");
            strSql.Append(" sum(ggeshui) as ggeshuiSum ");
            // The member id is compared as a quoted text literal, while the month is spliced as a
            // number.
            strSql.Append("from T_Gongzi where gDeleted = 'N' and gMemberID = '" + EscapeSql(empid) + "' and gYearMonth= " + SqlInteger(yearmonth) + " and gType ='" + EscapeSql(gtype) + "' and ProjectCode='" + EscapeSql(projectCode) + "' ");
            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查看某个月该项目是否已存在工资数据
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public static bool ExistsMonthGongzi(string month, string projectCode)
        {
            try
            {
                // top (1) limits the read to a single row, since only whether one exists matters.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select top (1) gYearMonth from T_Gongzi ");
                // Unlike most methods here, the month is compared as a quoted text literal through
                // EscapeSql rather than reparsed by SqlInteger. A non-numeric month therefore
                // reaches the database instead of throwing here.
                strSql.Append("where gDeleted = 'N' and ProjectCode='" + EscapeSql(projectCode) + "' and gYearMonth = '" + EscapeSql(month) + "'");

                // Any returned row means the project already has at least one non-deleted slip for
                // that month.
                if (TDBManager.GetDataTable(strSql.ToString()).Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 客户端检查某个工资条是否已发放
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool IsGongziIssued(string id)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                // Issue state lives in the separate T_HadFa table. A slip counts as issued when
                // any non-deleted row there has its id in gongziid.
                strSql.Append("select top (1) id from T_HadFa ");
                strSql.Append("where gDeleted = 'N' and gongziid ='" + EscapeSql(id) + "' ");

                if (TDBManager.GetDataTable(strSql.ToString()).Rows.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Loads one slip by its innerID key and maps it into a TGongZi, or returns null when no
        /// non-deleted row has that key.
        /// </summary>
        public static TGongZi GetGongziById(string gongZiId)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select ");
                strSql.Append("gYearMonth, gMemberID,b.memberName,a.gDepartName, gZong, gJiangjin, gbutie, gotherbu, gshebao, ggongjijin,ggeshui, gjie, gotherkou, gzongshiji, gmemo ");
                strSql.Append(" ,a.innerID,a.projectCode,gDays ");
                // The left join keeps slips whose member has no T_Member row. memberName then
                // comes back as DBNull, and ToString maps it to an empty string.
                strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId ");
                // SqlInteger throws FormatException for a non-numeric id before any query runs,
                // and OverflowException for values outside the long range.
                strSql.Append("where gDeleted= 'N' and a.innerID =" + SqlInteger(gongZiId));
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                if (dt.Rows.Count >0)
                {
                    // Only the first row is used. Column 15 (innerID) is not read because id comes
                    // from the argument; ProjectCode and gdays come from columns 16 and 17. The
                    // money columns and gDays go through decimal.Parse, so they must hold values,
                    // since DBNull prints as an empty string.
                    return new TGongZi
                    {
                        id = gongZiId,
                        gMonth = dt.Rows[0][0].ToString(),
                        gMemberID = dt.Rows[0][1].ToString(),
                        MemberName = dt.Rows[0][2].ToString(),
                        BumenName = dt.Rows[0][3].ToString(),
                        gZong = decimal.Parse(dt.Rows[0][4].ToString()),
                        gJiangjin = decimal.Parse(dt.Rows[0][5].ToString()),
                        gbutie = decimal.Parse(dt.Rows[0][6].ToString()),
                        gotherbu = decimal.Parse(dt.Rows[0][7].ToString()),

                        gshebao = decimal.Parse(dt.Rows[0][8].ToString()),
                        ggongjijin = decimal.Parse(dt.Rows[0][9].ToString()),
                        ggeshui = decimal.Parse(dt.Rows[0][10].ToString()),
                        gjie = decimal.Parse(dt.Rows[0][11].ToString()),
                        gotherkou = decimal.Parse(dt.Rows[0][12].ToString()),
                        gzongshiji = decimal.Parse(dt.Rows[0][13].ToString()),
                        gmemo = dt.Rows[0][14].ToString(),
                        ProjectCode = dt.Rows[0][16].ToString(),
                        gdays = decimal.Parse(dt.Rows[0][17].ToString()),
                    };
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sums one member's slips for one month into a single TGongZi, or returns null when none
        /// match.
        /// </summary>
        public static TGongZi GetMemberMonthGongzi(string gMemberID, string yearMonth)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("select ");
                strSql.Append("a.gYearMonth, a.gMemberID,b.memberName,a.gDepartName, sum(gZong) as gZong, sum(gJiangjin) as gJiangjin, sum(gbutie) as gbutie, sum(gotherbu) as gotherbu, ");
                strSql.Append(" sum(gshebao) as gshebao, sum(ggongjijin) as ggongjijin,sum(ggeshui) as ggeshui,sum(gjie) as gjie, sum(gotherkou) as gotherkou, sum(gzongshiji) as gzongshiji, gmemo ");
                strSql.Append(" ,a.innerID,a.projectCode,sum(gDays) as gDays   ");
                strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId ");
                // innerID and gmemo are in the GROUP BY, so rows that differ in either are not
                // merged and the query can return several rows. Only the first is mapped below.
                strSql.Append("where gDeleted= 'N' and a.gMemberID ='" + EscapeSql(gMemberID) + "' and a.gYearMonth="+SqlInteger(yearMonth)+ " group by a.gYearMonth, a.gMemberID,b.memberName,a.gDepartName,gmemo ,a.innerID,a.projectCode");
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                if (dt.Rows.Count > 0)
                {
                    // id takes column 15 of that first row, the innerID of the group that was
                    // mapped.
                    return new TGongZi
                    {
                        id = dt.Rows[0][15].ToString(),
                        gMonth = dt.Rows[0][0].ToString(),
                        gMemberID = dt.Rows[0][1].ToString(),
                        MemberName = dt.Rows[0][2].ToString(),
                        BumenName = dt.Rows[0][3].ToString(),
                        gZong = decimal.Parse(dt.Rows[0][4].ToString()),
                        gJiangjin = decimal.Parse(dt.Rows[0][5].ToString()),
                        gbutie = decimal.Parse(dt.Rows[0][6].ToString()),
                        gotherbu = decimal.Parse(dt.Rows[0][7].ToString()),

                        gshebao = decimal.Parse(dt.Rows[0][8].ToString()),
                        ggongjijin = decimal.Parse(dt.Rows[0][9].ToString()),
                        ggeshui = decimal.Parse(dt.Rows[0][10].ToString()),
                        gjie = decimal.Parse(dt.Rows[0][11].ToString()),
                        gotherkou = decimal.Parse(dt.Rows[0][12].ToString()),
                        gzongshiji = decimal.Parse(dt.Rows[0][13].ToString()),
                        gmemo = dt.Rows[0][14].ToString(),
                        ProjectCode = dt.Rows[0][16].ToString(),
                        gdays = decimal.Parse(dt.Rows[0][17].ToString()),
                    };
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 按月查询工资信息
        /// </summary>
        /// <param name="month"></param>
        /// <param name="projectCode"></param>
        /// <returns></returns>
        public static List<TGongZi> GetMonthGongziList(string month, string projectCode)
        {
            // This column order fixes the indexes in the mapping loop: gDays is column 2, innerID
            // column 14, memberName 15 and gDepartName 16.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.gYearMonth,a.gMemberID,a.gDays,a.gZong,a.gJiangjin,a.gbutie,a.gotherbu,a.gshebao,a.ggongjijin,");
            strSql.Append(" a.ggeshui,a.gjie,a.gotherkou,a.gzongshiji,a.gmemo,a.innerID,b.memberName,a.gDepartName ");
            strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            // The month is reparsed by SqlInteger, so a non-numeric value throws here instead of
            // querying.
            strSql.Append("where a.gDeleted= 'N' and a.gYearMonth = "+SqlInteger(month)+" and a.ProjectCode='"+ EscapeSql(projectCode) + "' ");
            try
            {
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                int count = dt.Rows.Count;
                // Returns null rather than an empty list when the month has no slips, so callers
                // must check for null.
                if (count > 0)
                {
                    List<TGongZi> allrys = new List<TGongZi>();
                    for (int i = 0; i < count; i++)
                    {
                        TGongZi rymodel = new TGongZi();
                        rymodel.gMonth = dt.Rows[i][0].ToString();
                        rymodel.gMemberID = dt.Rows[i][1].ToString();
                        rymodel.gdays = decimal.Parse(dt.Rows[i][2].ToString());
                        rymodel.gZong = decimal.Parse(dt.Rows[i][3].ToString());
                        rymodel.gJiangjin = decimal.Parse(dt.Rows[i][4].ToString());
                        rymodel.gbutie = decimal.Parse(dt.Rows[i][5].ToString());
                        rymodel.gotherbu = decimal.Parse(dt.Rows[i][6].ToString());
                        rymodel.gshebao = decimal.Parse(dt.Rows[i][7].ToString());
                        rymodel.ggongjijin = decimal.Parse(dt.Rows[i][8].ToString());
                        rymodel.ggeshui = decimal.Parse(dt.Rows[i][9].ToString());
                        rymodel.gjie = decimal.Parse(dt.Rows[i][10].ToString());
                        rymodel.gotherkou = decimal.Parse(dt.Rows[i][11].ToString());
                        rymodel.gzongshiji = decimal.Parse(dt.Rows[i][12].ToString());
                        rymodel.gmemo = dt.Rows[i][13].ToString();
                        rymodel.id = dt.Rows[i][14].ToString();
                        rymodel.MemberName = dt.Rows[i][15].ToString();
                        rymodel.BumenName = dt.Rows[i][16].ToString();
                        // ProjectCode is not selected. Each model takes the filter value passed
                        // in, which every returned row matched.
                        rymodel.ProjectCode = projectCode;
                        allrys.Add(rymodel);
                    }
                    return allrys;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 按员工号，查询员工的工资条
        /// </summary>
        /// <param name="strEmpIDs"></param>
        /// <returns></returns>
        public static List<TGongZi> GetGongziByMembers(string[] strEmpIDs)
        {
            // A null or an empty array returns null without building or running any query.
            if(strEmpIDs == null)
            {
                return null;
            }
            if(strEmpIDs.Length == 0)
            {
                return null;
            }
            // Builds the comma-separated list of quoted ids for the IN clause. For example, {
            // "A1", "B'2" } gives 'A1','B''2', with a comma after every element except the last.
            string strIDs = "";
            if(strEmpIDs.Length == 1)
            {
                strIDs = "'" + EscapeSql(strEmpIDs[0]) + "'";
            }
            else
            {
                for (int i=0;i < strEmpIDs.Length;i++)
                {
                    if(i < strEmpIDs.Length-1 )
                    {
                        strIDs = strIDs + "'" + EscapeSql(strEmpIDs[i]) + "',";
                    }
                    else
                    {
                        strIDs = strIDs + "'" + EscapeSql(strEmpIDs[i]) + "'";
                    }
                }
            }
            
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.gYearMonth,a.gMemberID,a.gDays,a.gZong,a.gJiangjin,a.gbutie,a.gotherbu,a.gshebao,a.ggongjijin,");
            // ProjectCode is selected as column 17 because no project filter applies, so each row
            // carries its own.
            strSql.Append(" a.ggeshui,a.gjie,a.gotherkou,a.gzongshiji,a.gmemo,a.innerID,b.memberName,a.gDepartName,a.ProjectCode "); 
            strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            // No month or project condition applies: every non-deleted slip of the listed members
            // is returned, across all months and projects.
            strSql.Append("where a.gDeleted= 'N' and a.gMemberID in (" + strIDs + ") ");
            try
            {
                DataTable dt = TDBManager.GetDataTable(strSql.ToString());
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    List<TGongZi> allrys = new List<TGongZi>();
                    for (int i = 0; i < count; i++)
                    {
                        TGongZi rymodel = new TGongZi();
                        rymodel.gMonth = dt.Rows[i][0].ToString();
                        rymodel.gMemberID = dt.Rows[i][1].ToString();
                        rymodel.gdays = decimal.Parse(dt.Rows[i][2].ToString());
                        rymodel.gZong = decimal.Parse(dt.Rows[i][3].ToString());
                        rymodel.gJiangjin = decimal.Parse(dt.Rows[i][4].ToString());
                        rymodel.gbutie = decimal.Parse(dt.Rows[i][5].ToString());
                        rymodel.gotherbu = decimal.Parse(dt.Rows[i][6].ToString());
                        rymodel.gshebao = decimal.Parse(dt.Rows[i][7].ToString());
                        rymodel.ggongjijin = decimal.Parse(dt.Rows[i][8].ToString());
                        rymodel.ggeshui = decimal.Parse(dt.Rows[i][9].ToString());
                        rymodel.gjie = decimal.Parse(dt.Rows[i][10].ToString());
                        rymodel.gotherkou = decimal.Parse(dt.Rows[i][11].ToString());
                        rymodel.gzongshiji = decimal.Parse(dt.Rows[i][12].ToString());
                        rymodel.gmemo = dt.Rows[i][13].ToString();
                        rymodel.id = dt.Rows[i][14].ToString();
                        rymodel.MemberName = dt.Rows[i][15].ToString();
                        rymodel.BumenName = dt.Rows[i][16].ToString();
                        rymodel.ProjectCode = dt.Rows[i][17].ToString();
                        allrys.Add(rymodel);
                    }
                    return allrys;
                }
                // As in GetMonthGongziList, no match gives null rather than an empty list.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// 按搜索类型搜索所有员工工资条数据
        /// </summary>
        /// <param name="iType"></param>
        /// <param name="name"></param>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <param name="curpageno"></param>
        /// <param name="pagerows"></param>
        /// <returns></returns>
        public static DataTable SearchGongzi(TSearchDataType iType,string name, string dateStart, string dateEnd, string projectCode, int curpageno, int pagerows)
        {
            // This empty table is always replaced, because every branch of the switch assigns dt.
            DataTable dt = new DataTable();
            // SearchName filters by name and month range, and SearchDateInterval by month range
            // only. Any other value lists every slip of the project.
            switch(iType)
            {
                case TSearchDataType.SearchName:
                    dt = GetGongzi(name, dateStart, dateEnd, projectCode, curpageno, pagerows);
                    break;
                case TSearchDataType.SearchDateInterval:
                    dt = GetGongziByDate(dateStart, dateEnd, projectCode, curpageno, pagerows);
                    break;
                default:
                    dt = GetAllGongzi(projectCode, curpageno, pagerows);
                    break;
            }
            return dt;
        }
        /// <summary>
        /// 按搜索类型取得工资信息记录数
        /// </summary>
        /// <param name="iType"></param>
        /// <param name="name"></param>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <param name="projectCode"></param>
        /// <returns></returns>
        public static int SearchGongziCount(TSearchDataType iType, string name, string dateStart, string dateEnd, string projectCode)
        {
            int count = 0;
            // Must stay in step with SearchGongzi: each branch calls the count query whose WHERE
            // clause matches the page query of the same branch.
            switch (iType)
            {
                case TSearchDataType.SearchName:
                    count = GetCountGongzi(name, dateStart, dateEnd, projectCode);
                    break;
                case TSearchDataType.SearchDateInterval:
                    count = getCountInterval(dateStart, dateEnd, projectCode);
                    break;
                default:
                    count = getCountAll(projectCode);
                    break;
            }
            return count;
        }

        /// <summary>
        /// 按姓名和时间范围搜索工资信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <param name="projectCode"></param>
        /// <returns></returns>
        public static DataTable GetGongzi(string name, string dateStart, string dateEnd, string projectCode)
        {
            // Unpaged form of the name search, returning every matching row at once.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.gYearMonth,a.gMemberID,a.gDays,a.gZong,a.gJiangjin,a.gbutie,a.gotherbu,a.gshebao,a.ggongjijin,");
            strSql.Append(" a.ggeshui,a.gjie,a.gotherkou,a.gzongshiji,a.gmemo,a.innerID,b.memberName,a.gDepartName ");
            strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            // Both month bounds are inclusive. The name test is a substring LIKE on memberName, so
            // slips with no T_Member row drop out because a NULL name never matches. A null name
            // gives the pattern '%%', and % or _ inside the name act as wildcards because
            // EscapeSql doubles only quotes.
            strSql.Append("where a.gDeleted= 'N' and a.gYearMonth >=" + SqlInteger(dateStart) + " and a.gYearMonth <=" + SqlInteger(dateEnd) + " and  b.memberName like \'%"+ EscapeSql(name) + "%\' and a.ProjectCode ='" + EscapeSql(projectCode) + "' ");
            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #region 查询函数

        /// <summary>
        /// 分页按姓名搜索工资信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="curpageno"></param>
        /// <param name="pagerows"></param>
        /// <returns></returns>
        public static DataTable GetGongzi(string name, string dateStart, string dateEnd, string projectCode, int curpageno, int pagerows)
        {
            // curpageno counts from 1: page 1 skips 0 rows, and page 3 with pagerows 20 skips
            // (3-1)*20 = 40.
            int skipRecord = (curpageno - 1) * pagerows;
            // The paging clause is plain text of the form " rows N skip M" and is sent to
            // TDBManager exactly as built.
            string strlimit = " rows " + pagerows.ToString() + " skip " + skipRecord.ToString();//分页功能

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.gYearMonth,a.gMemberID,a.gDays,a.gZong,a.gJiangjin,a.gbutie,a.gotherbu,a.gshebao,a.ggongjijin,");
            strSql.Append(" a.ggeshui,a.gjie,a.gotherkou,a.gzongshiji,a.gmemo,a.innerID,b.memberName,a.gDepartName ");
            strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            strSql.Append("where a.gDeleted= 'N' and a.gYearMonth >=" + SqlInteger(dateStart) + " and a.gYearMonth <=" + SqlInteger(dateEnd) + " and  b.memberName like \'%"+ EscapeSql(name) + "%\' and a.ProjectCode ='" + EscapeSql(projectCode) + "' ");
            // Appended last so the paging text follows the complete WHERE clause.
            strSql.Append(strlimit);

            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取按姓名搜索的工资信息数
        /// </summary>
        /// <returns></returns>
        public static int GetCountGongzi(string name, string dateStart, string dateEnd,string projectCode)
        {
            StringBuilder strSql = new StringBuilder();
            // count with no GROUP BY always returns exactly one row, so Rows[0][0] always exists,
            // even when nothing matches and the count is 0.
            strSql.Append("select count(a.innerID) as cnt  from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            // Same conditions as the paged GetGongzi, so the total agrees with the pages it
            // drives.
            strSql.Append("where a.gDeleted= 'N'  and a.gYearMonth >=" + SqlInteger(dateStart) + " and a.gYearMonth <=" + SqlInteger(dateEnd) + " and  b.memberName like \'%" + EscapeSql(name) + "%\' and a.ProjectCode ='" + EscapeSql(projectCode) + "'");

            try
            {
                // The count cell is printed and reparsed as an int.
                return int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 分页获取所有工资信息
        /// </summary>
        /// <param name="curpageno"></param>
        /// <param name="pagerows"></param>
        /// <returns></returns>
        public static DataTable GetAllGongzi(string projectCode, int curpageno, int pagerows)
        {
            // Same 1-based skip arithmetic as the paged name search.
            int skipRecord = (curpageno - 1) * pagerows;
            string strlimit = " rows " + pagerows.ToString() + " skip " + skipRecord.ToString();//分页功能

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.gYearMonth,a.gMemberID,a.gDays,a.gZong,a.gJiangjin,a.gbutie,a.gotherbu,a.gshebao,a.ggongjijin,");
            strSql.Append(" a.ggeshui,a.gjie,a.gotherkou,a.gzongshiji,a.gmemo,a.innerID,b.memberName,a.gDepartName ");
            strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            // Only the project and deletion filters apply, so the pages walk every live slip of
            // the project.
            strSql.Append("where a.gDeleted= 'N' and a.ProjectCode='" + EscapeSql(projectCode) + "' ");
            strSql.Append(strlimit);

            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 取得所有工资数据数量
        /// </summary>
        /// <returns></returns>
        public static int getCountAll(string projectCode)
        {
            StringBuilder strSql = new StringBuilder();
            // No condition touches T_Member here, unlike the name count, which filters on
            // memberName.
            strSql.Append("select count(a.innerID) as cnt  from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            strSql.Append("where a.gDeleted ='N' and a.ProjectCode='" + EscapeSql(projectCode) + "'");

            try
            {
                // As with the other counts, the single aggregate row is read at Rows[0][0].
                return int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 按时间范围搜索工资信息
        /// </summary>
        /// <param name="dateStart"></param>
        /// <param name="dateEnd"></param>
        /// <param name="projectCode"></param>
        /// <returns></returns>
        public static DataTable GetGongziByDate(string dateStart, string dateEnd, string projectCode)
        {
            // Unpaged form of the month-range search, returning every matching row at once.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.gYearMonth,a.gMemberID,a.gDays,a.gZong,a.gJiangjin,a.gbutie,a.gotherbu,a.gshebao,a.ggongjijin,");
            strSql.Append(" a.ggeshui,a.gjie,a.gotherkou,a.gzongshiji,a.gmemo,a.innerID,b.memberName,a.gDepartName ");
            strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            strSql.Append("where a.gDeleted= 'N' and a.gYearMonth >=" + SqlInteger(dateStart) + " and a.gYearMonth <=" + SqlInteger(dateEnd) + " and a.ProjectCode = '"+ EscapeSql(projectCode) + "'  ");

            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 分页按时间范围搜索工资信息
        /// </summary>
        /// <param name="dateStart"></param>
        /// <param name="curpageno"></param>
        /// <param name="pagerows"></param>
        /// <returns></returns>
        public static DataTable GetGongziByDate(string dateStart, string dateEnd, string projectCode, int curpageno, int pagerows)
        {
            // Page 2 with pagerows 50 skips 50 rows, following the same 1-based arithmetic as the
            // other paged queries.
            int skipRecord = (curpageno - 1) * pagerows;
            string strlimit = " rows " + pagerows.ToString() + " skip " + skipRecord.ToString();//分页功能
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.gYearMonth,a.gMemberID,a.gDays,a.gZong,a.gJiangjin,a.gbutie,a.gotherbu,a.gshebao,a.ggongjijin,");
            strSql.Append(" a.ggeshui,a.gjie,a.gotherkou,a.gzongshiji,a.gmemo,a.innerID,b.memberName,a.gDepartName ");
            strSql.Append("from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            // Same inclusive month range and project filter as the unpaged overload, followed by
            // the paging text.
            strSql.Append("where a.gDeleted= 'N' and a.gYearMonth >=" + SqlInteger(dateStart) + " and a.gYearMonth <=" + SqlInteger(dateEnd) + " and a.ProjectCode = '"+ EscapeSql(projectCode) + "'  ");
            strSql.Append(strlimit);

            try
            {
                return TDBManager.GetDataTable(strSql.ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取按时间范围搜索的工资信息数
        /// </summary>
        /// <returns></returns>
        public static int getCountInterval(string dateStart, string dateEnd, string projectCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(a.innerID) as cnt  from T_Gongzi a left join T_Member b on a.gMemberID =b.memberId  ");
            // Matches the WHERE clause of GetGongziByDate, so this count is the total behind its
            // pages.
            strSql.Append("where a.gDeleted= 'N' and a.gYearMonth >=" + SqlInteger(dateStart) + " and a.gYearMonth <=" + SqlInteger(dateEnd) + " and a.ProjectCode = '" + EscapeSql(projectCode) + "'");

            try
            {
                return int.Parse(TDBManager.GetDataTable(strSql.ToString()).Rows[0][0].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, a'b becomes a''b. Null stays null, which concatenation then renders as an empty
        /// literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reparses a year-month or id as a 64-bit integer and prints it back, so only digits and
        /// an optional minus reach the SQL text; for example, " 202403 " becomes 202403 and "+5"
        /// becomes 5. NumberStyles.Integer allows surrounding whitespace and a leading sign. Other
        /// text throws FormatException, values outside the long range throw OverflowException, and
        /// null throws ArgumentNullException.
        /// </summary>
        private static string SqlInteger(string value)
        {
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
    }
}
