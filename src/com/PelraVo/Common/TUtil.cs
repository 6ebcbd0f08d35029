namespace com.PelraVo.Common
{
    /// <summary>
    /// SQL工具
    /// </summary>
    public class TUtil
    {
        /// <summary>
        /// Removes the LIKE wildcards % and _ from search text. Quotes stay: the data layer
        /// doubles them when it builds the SQL.
        /// </summary>
        public static string ReplaceSQLSpecialChar(string text)
        {
            return text.Replace("%", "").Replace("_", "");
        }
    }
}
