/*
 * Returns the program's base directory in a form that a file name can be appended to directly.
 */
namespace com.PelraVo.Common
{
    /// <summary>
    /// 系统信息
    /// </summary>
    public class TSystemInfo
    {
        /// <summary>
        /// 取得程序所在目录,以目录分隔符结尾
        /// </summary>
        /// <returns>程序目录</returns>
        public static string getCurrentDir()
        {
            string dir = System.AppDomain.CurrentDomain.BaseDirectory;
            // The separator is added only when missing, so "/opt/app" becomes "/opt/app/", while a
            // path that already ends in one is left as it is.
            if (!dir.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                dir += System.IO.Path.DirectorySeparatorChar;
            }
            return dir;
        }
    }
}
