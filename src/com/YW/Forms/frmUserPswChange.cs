/*
 * Changes the password of the user given to SetInfo. The old password is read from T_User and must
 * match the first box, and the two new entries must be identical. Only then is the row updated,
 * the same user object given the new password, and the dialog closed with OK. SetInfo must be
 * called before OK is pressed, because both queries use that user's name.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 密码修改
    /// </summary>
    public partial class frmUserPswChange : Form
    {
        // 用户信息
        private TUser m_user = new TUser();

        // 工程信息
        private TProject m_project = new TProject();

        // 要修改密码的用户
        private TUser m_info = new TUser();

        public frmUserPswChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            m_user = user;
        }

        /// <summary>
        /// 设置工程信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            m_project = _tp;
        }

        /// <summary>
        /// 设置要修改密码的用户
        /// </summary>
        public void SetInfo(TUser _info)
        {
            // The reference is kept, so a successful change also updates the caller's TUser.
            m_info = _info;
        }

        /// <summary>
        /// 确定: 原密码与T_User中的一致, 两次新密码相同, 才保存
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = TDBManager.GetDataTable("select password from T_User where username = @name", new[] { "@name" },
                    new object[] { m_info.username }, new[] { DbType.String });
                // A missing user and a wrong password give the same message. The comparison is
                // exact, with no trimming.
                if (dt.Rows.Count == 0 || dt.Rows[0][0].ToString() != txtOld.Text)
                {
                    TMsgBox.showMsg("原密码错误");
                    return;
                }
                // Checked only after the old password matches. Nothing is written if either check
                // fails.
                if (txtNew.Text != txtNew2.Text)
                {
                    TMsgBox.showMsg("两次输入的新密码不一致");
                    return;
                }
                TDBManager.ExeSQL("update T_User set password = @psw where username = @name", new[] { "@name", "@psw" },
                    new object[] { m_info.username, txtNew.Text }, new[] { DbType.String, DbType.String });
                m_info.password = txtNew.Text;
                TMsgBox.showMsg("密码修改成功");
                // A caller using ShowDialog receives OK only through this path.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here, so closing this way never reports OK.
            Close();
        }
    }
}
