using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 常用对话框
    /// </summary>
    public class TDialog
    {
        /// <summary>
        /// 选择颜色, 取消时返回原颜色
        /// </summary>
        public static Color showColorDialog(Color color)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = color;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Color : color;
            }
        }

        /// <summary>
        /// 保存文件, 取消时返回""
        /// </summary>
        public static string ShowSaveFileDialogs(string title, string ext, string filter)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = title;
                dlg.DefaultExt = ext;
                dlg.Filter = filter;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
            }
        }

        /// <summary>
        /// 选择文件夹, 取消时返回""
        /// </summary>
        public static string showFolderBrowse(string description, string start)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = description;
                dlg.SelectedPath = start;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.SelectedPath : "";
            }
        }
    }
}
