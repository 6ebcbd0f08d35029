/*
 * Passes pay slip queries from the forms to TGongZiBLL, first turning yyyy-MM month text into
 * yyyyMM. It also reorders the columns of each returned table so that name, department and ID sit
 * where the grids expect them. The count method only converts the months, and the ID lookup passes
 * straight through.
 */
using System.Data;
using com.YW.BLL;
using com.YW.Models;

namespace com.YW.DALServers
{
    /// <summary>
    /// 工资条数据服务: 月份以yyyyMM交给TGongZiBLL,
    /// 返回表的姓名在第2列,部门在第3列,ID在最后一列
    /// </summary>
    public class TGongZiServer
    {
        /// <summary>
        /// 分页查询工资条
        /// </summary>
        public static DataTable getTGongZiDataTable(TSearchDataType iType, string name, string dateStart, string dateEnd, string projectCode, int curpageno, int pagerows)
        {
            return OrderColumns(TGongZiBLL.SearchGongzi(iType, name, ToMonth(dateStart), ToMonth(dateEnd), projectCode, curpageno, pagerows));
        }

        /// <summary>
        /// 查询工资条记录数
        /// </summary>
        public static int CountGongZi(TSearchDataType iType, string name, string dateStart, string dateEnd, string projectCode)
        {
            return TGongZiBLL.SearchGongziCount(iType, name, ToMonth(dateStart), ToMonth(dateEnd), projectCode);
        }

        /// <summary>
        /// 按ID取得工资条,不存在时为null
        /// </summary>
        public static TGongZi getTGongZiModel(string id)
        {
            return TGongZiBLL.GetGongziById(id);
        }

        /// <summary>
        /// 按姓名和月份范围查询全部工资条
        /// </summary>
        public static DataTable getTGongZiDataTable(string name, string dateStart, string dateEnd, string projectCode)
        {
            return OrderColumns(TGongZiBLL.GetGongzi(name, ToMonth(dateStart), ToMonth(dateEnd), projectCode));
        }

        /// <summary>
        /// 按月份范围查询全部工资条
        /// </summary>
        public static DataTable getTGongZiDataTable(string dateStart, string dateEnd, string projectCode)
        {
            return OrderColumns(TGongZiBLL.GetGongziByDate(ToMonth(dateStart), ToMonth(dateEnd), projectCode));
        }

        /// <summary>
        /// "yyyy-MM"转为"yyyyMM"
        /// </summary>
        private static string ToMonth(string month)
        {
            // Every dash is removed, so "2024-03" becomes "202403", and text already in yyyyMM
            // form is unchanged.
            return month.Replace("-", "");
        }

        /// <summary>
        /// 姓名移到第2列,部门移到第3列,ID移到最后一列
        /// </summary>
        private static DataTable OrderColumns(DataTable dt)
        {
            // All three columns must exist, because looking up a missing name yields null and the
            // call then throws.
            dt.Columns["memberName"].SetOrdinal(2);
            dt.Columns["gDepartName"].SetOrdinal(3);
            dt.Columns["innerID"].SetOrdinal(dt.Columns.Count - 1);
            return dt;
        }
    }
}
