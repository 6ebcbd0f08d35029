/*
 * Wraps MessageBox so every dialog carries TConst.ProgramName as its caption and a fixed icon for
 * its kind; the two question methods hand back the DialogResult for the caller to compare, such as
 * DialogResult.Yes.
 */
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 消息框, 标题为程序名
    /// </summary>
    public class TMsgBox
    {
        /// <summary>
        /// 错误提示
        /// </summary>
        public static void showError(string msg)
        {
            MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 信息提示
        /// </summary>
        public static void showMsg(string msg)
        {
            MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 是/否询问
        /// </summary>
        public static DialogResult showAskTip(string msg)
        {
            // With only Yes and No buttons, the result is Yes or No.
            return MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 是/否/取消询问
        /// </summary>
        public static DialogResult showAskYesNoCancelTip(string msg)
        {
            // Cancel is also the result when the dialog is closed with Esc or the close box.
            return MessageBox.Show(msg, TConst.ProgramName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }
}
