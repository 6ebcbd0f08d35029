namespace com.YW.Models
{
    /// <summary>
    /// 账套(表T_Project)
    /// </summary>
    public class TProject
    {
        /// <summary>
        /// 账套编码
        /// </summary>
        public string ProjectCode { get; set; }
        /// <summary>
        /// 账套名称
        /// </summary>
        public string ProjectName { get; set; }
    }
}
