/*
 * Lists the codes for what a search filters on, from Refresh at 0 to SearchCode at 12. Refresh is
 * the only member without the Search prefix.
 */
namespace com.YW.Models
{
    /// <summary>
    /// 搜索类码
    /// </summary>
    public enum TSearchDataType
    {
        Refresh,
        SearchName,
        SearchDateInterval,
        SearchDanhao,
        SearchFenlei,
        SearchHuoHao,
        SearchStatus,
        SearchProductNo,
        SearchTiaoXingMa,
        SearchFormName,
        SearchRemark,
        SearchGoodCode,
        SearchCode
    }
}
