using System.Globalization;
using System.Threading;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 日期格式设置
    /// </summary>
    public class TSystemDateFormatSet
    {
        /// <summary>
        /// Sets this process's short date and time patterns; an empty text keeps the program's
        /// own format (yyyy-MM-dd, HH:mm:ss). Nothing outside the process changes.
        /// </summary>
        public static void SetDateTimeFormat(string datePattern, string timePattern)
        {
            CultureInfo ci = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            ci.DateTimeFormat.ShortDatePattern = datePattern == "" ? "yyyy-MM-dd" : datePattern;
            ci.DateTimeFormat.LongTimePattern = timePattern == "" ? "HH:mm:ss" : timePattern;
            Thread.CurrentThread.CurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentCulture = ci;
        }
    }
}
