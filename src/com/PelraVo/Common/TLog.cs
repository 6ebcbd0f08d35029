using System;
using System.IO;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 错误日志
    /// </summary>
    public class TLog
    {
        private string fileName;

        public TLog(string file)
        {
            fileName = file;
        }

        /// <summary>
        /// 页面名
        /// </summary>
        public string PageName { get; set; }

        /// <summary>
        /// 信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Appends one line (time, page, message) to the file, creating it when missing.
        /// </summary>
        public void ErrorLog()
        {
            File.AppendAllText(fileName, TDate.getNowDateTime() + "\t" + PageName + "\t" + Message + Environment.NewLine);
        }
    }
}
