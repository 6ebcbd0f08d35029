using System.Drawing;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 主题色右键菜单: 选中项以主题色为背景
    /// </summary>
    public class ColorContextMenuStrip : ContextMenuStrip
    {
        public ColorContextMenuStrip()
        {
            Renderer = new ThemeRenderer(this);
        }

        /// <summary>
        /// 主题色
        /// </summary>
        public Color ThemeColor { get; set; }

        private class ThemeRenderer : ToolStripProfessionalRenderer
        {
            private readonly ColorContextMenuStrip menu;

            public ThemeRenderer(ColorContextMenuStrip menu)
            {
                this.menu = menu;
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (e.Item.Selected && e.Item.Enabled)
                {
                    using (SolidBrush brush = new SolidBrush(menu.ThemeColor))
                    {
                        e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
                    }
                }
                else
                {
                    base.OnRenderMenuItemBackground(e);
                }
            }
        }
    }
}
