using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 加载中提示窗口
    /// </summary>
    public class TLoadingHelper
    {
        private static Form loading;

        /// <summary>
        /// Shows the small non-modal loading window; it stays until CloseForm.
        /// </summary>
        public static void ShowLoadingScreen()
        {
            if (loading == null)
            {
                loading = new Form();
                loading.FormBorderStyle = FormBorderStyle.None;
                loading.StartPosition = FormStartPosition.CenterScreen;
                loading.ShowInTaskbar = false;
                loading.TopMost = true;
                loading.Size = new Size(180, 50);
                Label lbl = new Label();
                lbl.Dock = DockStyle.Fill;
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.Text = "正在加载，请稍候……";
                loading.Controls.Add(lbl);
                loading.Show();
            }
            loading.Refresh();
        }

        /// <summary>
        /// Closes the loading window; does nothing when none is shown. Under Mono, Close leaves a
        /// window shown while a modal dialog runs open, so Dispose removes it; Dispose alone would
        /// leave the window below without keyboard input.
        /// </summary>
        public static void CloseForm()
        {
            if (loading != null)
            {
                loading.Close();
                loading.Dispose();
                loading = null;
            }
        }
    }
}
