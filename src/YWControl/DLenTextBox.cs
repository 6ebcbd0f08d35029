using System.Drawing;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 带边框颜色的文本框
    /// </summary>
    public class DLenTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { get; set; }

        /// <summary>
        /// Draws the border line along the client edge after the box has painted itself.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = CreateGraphics())
                using (Pen pen = new Pen(BorderColor))
                {
                    g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }
    }
}
