using System;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 当前日期文本
    /// </summary>
    public class TDate
    {
        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public static string getNowDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// yyyy-MM-dd
        /// </summary>
        public static string getNowDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// yyyyMMddHHmmss, for file names
        /// </summary>
        public static string NowDatetoSring()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}
