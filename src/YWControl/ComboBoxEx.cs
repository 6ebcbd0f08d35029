using System.Drawing;
using System.Windows.Forms;

namespace YWControl
{
    /// <summary>
    /// 下拉框: 选中项以NavSelectedBackColor为背景
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 选中项背景色
        /// </summary>
        public Color NavSelectedBackColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color back = (e.State & DrawItemState.Selected) != 0 ? NavSelectedBackColor : BackColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
