/*
 * Lists the document kinds from the summary; default values run from Order at 0 to WT at 8.
 */
namespace com.YW.Models
{
    /// <summary>
    /// 单据类型
    /// </summary>
    public enum TDanJuType
    {
        Order,
        Plan,
        Ruku,
        XiaoShou,
        DiaoBo,
        PanDian,
        SunYi,
        Load,
        WT
    }
}
