/*
 * Lists the summary's supplementary data kinds, with default values from Caigou at 0 to WNRuKu at
 * 14. Inserting a member shifts every later number.
 */
namespace com.YW.Models
{
    /// <summary>
    /// 领用数据附加类型
    /// </summary>
    public enum TDataAddType
    {
        Caigou,
        Shengchan,
        Xiaoshou,
        Lingyong,
        DiaoBo,
        PanDian,
        SunYi,
        DaiJian,
        Plan,
        Order,
        Load,
        WWChuKu,
        WNChuKu,
        WWRuKu,
        WNRuKu
    }
}
