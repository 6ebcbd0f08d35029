using System.Drawing;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 自绘页签控件
    /// </summary>
    public class TabControlExt : TabControl
    {
        private const int WM_PAINT = 0x000F;

        public TabControlExt()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 页签背景色
        /// </summary>
        public Color TabBackNormalColor { get; set; }

        /// <summary>
        /// 选中页签背景色
        /// </summary>
        public Color TabBackSelectedColor { get; set; }

        /// <summary>
        /// 页签行中页签以外部分的背景色
        /// </summary>
        public Color TabCloseBackColor { get; set; }

        /// <summary>
        /// 页面边框颜色
        /// </summary>
        public Color TabPageBorderColor { get; set; }

        /// <summary>
        /// 页签文字颜色
        /// </summary>
        public Color TabTextNormalColor { get; set; }

        /// <summary>
        /// 选中页签文字颜色
        /// </summary>
        public Color TabTextSelectedColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            using (SolidBrush brush = new SolidBrush(selected ? TabBackSelectedColor : TabBackNormalColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, selected ? TabTextSelectedColor : TabTextNormalColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// After the control has painted, fills the tab row beside the tabs and draws the page
        /// border.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && TabCount > 0)
            {
                Rectangle last = GetTabRect(TabCount - 1);
                Rectangle page = DisplayRectangle;
                page.Inflate(1, 1);
                using (Graphics g = CreateGraphics())
                using (SolidBrush brush = new SolidBrush(TabCloseBackColor))
                using (Pen pen = new Pen(TabPageBorderColor))
                {
                    g.FillRectangle(brush, last.Right, 0, Width - last.Right, last.Bottom);
                    g.DrawRectangle(pen, page);
                }
            }
        }
    }
}
