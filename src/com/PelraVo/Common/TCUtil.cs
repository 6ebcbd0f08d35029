using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 控件与导出工具
    /// </summary>
    public class TCUtil
    {
        /// <summary>
        /// 全选数字框的文本
        /// </summary>
        public static void SelectAll(NumericUpDown nud)
        {
            nud.Select(0, nud.Text.Length);
        }

        /// <summary>
        /// Writes one CSV line per row; a value holding a comma, quote or line break is quoted.
        /// </summary>
        public static void ExportDataTableToEXCEL(DataTable dt, StreamWriter sw)
        {
            foreach (DataRow row in dt.Rows)
            {
                List<string> cells = new List<string>();
                foreach (object value in row.ItemArray)
                {
                    string s = value.ToString();
                    if (s.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    {
                        s = "\"" + s.Replace("\"", "\"\"") + "\"";
                    }
                    cells.Add(s);
                }
                sw.WriteLine(string.Join(",", cells.ToArray()));
            }
        }
    }
}
