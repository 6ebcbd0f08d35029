/*
 * Keeps the T_User login table: it lists user names and lets the user add users, set a password
 * for a name, and delete users other than the administrator. Selecting a grid row copies the name
 * into the name box and clears the password box. The add and modify buttons pass both boxes to
 * Save, which binds them as parameters and reloads the grid. Each handler catches any exception,
 * shows its message and writes it to the log file.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 用户管理: 登录用户的增删改
    /// </summary>
    public partial class frmUser : Form
    {
        // 用户信息
        private TUser m_user = new TUser();

        // 工程信息
        private TProject m_project = new TProject();

        public frmUser()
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
        /// 加载用户列表
        /// </summary>
        private void LoadData()
        {
            // Only user names are fetched, so passwords never reach the grid. Cell 0 is the user
            // name in the handlers below.
            dgddata.DataSource = TDBManager.GetDataTable("select username as 用户名 from T_User order by username");
            TFormUtil.AutoSizeColumn(dgddata);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmUser_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + " 用户管理";
                TFormUtil.FormatDataGridView(dgddata, TConfigFile.Instance, false, true, true, true);
                LoadData();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 选中行显示到编辑框
        /// </summary>
        private void dgddata_SelectionChanged(object sender, EventArgs e)
        {
            if (dgddata.CurrentRow != null)
            {
                txtName.Text = dgddata.CurrentRow.Cells[0].Value.ToString();
                // The stored password is not loaded, so modifying means typing a new password into
                // the empty box.
                txtPsw.Text = "";
            }
        }

        /// <summary>
        /// 保存: 新增, 或按用户名修改密码
        /// </summary>
        private void Save(string sql)
        {
            // Only the name is required. The password box is not checked, so whatever it holds,
            // empty included, is what add or modify writes.
            if (txtName.Text.Trim() == "")
            {
                TMsgBox.showMsg("请输入用户名");
                return;
            }
            // The name is trimmed but the password is bound exactly as typed, so leading or
            // trailing spaces stay part of it. Zero affected rows, for example an update of a name
            // that is not in the table, only shows a message.
            if (TDBManager.ExeSQL(sql, new[] { "@name", "@psw" }, new object[] { txtName.Text.Trim(), txtPsw.Text },
                new[] { DbType.String, DbType.String }) == 0)
            {
                TMsgBox.showMsg("此项已删除或不存在");
            }
            LoadData();
        }

        /// <summary>
        /// 添加: 最多TConst.UserNum个用户
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // If UserNum were 10 and 10 users existed, 10 >= 10 refuses the add before Save is
                // called.
                if (Convert.ToInt32(TDBManager.GetDataTable("select count(*) from T_User").Rows[0][0]) >= TConst.UserNum)
                {
                    TMsgBox.showMsg("用户数已达上限: " + TConst.UserNum);
                    return;
                }
                Save("insert into T_User (username, password) values (@name, @psw)");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is matched by the name box and only the password column changes, so a
                // user cannot be renamed here.
                Save("update T_User set password = @psw where username = @name");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 删除: 管理员不能删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgddata.CurrentRow == null)
                {
                    return;
                }
                // The name comes from the selected grid row, not from the edit box.
                string name = dgddata.CurrentRow.Cells[0].Value.ToString();
                // An exact string comparison against TConst.AdminCode. The administrator is
                // refused before the confirmation dialog appears.
                if (name == TConst.AdminCode)
                {
                    TMsgBox.showMsg("管理员不能删除");
                    return;
                }
                if (TMsgBox.showAskTip("是否确认删除该记录?") == DialogResult.Yes)
                {
                    // The grid is reloaded only after the delete, and only when the user answered
                    // Yes.
                    TDBManager.ExeSQL("delete from T_User where username = @name", new[] { "@name" }, new object[] { name }, new[] { DbType.String });
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
    }
}
