/*
 * Maintains T_Member rows (id, name, department) through a grid and edit boxes, and doubles as a
 * member picker. Selecting a grid row copies it into the edit boxes. Add and Modify both go
 * through Save with the same three parameters, and each change reloads the grid through LoadData.
 * SetGetStatus should be called before the form loads, because the Load handler reads it to show
 * the Choose button. In picking mode, a Choose click or a grid double-click sends the row's id and
 * name through TransfEvent and may close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 员工档案, 也用作选人窗口
    /// </summary>
    public partial class frmMember : Form
    {
        /// <summary>
        /// 选人回传: 编号 + TConst.splitMark + 姓名
        /// </summary>
        public delegate void TransfDelegate(string value);

        /// <summary>
        /// 选中人员时回传
        /// </summary>
        public event TransfDelegate TransfEvent;

        // 用户信息
        private TUser m_user = new TUser();

        // 工程信息
        private TProject m_project = new TProject();

        // 是否选人状态
        private bool b_isGet;

        // 选人后是否关闭
        private bool b_isClose;

        public frmMember()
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
        /// 设置选人状态
        /// </summary>
        /// <param name="_isGet">是否选人</param>
        /// <param name="_isClose">选人后是否关闭</param>
        public void SetGetStatus(bool _isGet, bool _isClose)
        {
            // b_isGet gates both the Choose button's visibility and btnChoose_Click itself, so a
            // grid double-click does nothing while it is false.
            b_isGet = _isGet;
            b_isClose = _isClose;
        }

        /// <summary>
        /// 加载人员列表
        /// </summary>
        private void LoadData()
        {
            // The column order id, name, department is read by position in the selection, delete
            // and choose handlers, so reordering this select breaks them; the left join keeps
            // members with no department.
            dgddata.DataSource = TDBManager.GetDataTable("select m.memberId as 员工编号, m.memberName as 姓名, b.bumenName as 部门 from T_Member m left join T_Bumen b on b.bumenId = m.bumenId order by m.memberId");
            TFormUtil.AutoSizeColumn(dgddata);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmMember_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + " 员工档案";
                TFormUtil.FormatDataGridView(dgddata, TConfigFile.Instance, false, true, true, true);
                btnChoose.Visible = b_isGet;

                // Members choose their department from T_Bumen; no choice leaves it empty.
                cboBumen.DisplayMember = "bumenName";
                // Display and value members are set before DataSource, so the combo binds
                // bumenName as text and bumenId as value from the start.
                cboBumen.ValueMember = "bumenId";
                cboBumen.DataSource = TDBManager.GetDataTable("select bumenId, bumenName from T_Bumen order by bumenId");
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
                txtId.Text = dgddata.CurrentRow.Cells[0].Value.ToString();
                txtName.Text = dgddata.CurrentRow.Cells[1].Value.ToString();
                // For a member with no department the cell holds DBNull, whose text is empty;
                // FindStringExact then finds no match, and its -1 clears the combo.
                cboBumen.SelectedIndex = cboBumen.FindStringExact(dgddata.CurrentRow.Cells[2].Value.ToString());
            }
        }

        /// <summary>
        /// 保存: 新增或按编号修改
        /// </summary>
        private void Save(string sql)
        {
            // A blank or whitespace-only id or name stops here before any SQL runs.
            if (txtId.Text.Trim() == "" || txtName.Text.Trim() == "")
            {
                TMsgBox.showMsg("请输入员工编号和姓名");
                return;
            }
            // The department is passed as the combo's SelectedValue, the bumenId bound in the Load
            // handler, typed Int32.
            if (TDBManager.ExeSQL(sql, new[] { "@id", "@name", "@bumen" },
                new object[] { txtId.Text.Trim(), txtName.Text.Trim(), cboBumen.SelectedValue },
                new[] { DbType.String, DbType.String, DbType.Int32 }) == 0)
            {
                // A result of 0 from ExeSQL, as when the update matches no memberId, shows a
                // message; the grid reloads either way.
                TMsgBox.showMsg("此项已删除或不存在");
            }
            LoadData();
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Save("insert into T_Member (memberId, memberName, bumenId) values (@id, @name, @bumen)");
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
                // The update keys on the id typed in txtId, not on the grid's current row, so
                // editing the id box changes which member is updated.
                Save("update T_Member set memberName = @name, bumenId = @bumen where memberId = @id");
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
                // The confirm prompt appears only when a row is current, and the delete uses that
                // row's id cell rather than the edit box.
                if (dgddata.CurrentRow != null && TMsgBox.showAskTip("是否确认删除该记录?") == DialogResult.Yes)
                {
                    TDBManager.ExeSQL("delete from T_Member where memberId = @id", new[] { "@id" },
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
        /// 选择(按钮或双击): 回传编号和姓名
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            try
            {
                if (b_isGet && dgddata.CurrentRow != null)
                {
                    if (TransfEvent != null)
                    {
                        // With id A1 and name X the value sent is "A1" followed by
                        // TConst.splitMark and then "X".
                        TransfEvent(dgddata.CurrentRow.Cells[0].Value + TConst.splitMark + dgddata.CurrentRow.Cells[1].Value);
                    }
                    if (b_isClose)
                    {
                        // With b_isClose false the form stays open, and each further pick raises
                        // the event again.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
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
