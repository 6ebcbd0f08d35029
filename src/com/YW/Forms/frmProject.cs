/*
 * Keeps the T_Project table of accounts, shows it in a grid, and lets the user add, rename, delete
 * and switch between accounts. Picking a grid row copies its code and name into the two edit
 * boxes, and the add and modify buttons pass those boxes to Save. Save binds them as parameters
 * and reloads the grid. Switching does not touch the database: it writes the selected code and
 * name into the TProject given to SetProjectInfo, so that object must be set before the switch
 * button is used. Each handler catches any exception, shows its message and writes it to the log
 * file.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 切换账套: 账套的增删改, 切换时改写主窗口传入的账套对象
    /// </summary>
    public partial class frmProject : Form
    {
        // 用户信息
        private TUser m_user = new TUser();

        // 工程信息: 主窗口打开的各页面共用此对象
        private TProject m_project = new TProject();

        public frmProject()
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
            // The reference is kept, not copied, and btnSwitch_Click changes this object's
            // properties in place, so every holder of the same TProject sees the new account.
            m_project = _tp;
        }

        /// <summary>
        /// 加载账套列表
        /// </summary>
        private void LoadData()
        {
            // Column order matters: the other handlers read cell 0 as the code and cell 1 as the
            // name. The aliases become the grid headers.
            dgddata.DataSource = TDBManager.GetDataTable("select ProjectCode as 账套编码, ProjectName as 账套名称 from T_Project order by ProjectCode");
            TFormUtil.AutoSizeColumn(dgddata);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmProject_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + " 切换账套";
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
                // Cells are read by position, matching the column order of the query in LoadData.
                txtCode.Text = dgddata.CurrentRow.Cells[0].Value.ToString();
                txtName.Text = dgddata.CurrentRow.Cells[1].Value.ToString();
            }
        }

        /// <summary>
        /// 保存: 新增或按编码修改
        /// </summary>
        private void Save(string sql)
        {
            // Both trimmed boxes must be non-empty. Otherwise nothing is run and the grid is not
            // reloaded.
            if (txtCode.Text.Trim() == "" || txtName.Text.Trim() == "")
            {
                TMsgBox.showMsg("请输入账套编码和名称");
                return;
            }
            // The SQL passed in must use the names @code and @name. Both values are trimmed before
            // binding. A result of 0 affected rows, for example an update whose code matches no
            // row, only shows a message.
            if (TDBManager.ExeSQL(sql, new[] { "@code", "@name" }, new object[] { txtCode.Text.Trim(), txtName.Text.Trim() },
                new[] { DbType.String, DbType.String }) == 0)
            {
                TMsgBox.showMsg("此项已删除或不存在");
            }
            // The grid is reloaded whatever the affected-row count, so it always shows the table
            // as it now is.
            LoadData();
        }

        /// <summary>
        /// 添加: 最多TConst.ProjectNum个账套
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Counts the rows before inserting. If ProjectNum were 5 and 5 rows existed, 5 >=
                // 5 refuses the add, so the table never grows past the limit through this button.
                if (Convert.ToInt32(TDBManager.GetDataTable("select count(*) from T_Project").Rows[0][0]) >= TConst.ProjectNum)
                {
                    TMsgBox.showMsg("账套数已达上限: " + TConst.ProjectNum);
                    return;
                }
                Save("insert into T_Project (ProjectCode, ProjectName) values (@code, @name)");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is found by the code box and only the name is written, so an account
                // code cannot be changed here. A code typed into the box that matches no row gives
                // the not-found message.
                Save("update T_Project set ProjectName = @name where ProjectCode = @code");
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgddata.CurrentRow != null && TMsgBox.showAskTip("是否确认删除该记录?") == DialogResult.Yes)
                {
                    // The code comes from the current grid row, not from txtCode, so editing the
                    // box does not change which row is deleted.
                    TDBManager.ExeSQL("delete from T_Project where ProjectCode = @code", new[] { "@code" },
                        new object[] { dgddata.CurrentRow.Cells[0].Value }, new[] { DbType.String });
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 切换到选中的账套
        /// </summary>
        private void btnSwitch_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgddata.CurrentRow != null)
                {
                    // Only the in-memory object changes. Nothing is saved to the database.
                    m_project.ProjectCode = dgddata.CurrentRow.Cells[0].Value.ToString();
                    m_project.ProjectName = dgddata.CurrentRow.Cells[1].Value.ToString();
                    TMsgBox.showMsg("已切换到账套: " + m_project.ProjectName);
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
