/*
 * Lists the categories of the summary's 款 data, numbered 0 to 7. DiaoBoOut and DiaoBoIn are
 * separate members for the two directions.
 */
namespace com.YW.Models
{
    /// <summary>
    /// 款数据类型
    /// </summary>
    public enum TKuanDataType
    {
        Caigou,
        Xiaoshou,
        DiaoBoOut,
        DiaoBoIn,
        PanDian,
        SunYi,
        ShengChan,
        LingYong
    }
}
