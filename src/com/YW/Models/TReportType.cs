namespace com.YW.Models
{
    /// <summary>
    /// 报表查询类型
    /// </summary>
    public enum TReportType
    {
        /// <summary>
        /// Selects one of three report queries by position.
        /// </summary>
        lst1,
        lst2,
        lst3
    }
}
