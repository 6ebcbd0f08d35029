/*
 * Maintains the T_Bumen unit list. It loads the list into the grid, copies the selected row's name
 * into the text box, and inserts, renames or deletes records using that box and the selection.
 * Every change reloads the grid from the table. Each handler catches its exception, shows it to
 * the user and appends it to the log file.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 单位档案: 员工所属部门
    /// </summary>
    public partial class frmBumen : Form
    {
        // 用户信息
        private TUser m_user = new TUser();

        // 工程信息
        private TProject m_project = new TProject();

        public frmBumen()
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
        /// 加载单位列表
        /// </summary>
        private void LoadData()
        {
            // The column aliases fix the layout the other handlers rely on: cell 0 holds bumenId
            // and cell 1 holds the name.
            dgddata.DataSource = TDBManager.GetDataTable("select bumenId as 单位编号, bumenName as 单位名称 from T_Bumen order by bumenId");
            TFormUtil.AutoSizeColumn(dgddata);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmBumen_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + " 单位档案";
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
                // CurrentRow is null when the grid has no rows, so the box is filled only while a
                // row is current.
                txtName.Text = dgddata.CurrentRow.Cells[1].Value.ToString();
            }
        }

        /// <summary>
        /// 保存: 新增, 或修改选中的单位
        /// </summary>
        private void Save(string sql, object id)
        {
            // A blank or space-only name is refused before any SQL runs, and the trimmed text is
            // what gets stored.
            if (txtName.Text.Trim() == "")
            {
                TMsgBox.showMsg("请输入单位名称");
                return;
            }
            // Both parameters are always bound; the insert text uses only @name, and its null id
            // is sent as DBNull.
            TDBManager.ExeSQL(sql, new[] { "@id", "@name" }, new object[] { id, txtName.Text.Trim() }, new[] { DbType.Int32, DbType.String });
            LoadData();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // No bumenId is given, so the new row takes whatever id the database assigns.
                Save("insert into T_Bumen (bumenName) values (@name)", null);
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
                if (dgddata.CurrentRow != null)
                {
                    // The id comes from cell 0 of the current row; when no row is selected,
                    // nothing happens.
                    Save("update T_Bumen set bumenName = @name where bumenId = @id", dgddata.CurrentRow.Cells[0].Value);
                }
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
                // The row check runs first, so the confirmation dialog appears only when a row is
                // selected, and only a Yes answer deletes.
                if (dgddata.CurrentRow != null && TMsgBox.showAskTip("是否确认删除该记录?") == DialogResult.Yes)
                {
                    TDBManager.ExeSQL("delete from T_Bumen where bumenId = @id", new[] { "@id" },
                        new object[] { dgddata.CurrentRow.Cells[0].Value }, new[] { DbType.Int32 });
                    // The grid is reloaded so the deleted unit disappears from it.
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
