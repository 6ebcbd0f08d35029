using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;

namespace YWControl
{
    /// <summary>
    /// 圆角样式
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>
        /// 无圆角
        /// </summary>
        None,
        /// <summary>
        /// 仅上方圆角
        /// </summary>
        Top,
        /// <summary>
        /// 仅下方圆角
        /// </summary>
        Bottom,
        /// <summary>
        /// 仅左方圆角
        /// </summary>
        Left,
        /// <summary>
        /// 仅右方圆角
        /// </summary>
        Right,
        /// <summary>
        /// 全圆角
        /// </summary>
        All
    }

    /// <summary>
    /// 控件状态
    /// </summary>
    public enum ControlState
    {
        /// <summary>
        /// Declared in the same order as the copies in other namespaces, so their integer values
        /// line up when cast.
        /// </summary>
        Normal,
        Hover,
        Pressed
    }
}
