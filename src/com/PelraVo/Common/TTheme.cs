namespace com.PelraVo.Common
{
    /// <summary>
    /// 界面风格, 与系统选项下拉框的顺序一致
    /// </summary>
    public enum TTheme
    {
        Bright,
        Dark
    }
}
