/*
 * Shared WinForms types: an interface whose Animationing method a timer calls to advance one step
 * of an animation, a choice of which corners are rounded, and a control's mouse state.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;

namespace WinformControlLibraryExtension
{
    /// <summary>
    /// 动画定时器接口
    /// </summary>
    public interface IAnimationStaticTimer
    {
        /// <summary>
        /// 定时器触发方法,执行动画
        /// </summary>
        void Animationing();
    }

    /// <summary>
    /// 圆角样式
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>
        /// None rounds no corner; All rounds all four.
        /// </summary>
        None,
        Top,
        Bottom,
        Left,
        Right,
        All
    }

    /// <summary>
    /// 控件状态
    /// </summary>
    public enum ControlState
    {
        Normal,
        Hover,
        Pressed
    }
}
