/*
 * Lists payroll records for the current project in a paged grid and lets the user add, modify,
 * batch-edit, delete, copy month settings, export and open reports. When the query or data
 * changes, handlers first store the total in i_count through CountGongZi and then call dataSearch.
 * dataSearch turns that total into a page count, settles the page number, fills the pager boxes
 * and binds either one page from TGongZiServer or an empty table. The search type and filter
 * fields are kept between handlers, so the paging buttons reuse the last query. The user, project
 * and manage flag come from the three setters and must be set before the form loads, because Load
 * reads them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using YWControl;

using com.PelraVo;
using com.PelraVo.Common;

using com.YW.DALServers;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// Payroll list window; its state is the pager fields, the last search type and filters, and
    /// the caller-supplied user, project and manage flag.
    /// </summary>
    public class frmGongZi : Form
    {
        // 配置文件类
        private TConfigFile m_configFile = TConfigFile.Instance;

        // 用户信息
        private TUser m_user = new TUser();

        /// <summary>
        /// 工程信息
        /// </summary>
        private TProject m_project = new TProject();

        // 是否管理页面
        private bool b_IsManage = true;

        #region 页面变量

        /// <summary>
        /// 每页记录数
        /// </summary>
        private int i_pageCount;

        /// <summary>
        /// 记录数
        /// </summary>
        private int i_count;

        /// <summary>
        /// 页数
        /// </summary>
        private int i_pages;

        /// <summary>
        /// 当前页
        /// </summary>
        private int i_nowPage = 1;
        #endregion

        /// <summary>
        /// 查询类别
        /// </summary>
        private TSearchDataType _searchtype;

        /// <summary>
        /// 姓名
        /// </summary>
        private string s_name = "";

        /// <summary>
        /// 交易日期区间-开始日期
        /// </summary>
        private string s_dateStart = "";

        /// <summary>
        /// 交易日期区间-结束日期
        /// </summary>
        private string s_dateEnd = "";

        /// <summary>
        /// Target month for copying, as year followed by month with no separator; only ChangeData
        /// sets it, and nothing clears it afterwards.
        /// </summary>
        string s_CopyMonth = "";

        /// <summary>
        /// Builds the controls only; no data is read until the Load event.
        /// </summary>
        public frmGongZi()
        {
            // Creates the controls and wires every grid, button and menu handler; it must run
            // before any handler touches a control.
            InitializeComponent();
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // The user is passed to the add, modify, batch-edit and copy dialogs, and its username
            // becomes UpdateUser on copied records.
            m_user = user;
        }

        /// <summary>
        /// 设置工程信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // ProjectCode from this object scopes every count, page query, export and report, so
            // it must be set before the form is shown.
            m_project = _tp;
        }

        /// <summary>
        /// 设置相关属性
        /// </summary>
        /// <param name="_isManage">添加此属性用于判断是管理页面还是查询页面</param>
        public void SetInfo(bool _isManage = true)
        {
            // False turns the form into a query view: Load hides the editing buttons and a double
            // click no longer opens the modify dialog; must be called before Load runs.
            b_IsManage = _isManage;
        }

        #region 界面操作
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="p">页码</param>
        /// <param name="max">每页记录数</param>
        private void dataSearch(TSearchDataType _searchType, string _name, string _dateStart, string _dateEnd, string _projectcode, int p, int max)
        {
            // Relies on the caller having refreshed i_count with the same filters, otherwise the
            // pager and the rows disagree; any exception is rethrown so the calling handler shows
            // it and closes the loading screen.
            try
            {
                //按照最大记录数和当前页数来加载列表数据 
                if (i_count <= 0)
                {
                    i_nowPage = 0;
                }
                // Page count is the integer quotient plus one for a remainder; for example 45
                // records at 20 per page gives 2, then 3 below. i_pageCount is set in Load from
                // the config, and a zero size makes this division throw.
                i_pages = i_count / i_pageCount;
                // The total shown is the whole filtered count, not the rows on this page.
                this.lblcountinfo.Text = "共 " + i_count.ToString() + " 条记录";
                if (i_count % i_pageCount > 0)
                {
                    i_pages++;
                }

                // A requested page inside 1..i_pages is used as is.
                if (p > 0 && p <= i_pages)
                {
                    i_nowPage = p;
                }
                else
                {
                    // An out-of-range page is stepped back by one, which covers the last page
                    // disappearing; for example 41 records at 20 per page leaves 40 after a
                    // delete, so p = 3 becomes 2. With no records p becomes 1.
                    p--;
                    if (p > 0)
                    {
                        i_nowPage = p;
                    }
                    else
                    {
                        i_nowPage = 1;
                        p = 1;
                    }
                }

                // The pager boxes show numbers only when there are records; otherwise ConstString5
                // is written, and other handlers compare against that text to tell that no page is
                // loaded.
                if (i_count > 0)
                {
                    txtNowPage.Text = i_nowPage.ToString();
                    txtPages.Text = i_pages.ToString();
                }
                else
                {
                    txtNowPage.Text = TConst.ConstString5 + "";
                    txtPages.Text = TConst.ConstString5 + "";
                }

                // With no records the server query is skipped and a header-only table is bound, so
                // the grid still shows its columns.
                if (i_count <= 0)
                {
                    // 设置表头
                    loadBlankData();
                    return;
                }

                // Fetches only page i_nowPage of size max, using the same five filters the count
                // used.
                DataTable dt = TGongZiServer.getTGongZiDataTable(_searchType, _name, _dateStart, _dateEnd, _projectcode, i_nowPage, max);
                dgddata.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Rethrows to the event handler that started the load.
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据20211028
        /// </summary>
        /// <param name="_searchType"></param>
        /// <param name="_name"></param>
        /// <param name="_dateStart"></param>
        /// <param name="_dateEnd"></param>
        /// <param name="_projectcode"></param>
        /// <returns></returns>
        private int CountGongZi(TSearchDataType _searchType, string _name, string _dateStart, string _dateEnd, string _projectcode)
        {
            // Thin wrapper over the server count; callers store the result in i_count before
            // calling dataSearch with identical filters.
            try
            {
                return TGongZiServer.CountGongZi(_searchType, _name, _dateStart, _dateEnd, _projectcode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载空数据
        /// </summary>
        private void loadBlankData()
        {
            // Builds a column-only table of text columns so an empty result still shows headers;
            // no rows are added, so the ID lookups in the other handlers never run against it.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("姓名", typeof(string));
            dt.Columns.Add("文件类型", typeof(string));
            dt.Columns.Add("年月", typeof(string));
            dt.Columns.Add("上班安排", typeof(string));
            dt.Columns.Add("出勤时间", typeof(string));
            dt.Columns.Add("出勤日数", typeof(string));
            dt.Columns.Add("总日数", typeof(string));
            dt.Columns.Add("出工日数", typeof(string));

            dt.Columns.Add("本月天数", typeof(string));
            dt.Columns.Add("天数总计", typeof(string));
            dt.Columns.Add("汇总员", typeof(string));

            dt.Columns.Add("计算天数", typeof(string));
            dt.Columns.Add("计算天数总计", typeof(string));
            dt.Columns.Add("汇总员计算", typeof(string));

            dt.Columns.Add("汇总审核员", typeof(string));
            dt.Columns.Add("部门主管", typeof(string));
            dt.Columns.Add("工程师审核", typeof(string));
            dt.Columns.Add("工程部长", typeof(string));

            dt.Columns.Add("领导", typeof(string));

            // Binding this table also fires DataBindingComplete, which resizes the columns.
            dgddata.DataSource = dt;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGongZi_Load(object sender, EventArgs e)
        {
            // Errors here are shown and logged rather than thrown, so the window still opens with
            // an empty grid.
            try
            {
                // Title also serves as PageName in every log entry written by this form.
                this.Text = TConst.ProgramName + " 工资明细";

                // Page size must be read before the first dataSearch call, which divides by it.
                i_pageCount = m_configFile.ManagePageSize;

                // 格式化表格
                TFormUtil.FormatDataGridView(dgddata, m_configFile, true, true, true, true);

                // Both pickers show full dates, but the queries only use year and month, as
                // formatted in the query, export and report handlers.
                dtpdateStart.Format = DateTimePickerFormat.Custom;
                dtpdateStart.CustomFormat = "yyyy-MM-dd";
                // Only preselects the picker: s_dateStart stays empty until Query, Export or a
                // report reads the pickers, so the first load does not use this range.
                dtpdateStart.Value = System.DateTime.Now.AddMonths(-3);

                dtpdateEnd.Format = DateTimePickerFormat.Custom;
                dtpdateEnd.CustomFormat = "yyyy-MM-dd";

                // Query view hides every button that changes data; batch edit and copy are
                // included because both write records.
                if (!b_IsManage)
                {
                    btnModify.Visible = false;
                    btnDelete.Visible = false;
                    btnAdd.Visible = false;
                    btnBatchEdit.Visible = false;
                    btnCopy.Visible = false;
                }

                // First load uses Refresh with the still-empty name and date filters, starting at
                // page 1.
                _searchtype = TSearchDataType.Refresh;
                i_nowPage = 1;

                // 查询总记录数 
                i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                // 加载数据
                dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
            }
            catch (Exception ex)
            {
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                // Log entry carries the form title and the exception message only.
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the add dialog and reloads from page 1 only when it returns OK; Cancel leaves
            // the grid untouched.
            try
            {
                frmGongZiAdd dlgAdd = new frmGongZiAdd();
                dlgAdd.SetUserInfo(m_user);
                // Passes null where the modify handler passes the loaded record.
                dlgAdd.setInfo(null);
                dlgAdd.SetProjectInfo(m_project);

                // 显示出来
                if (dlgAdd.ShowDialog() == DialogResult.OK)
                {
                    // After a successful add the search type goes back to Refresh and the view
                    // returns to page 1, while the stored name and date strings are kept.
                    _searchtype = TSearchDataType.Refresh;
                    i_nowPage = 1;
                    // 查询总记录数 
                    i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                    // 加载数据
                    dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
                }
            }
            catch (Exception ex)
            {
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Loads the current row's record fresh from the server, edits it in the dialog, then
            // reloads the same page and tries to keep the same row selected.
            try
            {
                // Nothing happens on an empty grid.
                if (dgddata.Rows.Count > 0)
                {
                    TGongZi model = new TGongZi();
                    // The record ID is read from the last grid column of the current row, the same
                    // way delete and batch edit read it.
                    model.id = TFormUtil.GetDGVRowLastColumnValue(dgddata.CurrentRow.Index, dgddata);

                    // 通过ID查询数据
                    model = TGongZiServer.getTGongZiModel(model.id);

                    // 数据为空
                    if (model == null)
                    {
                        // The row may have been deleted elsewhere since the page was loaded.
                        TMsgBox.showMsg("此项已删除或不存在");
                        return;
                    }

                    // The dialog receives the freshly loaded model, not the grid values.
                    frmGongZiAdd dlgModi = new frmGongZiAdd();
                    dlgModi.setInfo(model);
                    dlgModi.SetProjectInfo(m_project);
                    dlgModi.SetUserInfo(m_user);
                    // 显示出来
                    if (dlgModi.ShowDialog() == DialogResult.OK)
                    {
                        // 加载Loading界面
                        TLoadingHelper.ShowLoadingScreen();

                        // The row index is kept so the selection can be restored after the page is
                        // rebound.
                        int selrow = dgddata.CurrentRow.Index;

                        // Current page comes from the pager box; an empty box or the ConstString5
                        // placeholder means page 1.
                        int cpage = 1;
                        if (txtNowPage.Text.Trim() != "" && txtNowPage.Text.Trim() != TConst.ConstString5)
                        {
                            cpage = int.Parse(txtNowPage.Text);
                        }
                        // 加载数据
                        dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, cpage, i_pageCount);

                        // 如果删除最后一行，则-1
                        if (dgddata.Rows.Count == 0)
                        {
                            // If the page comes back empty, for example because the edit moved the
                            // record out of the filter, the handler steps back one page unless it
                            // is already on page 1, then recounts and reloads.
                            if (cpage > 1)
                            {
                                cpage--;
                            }

                            // 查询总记录数 
                            i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                            // 加载数据
                            dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, cpage, i_pageCount);
                        }
                        // Restores the old row index when it still fits; otherwise it moves up one
                        // and clamps into range. For example selrow 5 on a page now holding 3 rows
                        // becomes 4 and is then clamped to 2.
                        if (dgddata.Rows.Count > 0)
                        {
                            if (selrow >= 0 && selrow < dgddata.Rows.Count)
                            {
                                dgddata.Rows[selrow].Selected = true;
                                // Setting CurrentCell as well as Selected moves the keyboard focus
                                // row, so the next modify acts on this row.
                                dgddata.CurrentCell = dgddata.Rows[selrow].Cells[0];
                            }
                            else
                            {
                                selrow--;
                                if (selrow < 0)
                                {
                                    selrow = 0;
                                }

                                if (selrow >= dgddata.Rows.Count)
                                {
                                    selrow = dgddata.Rows.Count - 1;
                                }
                                if (selrow >= 0 && selrow < dgddata.Rows.Count)
                                {
                                    dgddata.Rows[selrow].Selected = true;
                                    dgddata.CurrentCell = dgddata.Rows[selrow].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 双击修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgddata_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click opens modify only in manage mode, matching the hidden buttons of the
            // query view.
            try
            {
                if (b_IsManage)
                {
                    // btnModify_Click handles its own errors, so this catch only sees failures
                    // outside it.
                    btnModify_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFresh_Click(object sender, EventArgs e)
        {
            // F5 on the grid also routes here.
            try
            {
                // 加载Loading界面
                TLoadingHelper.ShowLoadingScreen();

                // Refresh resets to page 1 and the Refresh search type, and recounts before
                // loading.
                _searchtype = TSearchDataType.Refresh;
                i_nowPage = 1;
                // 查询总记录数 
                i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                // 加载数据
                dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        ///  删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes every selected row inside one transaction, then recounts, reloads the
            // current page and restores a nearby selection.
            try
            {
                // Nothing happens on an empty grid; the confirmation is asked once for the whole
                // selection.
                if (dgddata.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("是否确认删除该记录?") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        // All deletes share this transaction, and the commit below runs only if
                        // every delete succeeds.
                        TDBTransation.BeginTransation();

                        // One model is reused; only its id changes per row before Delete.
                        TGongZi model = new TGongZi();

                        // Iterates over SelectedRows, not just the current row, so a multi-row
                        // selection deletes all of them.
                        for (int i = 0; i < dgddata.SelectedRows.Count; i++)
                        {
                            model.id = TFormUtil.GetDGVRowLastColumnValue(i, dgddata, dgddata.SelectedRows);

                            model.Delete();
                        }
                        // Any exception before this point skips the commit and reaches the catch,
                        // which calls RollbackTransation.
                        TDBTransation.CommitTransation();
                        // Read before the reload so the selection can be restored at roughly the
                        // same spot.
                        int selrow = dgddata.CurrentRow.Index;

                        // Same page source as in modify: the pager box, or 1 when it is empty or
                        // shows the placeholder.
                        int cpage = 1;
                        if (txtNowPage.Text.Trim() != "" && txtNowPage.Text.Trim() != TConst.ConstString5)
                        {
                            cpage = int.Parse(txtNowPage.Text);
                        }
                        // 查询总记录数 
                        i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                        // 加载数据
                        dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, cpage, i_pageCount);

                        // 如果删除最后一行，则-1
                        if (dgddata.Rows.Count == 0 && cpage > 1)
                        {
                            cpage--;
                            // 查询总记录数 
                            i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                            // 加载数据
                            dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, cpage, i_pageCount);
                        }
                        // Same selection restore as in modify: keep the index if it fits, else
                        // move up one and clamp.
                        if (dgddata.Rows.Count > 0)
                        {
                            if (selrow >= 0 && selrow < dgddata.Rows.Count)
                            {
                                dgddata.Rows[selrow].Selected = true;
                                dgddata.CurrentCell = dgddata.Rows[selrow].Cells[0];
                            }
                            else
                            {
                                selrow--;
                                if (selrow < 0)
                                {
                                    selrow = 0;
                                }

                                if (selrow >= dgddata.Rows.Count)
                                {
                                    selrow = dgddata.Rows.Count - 1;
                                }
                                if (selrow >= 0 && selrow < dgddata.Rows.Count)
                                {
                                    dgddata.Rows[selrow].Selected = true;
                                    dgddata.CurrentCell = dgddata.Rows[selrow].Cells[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Runs for any failure in the try, including failures after the commit during the
                // reload.
                TDBManager.RollbackTransation();
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 格式化表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgddata_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Re-applied after every bind, because each page brings new content widths.
            dgddata.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        /// <summary>
        /// 序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgddata_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers use index + 1, and because rows are rebound per page the numbering
                // restarts at 1 on every page rather than continuing across pages.
                e.Row.HeaderCell.Value = string.Format(TConst.ConstString6, e.Row.Index + 1);//最后，给dataGridView的stateChanged事件附予一个属性，然后用e.Row.Index + 1，就可以让行号从1开始(.Net下是从0开始的)
            }
            catch (Exception ex)
            {
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
        }

        /// <summary>
        /// 快捷按键功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgddata_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 inside the grid behaves exactly like the refresh button.
            if (e.KeyCode == Keys.F5)
            {
                btnFresh_Click(sender, e);
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirstPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Paging buttons do nothing when the last count found no records.
                if (i_count > 0)
                {
                    // Already on the first page: returns without a reload, and the finally still
                    // closes the loading screen.
                    if (i_nowPage == 1 || i_nowPage == 0)
                        return;
                    // 加载Loading界面
                    TLoadingHelper.ShowLoadingScreen();

                    // Paging keeps the stored search type and filters and does not recount.
                    i_nowPage = 1;

                    // 加载数据
                    dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 上页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                if (i_count > 0)
                {
                    // No earlier page exists when on page 1.
                    if (i_nowPage == 1 || i_nowPage == 0)
                        return;

                    // 加载Loading界面
                    TLoadingHelper.ShowLoadingScreen();

                    // Decrement with a floor of 1 as a guard.
                    i_nowPage--;
                    if (i_nowPage < 1)
                    {
                        i_nowPage = 1;
                    }

                    // 加载数据
                    dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 下页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (i_count > 0)
                {
                    // On the last page there is no next page; i_pages is the value computed by the
                    // last dataSearch.
                    if (i_nowPage == i_pages || i_nowPage == 0)
                        return;

                    // 加载Loading界面
                    TLoadingHelper.ShowLoadingScreen();

                    // Increment capped at i_pages.
                    i_nowPage++;
                    if (i_nowPage > i_pages)
                    {
                        i_nowPage = i_pages;
                    }

                    // 加载数据
                    dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (i_count > 0)
                {
                    // Same stop condition as next page.
                    if (i_nowPage == i_pages || i_nowPage == 0)
                        return;

                    // 加载Loading界面
                    TLoadingHelper.ShowLoadingScreen();

                    // Jumps straight to the page count from the last dataSearch.
                    i_nowPage = i_pages;

                    // 加载数据
                    dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 跳转页码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoPage_Click(object sender, EventArgs e)
        {
            try
            {
                if (i_count > 0)
                {
                    // Jumps only when the box holds an integer and the pager currently shows real
                    // numbers rather than the ConstString5 placeholder.
                    if (txtGoPage.Text.Trim() != ""
                        && txtPages.Text.Trim() != ""
                        && txtPages.Text.Trim() != TConst.ConstString5
                        && txtNowPage.Text != TConst.ConstString5
                        && TString.isInteger(txtGoPage.Text.Trim()))
                    {
                        int gopage = int.Parse(txtGoPage.Text.Trim());
                        // The target must be within 1..page count and differ from the shown page;
                        // for example with 3 pages an entry of 5 is ignored, and so is 2 while
                        // already on page 2.
                        if (gopage >= 1 && gopage <= int.Parse(txtPages.Text) && txtNowPage.Text != txtGoPage.Text.Trim())
                        {
                            // 加载Loading界面
                            TLoadingHelper.ShowLoadingScreen();
                            // i_nowPage is set first, and dataSearch keeps it because it is in
                            // range.
                            i_nowPage = gopage;

                            // 加载数据
                            dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }


        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is passed through ReplaceSQLSpecialChar before being stored, and the
                // stored filters are reused by later paging.
                s_name = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                // Only year and month are kept, so the day chosen in either picker has no effect
                // on the query.
                s_dateStart = dtpdateStart.Value.ToString("yyyy-MM");
                s_dateEnd = dtpdateEnd.Value.ToString("yyyy-MM");

                // 加载Loading界面
                TLoadingHelper.ShowLoadingScreen();

                // A non-empty name selects a name search; otherwise the date range search is used.
                // Both start at page 1 and recount first.
                if (s_name != "")
                {
                    _searchtype = TSearchDataType.SearchName;
                    i_nowPage = 1;
                    // 查询总记录数 
                    i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                    // 加载数据
                    dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
                }
                else
                {
                    _searchtype = TSearchDataType.SearchDateInterval;
                    i_nowPage = 1;

                    // 查询总记录数 
                    i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                    // 加载数据
                    dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty file name means the save dialog was cancelled, and nothing is done.
            string filename = TDialog.ShowSaveFileDialogs("导出Excel文件", TConst.CSVDefaultExt, TConst.CSVFileFilter);
            if (filename != "")
            {
                FileStream fs = null;
                StreamWriter sw = null;
                try
                {
                    // 加载Loading界面
                    TLoadingHelper.ShowLoadingScreen();

                    DataTable dt;
                    // Filters are re-read from the controls, so the export follows what is typed
                    // now, and it overwrites the stored filter strings that later paging reuses.
                    s_name = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                    s_dateStart = dtpdateStart.Value.ToString("yyyy-MM");
                    s_dateEnd = dtpdateEnd.Value.ToString("yyyy-MM");

                    // These overloads take no page arguments, so the export holds every matching
                    // record rather than the visible page.
                    if (s_name != "")
                    {
                        dt = TGongZiServer.getTGongZiDataTable(s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);
                    }
                    else
                    {
                        dt = TGongZiServer.getTGongZiDataTable(s_dateStart, s_dateEnd, m_project.ProjectCode);
                    }

                    // FileMode.Create replaces any existing file of that name.
                    fs = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    sw = new StreamWriter(fs, TConst.OutputEncoding);
                    // The header row names the columns of the table the server returns, in their
                    // order, as the list page shows them; the rows are written after it in that order.
                    sw.WriteLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                    // Writes the table's rows through the shared exporter into the same writer,
                    // after the header line.
                    com.PelraVo.Common.TCUtil.ExportDataTableToEXCEL(dt, sw);
                    // Flush pushes the buffered text to the stream before both are closed in the
                    // finally.
                    sw.Flush();
                }
                catch (Exception ex)
                {
                    // 关闭Loading界面
                    TLoadingHelper.CloseForm();
                    // 显示错误信息
                    TMsgBox.showError(ex.Message);
                    TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                    zlog.ErrorLog();
                }
                finally
                {
                    // The writer is closed before the underlying stream; both null checks cover a
                    // failure while opening the file.
                    if (sw != null)
                    {
                        sw.Close();
                    }

                    if (fs != null)
                    {
                        fs.Close();
                    }
                    // 关闭Loading界面
                    TLoadingHelper.CloseForm();
                }
            }
        }

        /// <summary>
        /// 复制菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Drops the copy menu directly below the button by offsetting it by the button
                // height.
                contextMenu_Copy.Show(btnCopy, 0, btnCopy.Height);
            }
            catch (Exception ex)
            {
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
        }

        /// <summary>
        /// Sends the IDs of all selected rows to the batch dialog, then reloads the current page
        /// and restores the selection as modify does.
        /// </summary>
        private void btnBatchEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgddata.Rows.Count > 0)
                {
                    if (dgddata.SelectedRows.Count > 0)
                    {
                        // The array length matches the selection, so each selected row fills one
                        // slot.
                        string[] strids = new string[dgddata.SelectedRows.Count];
                        for (int i = 0; i < dgddata.SelectedRows.Count; i++)
                        {
                            // Each selected row's ID is taken from the last column, as modify and delete read it.
                            strids[i] = TFormUtil.GetDGVRowLastColumnValue(i, dgddata, dgddata.SelectedRows);
                        }

                        // Kept out of the taskbar because it is shown modally over this form.
                        frmGongZiBatchEdit dlgBatchEdit = new frmGongZiBatchEdit() { ShowInTaskbar = false };
                        dlgBatchEdit.SetUserInfo(m_user);
                        dlgBatchEdit.SetProjectInfo(m_project);
                        dlgBatchEdit.SetIDs(strids);
                        if (dlgBatchEdit.ShowDialog() == DialogResult.OK)
                        {
                            // The current row index is read after the dialog closes; it is used to
                            // restore the selection.
                            int selrow = dgddata.CurrentRow.Index;

                            int cpage = 1;
                            if (txtNowPage.Text.Trim() != "" && txtNowPage.Text.Trim() != TConst.ConstString5)
                            {
                                cpage = int.Parse(txtNowPage.Text);
                            }
                            // 加载数据
                            dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, cpage, i_pageCount);

                            // 如果删除最后一行，则-1
                            if (dgddata.Rows.Count == 0)
                            {
                                // An emptied page steps back one page unless it is page 1, then
                                // recounts and reloads.
                                if (cpage > 1)
                                {
                                    cpage--;
                                }

                                // 查询总记录数 
                                i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                                // 加载数据
                                dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, cpage, i_pageCount);
                            }
                            if (dgddata.Rows.Count > 0)
                            {
                                // Restores the old index or the nearest valid row, clamped to
                                // 0..Rows.Count-1.
                                if (selrow >= 0 && selrow < dgddata.Rows.Count)
                                {
                                    dgddata.Rows[selrow].Selected = true;
                                    dgddata.CurrentCell = dgddata.Rows[selrow].Cells[0];
                                }
                                else
                                {
                                    selrow--;
                                    if (selrow < 0)
                                    {
                                        selrow = 0;
                                    }

                                    if (selrow >= dgddata.Rows.Count)
                                    {
                                        selrow = dgddata.Rows.Count - 1;
                                    }
                                    if (selrow >= 0 && selrow < dgddata.Rows.Count)
                                    {
                                        dgddata.Rows[selrow].Selected = true;
                                        dgddata.CurrentCell = dgddata.Rows[selrow].Cells[0];
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Shown only when the grid has rows but none is selected.
                        TMsgBox.showMsg("请选择要修改的记录");
                    }
                }
            }
            catch (Exception ex)
            {
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
        }

        /// <summary>
        /// 点击报表类别按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the report menu under the button; the loading-screen close in the finally
                // is harmless because nothing was shown.
                contextMenu_frmEndDate.Show(btnReport, 0, btnReport.Height);
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 点击月结报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMonthEndReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the filters from the controls the same way export does, so reports match
                // the current inputs, not the last query.
                s_name = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                s_dateStart = dtpdateStart.Value.ToString("yyyy-MM");
                s_dateEnd = dtpdateEnd.Value.ToString("yyyy-MM");
                DataTable dt;
                // A name search or a date-range search, both unpaged, so the report covers every
                // matching record.
                if (s_name != "")
                {
                    dt = TGongZiServer.getTGongZiDataTable(s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);
                }
                else
                {
                    dt = TGongZiServer.getTGongZiDataTable(s_dateStart, s_dateEnd, m_project.ProjectCode);
                }

                // With no matching rows no report window opens and no message is shown.
                if (dt.Rows.Count > 0)
                {
                    // The report title is passed to the report as the P_MONTH parameter.
                    string rptmonth = "实发金额结算表";

                    // 传参数
                    Hashtable ht = new Hashtable();
                    ht.Add("P_MONTH", rptmonth);

                    // Shown modeless, so several reports can stay open next to this form.
                    frmReport dlgreport = new frmReport() { ShowInTaskbar = true };
                    // lst1 selects the settlement layout; the table from the query is passed as
                    // the report's data.
                    dlgreport.setInfo(TReportType.lst1, ht, dt);
                    dlgreport.SetProjectInfo(m_project);
                    dlgreport.Show();
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 点击月结报表2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMonthEndReport2_Click(object sender, EventArgs e)
        {
            try
            {
                // Same filter reading and query as the settlement report.
                s_name = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                s_dateStart = dtpdateStart.Value.ToString("yyyy-MM");
                s_dateEnd = dtpdateEnd.Value.ToString("yyyy-MM");
                DataTable dt;
                if (s_name != "")
                {
                    dt = TGongZiServer.getTGongZiDataTable(s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);
                }
                else
                {
                    dt = TGongZiServer.getTGongZiDataTable(s_dateStart, s_dateEnd, m_project.ProjectCode);
                }

                if (dt.Rows.Count > 0)
                {
                    // Title for the monthly detail layout, passed as P_MONTH.
                    string rptmonth = "月度明细";

                    // 传参数
                    Hashtable ht = new Hashtable();
                    ht.Add("P_MONTH", rptmonth);

                    frmReport dlgreport = new frmReport() { ShowInTaskbar = true };
                    // lst2 selects the detail layout for the same data.
                    dlgreport.setInfo(TReportType.lst2, ht, dt);
                    dlgreport.SetProjectInfo(m_project);
                    dlgreport.Show();
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 点击月结报表3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMonthEndReport3_Click(object sender, EventArgs e)
        {
            try
            {
                // Same filter reading and query as the other reports.
                s_name = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                s_dateStart = dtpdateStart.Value.ToString("yyyy-MM");
                s_dateEnd = dtpdateEnd.Value.ToString("yyyy-MM");
                DataTable dt;
                if (s_name != "")
                {
                    dt = TGongZiServer.getTGongZiDataTable(s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);
                }
                else
                {
                    dt = TGongZiServer.getTGongZiDataTable(s_dateStart, s_dateEnd, m_project.ProjectCode);
                }
                // An empty result opens no report.
                if (dt.Rows.Count > 0)
                {
                    // 传参数
                    Hashtable ht = new Hashtable();
                    string rptmonth = "月度总表";
                    ht.Add("P_MONTH", rptmonth);

                    frmReport dlgreport = new frmReport() { ShowInTaskbar = true };
                    // lst3 selects the monthly summary layout.
                    dlgreport.setInfo(TReportType.lst3, ht, dt);
                    dlgreport.SetProjectInfo(m_project);
                    dlgreport.Show();
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 复制月结设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime date1 = DateTime.Now;
                date1 = date1.AddMonths(-1);
                string strTime = date1.ToString("yyyy-MM");

                // The user confirms first; the copy itself is done by frmCopyMonthSet, and this
                // form only reloads afterwards.
                if (TMsgBox.showAskTip("是否复制上月月结设置?") == DialogResult.Yes)
                {
                    frmCopyMonthSet dlgCopyMonthSet = new frmCopyMonthSet() { ShowInTaskbar = false };
                    dlgCopyMonthSet.SetUserInfo(m_user);
                    dlgCopyMonthSet.SetProjectInfo(m_project);
                    // 显示出来
                    if (dlgCopyMonthSet.ShowDialog() == DialogResult.OK)
                    {
                        // 加载Loading界面
                        TLoadingHelper.ShowLoadingScreen();

                        // After a successful copy the list returns to Refresh at page 1, with a
                        // fresh count.
                        _searchtype = TSearchDataType.Refresh;
                        i_nowPage = 1;
                        // 查询总记录数 
                        i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                        // 加载数据
                        dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);

                        // 关闭Loading界面
                        TLoadingHelper.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 复制月份更改
        /// </summary>
        /// <param name="result">月份</param>
        private void ChangeData(string result)
        {
            // Callback for frmCopyMonthSet2.TransfEvent; an empty result leaves s_CopyMonth
            // unchanged. DateTime.Parse uses the current culture and throws on unparsable text.
            if (result != "")
            {
                // The parsed date is reduced to six digits, year then month, the form stored in
                // gMonth.
                s_CopyMonth = DateTime.Parse(result).ToString("yyyyMM");
            }
        }

        /// <summary>
        /// 复制月份设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuCopyMonth_Click(object sender, EventArgs e)
        {
            // Copies the selected rows' values into new records for the month chosen in
            // frmCopyMonthSet2.
            try
            {
                // Requires at least one selected row; otherwise nothing happens.
                if (dgddata.Rows.Count > 0 && dgddata.SelectedRows.Count > 0)
                {
                    frmCopyMonthSet2 dlgCopyMonth = new frmCopyMonthSet2 { ShowInTaskbar = false };
                    dlgCopyMonth.SetUserInfo(m_user);
                    dlgCopyMonth.SetProjectInfo(m_project);
                    // The handler is attached to this dialog instance only, so ChangeData fires
                    // while the dialog is open and sets s_CopyMonth before ShowDialog returns.
                    dlgCopyMonth.TransfEvent += new frmCopyMonthSet2.TransfDelegate(ChangeData);

                    if (dlgCopyMonth.ShowDialog() == DialogResult.OK)
                    {
                        // No copy without a month; the confirmation comes after the month is
                        // chosen.
                        if (s_CopyMonth != "")
                        {
                            if (TMsgBox.showAskTip("是否复制月结设置?") == DialogResult.Yes)
                            {
                                // All inserts share one transaction, committed only after the loop
                                // completes.
                                TDBManager.BeginTransation();

                                // Each selected row becomes a new record; cells are read by column
                                // position in the bound table, and Cells[i] follows the column
                                // index rather than the display order, so columns the user dragged
                                // do not shift these reads.
                                for (int i = 0; i < dgddata.SelectedRows.Count; i++)
                                {
                                    TGongZi model = new TGongZi();
                                    model.gMonth = s_CopyMonth;
                                    // Cell 1 supplies the member ID, and cells 4 to 14 supply the
                                    // amounts in a fixed order, so changing the server's column
                                    // order changes what is copied.
                                    model.gMemberID = dgddata.SelectedRows[i].Cells[1].Value.ToString();
                                    // decimal.Parse throws on empty or non-numeric text, and a
                                    // null cell value fails on ToString; either way the catch
                                    // below calls RollbackTransation.
                                    model.gdays = decimal.Parse(dgddata.SelectedRows[i].Cells[4].Value.ToString());
                                    model.gZong = decimal.Parse(dgddata.SelectedRows[i].Cells[5].Value.ToString());
                                    model.gJiangjin = decimal.Parse(dgddata.SelectedRows[i].Cells[6].Value.ToString());
                                    model.gbutie = decimal.Parse(dgddata.SelectedRows[i].Cells[7].Value.ToString());
                                    model.gotherbu = decimal.Parse(dgddata.SelectedRows[i].Cells[8].Value.ToString());
                                    model.gshebao = decimal.Parse(dgddata.SelectedRows[i].Cells[9].Value.ToString());
                                    model.ggongjijin = decimal.Parse(dgddata.SelectedRows[i].Cells[10].Value.ToString());
                                    model.ggeshui = decimal.Parse(dgddata.SelectedRows[i].Cells[11].Value.ToString());
                                    model.gjie = decimal.Parse(dgddata.SelectedRows[i].Cells[12].Value.ToString());
                                    model.gotherkou = decimal.Parse(dgddata.SelectedRows[i].Cells[13].Value.ToString());
                                    model.gzongshiji = decimal.Parse(dgddata.SelectedRows[i].Cells[14].Value.ToString());
                                    // The memo is cleared rather than copied.
                                    model.gmemo = "";
                                    // Each copied record gets the current time and user as its
                                    // update stamp and the current project code.
                                    model.UpdateDate = TDate.getNowDateTime();
                                    model.UpdateUser = m_user.username;
                                    model.ProjectCode = m_project.ProjectCode;
                                    // Add inserts a new record; the source row is left unchanged.
                                    model.Add();
                                }
                                // Commit happens once, after every selected row was added.
                                TDBManager.CommitTransation();

                                // 加载Loading界面
                                TLoadingHelper.ShowLoadingScreen();
                                // After copying, the list returns to Refresh at page 1 with a
                                // fresh count.
                                _searchtype = TSearchDataType.Refresh;
                                i_nowPage = 1;
                                // 查询总记录数 
                                i_count = CountGongZi(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode);

                                // 加载数据
                                dataSearch(_searchtype, s_name, s_dateStart, s_dateEnd, m_project.ProjectCode, i_nowPage, i_pageCount);

                                // 关闭Loading界面
                                TLoadingHelper.CloseForm();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during the loop or the reload reaches this rollback call.
                TDBManager.RollbackTransation();
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
                // 显示错误信息
                TMsgBox.showError(ex.Message);
                TLog zlog = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                zlog.ErrorLog();
            }
            finally
            {
                // 关闭Loading界面
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 界面布局

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Read-only grid that users can reorder but not resize; the record ID is read from its
        /// last column.
        /// </summary>
        private System.Windows.Forms.DataGridView dgddata;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnFresh;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFirstPage;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLastPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Read-only pager boxes that also act as state: other handlers parse them to find the
        /// current page and page count.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtNowPage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtPages;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        /// <summary>
        /// Free-text page number for the jump button; checked for an integer before parsing.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtGoPage;
        private System.Windows.Forms.ToolStripButton btnGoPage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblcountinfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpdateStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpdateEnd;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Name filter input limited to 20 characters.
        /// </summary>
        private YWControl.DLenTextBox txtName;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Button btnBatchEdit;
        /// <summary>
        /// Report menu with three entries, each routed to one of the month-end report handlers.
        /// </summary>
        private YWControl.ColorContextMenuStrip contextMenu_frmEndDate;
        private System.Windows.Forms.ToolStripMenuItem mnuMonthEndReport;
        private System.Windows.Forms.ToolStripMenuItem mnuMonthEndReport3;
        private System.Windows.Forms.ToolStripMenuItem mnuMonthEndReport2;
        /// <summary>
        /// Copy menu: copying last month's settings, or copying selected rows to a chosen month.
        /// </summary>
        private YWControl.ColorContextMenuStrip contextMenu_Copy;
        private System.Windows.Forms.ToolStripMenuItem sToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuCopyMonth;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: toolbar buttons in a top flow panel, the grid filling a group box,
        /// and the pager strip docked under the grid; it also attaches all event handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGongZi));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgddata = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFirstPage = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLastPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtNowPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtPages = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.txtGoPage = new System.Windows.Forms.ToolStripTextBox();
            this.btnGoPage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lblcountinfo = new System.Windows.Forms.ToolStripLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnBatchEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnFresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpdateStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpdateEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new YWControl.DLenTextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.contextMenu_frmEndDate = new YWControl.ColorContextMenuStrip();
            this.mnuMonthEndReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMonthEndReport3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMonthEndReport2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_Copy = new YWControl.ColorContextMenuStrip();
            this.sToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgddata)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.contextMenu_frmEndDate.SuspendLayout();
            this.contextMenu_Copy.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgddata);
            this.groupBox1.Controls.Add(this.toolStrip1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1060, 494);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "工资明细";
            // 
            // dgddata
            // 
            this.dgddata.AllowUserToAddRows = false;
            this.dgddata.AllowUserToDeleteRows = false;
            this.dgddata.AllowUserToOrderColumns = true;
            this.dgddata.AllowUserToResizeColumns = false;
            this.dgddata.AllowUserToResizeRows = false;
            this.dgddata.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgddata.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgddata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgddata.Location = new System.Drawing.Point(3, 17);
            this.dgddata.Name = "dgddata";
            this.dgddata.ReadOnly = true;
            this.dgddata.RowTemplate.Height = 23;
            this.dgddata.Size = new System.Drawing.Size(1054, 449);
            this.dgddata.TabIndex = 0;
            this.dgddata.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgddata_DataBindingComplete);
            this.dgddata.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgddata_RowStateChanged);
            this.dgddata.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgddata_KeyDown);
            this.dgddata.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgddata_MouseDoubleClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirstPage,
            this.btnPrevious,
            this.btnNext,
            this.btnLastPage,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.txtNowPage,
            this.toolStripLabel2,
            this.txtPages,
            this.toolStripLabel3,
            this.txtGoPage,
            this.btnGoPage,
            this.toolStripSeparator2,
            this.lblcountinfo});
            this.toolStrip1.Location = new System.Drawing.Point(3, 466);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1054, 25);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPage.Image")));
            this.btnFirstPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(48, 22);
            this.btnFirstPage.Text = "首页";
            this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(48, 22);
            this.btnPrevious.Text = "上页";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(48, 22);
            this.btnNext.Text = "下页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLastPage
            // 
            this.btnLastPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("btnLastPage.Image")));
            this.btnLastPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(60, 22);
            this.btnLastPage.Text = "末页";
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.toolStripLabel1.Text = "当前页";
            // 
            // txtNowPage
            // 
            this.txtNowPage.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txtNowPage.Name = "txtNowPage";
            this.txtNowPage.ReadOnly = true;
            this.txtNowPage.Size = new System.Drawing.Size(50, 25);
            this.txtNowPage.TextBox.MinimumSize = new System.Drawing.Size(50, 0); // Mono lays a ToolStripTextBox out by its text's width
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(13, 22);
            this.toolStripLabel2.Text = "/";
            // 
            // txtPages
            // 
            this.txtPages.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txtPages.Name = "txtPages";
            this.txtPages.ReadOnly = true;
            this.txtPages.Size = new System.Drawing.Size(50, 25);
            this.txtPages.TextBox.MinimumSize = new System.Drawing.Size(50, 0); // Mono lays a ToolStripTextBox out by its text's width
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(20, 22);
            this.toolStripLabel3.Text = "转";
            // 
            // txtGoPage
            // 
            this.txtGoPage.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.txtGoPage.Name = "txtGoPage";
            this.txtGoPage.Size = new System.Drawing.Size(100, 25);
            this.txtGoPage.TextBox.MinimumSize = new System.Drawing.Size(100, 0); // Mono lays a ToolStripTextBox out by its text's width
            // 
            // btnGoPage
            // 
            this.btnGoPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGoPage.Image = ((System.Drawing.Image)(resources.GetObject("btnGoPage.Image")));
            this.btnGoPage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoPage.Name = "btnGoPage";
            this.btnGoPage.Size = new System.Drawing.Size(36, 22);
            this.btnGoPage.Text = "跳转";
            this.btnGoPage.Click += new System.EventHandler(this.btnGoPage_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lblcountinfo
            // 
            this.lblcountinfo.Name = "lblcountinfo";
            this.lblcountinfo.Size = new System.Drawing.Size(0, 22);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnModify);
            this.flowLayoutPanel1.Controls.Add(this.btnBatchEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnCopy);
            this.flowLayoutPanel1.Controls.Add(this.btnFresh);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dtpdateStart);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.dtpdateEnd);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtName);
            this.flowLayoutPanel1.Controls.Add(this.btnQuery);
            this.flowLayoutPanel1.Controls.Add(this.btnReport);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1060, 33);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::com.YW.Properties.Resources.add;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(57, 24);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Image = global::com.YW.Properties.Resources.edit;
            this.btnModify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModify.Location = new System.Drawing.Point(66, 3);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(58, 24);
            this.btnModify.TabIndex = 3;
            this.btnModify.Text = "修改";
            this.btnModify.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnBatchEdit
            // 
            this.btnBatchEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnBatchEdit.FlatAppearance.BorderSize = 0;
            this.btnBatchEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBatchEdit.ForeColor = System.Drawing.Color.White;
            this.btnBatchEdit.Image = global::com.YW.Properties.Resources.edit;
            this.btnBatchEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBatchEdit.Location = new System.Drawing.Point(130, 3);
            this.btnBatchEdit.Name = "btnBatchEdit";
            this.btnBatchEdit.Size = new System.Drawing.Size(80, 24);
            this.btnBatchEdit.TabIndex = 29;
            this.btnBatchEdit.Text = "批量修改";
            this.btnBatchEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBatchEdit.UseVisualStyleBackColor = false;
            this.btnBatchEdit.Click += new System.EventHandler(this.btnBatchEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Image = global::com.YW.Properties.Resources.delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(216, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(58, 24);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Image = global::com.YW.Properties.Resources.copy;
            this.btnCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopy.Location = new System.Drawing.Point(280, 3);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(81, 24);
            this.btnCopy.TabIndex = 28;
            this.btnCopy.Text = "复制设置";
            this.btnCopy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnFresh
            // 
            this.btnFresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnFresh.FlatAppearance.BorderSize = 0;
            this.btnFresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFresh.ForeColor = System.Drawing.Color.White;
            this.btnFresh.Image = global::com.YW.Properties.Resources.refresh;
            this.btnFresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFresh.Location = new System.Drawing.Point(367, 3);
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(57, 24);
            this.btnFresh.TabIndex = 2;
            this.btnFresh.Text = "刷新";
            this.btnFresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFresh.UseVisualStyleBackColor = false;
            this.btnFresh.Click += new System.EventHandler(this.btnFresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(430, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "年月:";
            // 
            // dtpdateStart
            // 
            this.dtpdateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdateStart.Location = new System.Drawing.Point(474, 5);
            this.dtpdateStart.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.dtpdateStart.Name = "dtpdateStart";
            this.dtpdateStart.Size = new System.Drawing.Size(89, 21);
            this.dtpdateStart.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(569, 10);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "至";
            // 
            // dtpdateEnd
            // 
            this.dtpdateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpdateEnd.Location = new System.Drawing.Point(589, 5);
            this.dtpdateEnd.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.dtpdateEnd.Name = "dtpdateEnd";
            this.dtpdateEnd.Size = new System.Drawing.Size(82, 21);
            this.dtpdateEnd.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(677, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "姓名:";
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(742, 5);
            this.txtName.Margin = new System.Windows.Forms.Padding(0, 5, 3, 3);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(83, 21);
            this.txtName.TabIndex = 24;
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnQuery.FlatAppearance.BorderSize = 0;
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.ForeColor = System.Drawing.Color.White;
            this.btnQuery.Image = global::com.YW.Properties.Resources.search;
            this.btnQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new System.Drawing.Point(831, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 24);
            this.btnQuery.TabIndex = 25;
            this.btnQuery.Text = "查询";
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnReport.FlatAppearance.BorderSize = 0;
            this.btnReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReport.ForeColor = System.Drawing.Color.White;
            this.btnReport.Image = global::com.YW.Properties.Resources.report;
            this.btnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReport.Location = new System.Drawing.Point(897, 3);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(57, 24);
            this.btnReport.TabIndex = 27;
            this.btnReport.Text = "报表";
            this.btnReport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnExport.FlatAppearance.BorderSize = 0;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Image = global::com.YW.Properties.Resources.export;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.Location = new System.Drawing.Point(960, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 24);
            this.btnExport.TabIndex = 26;
            this.btnExport.Text = "导出";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // contextMenu_frmEndDate
            // 
            this.contextMenu_frmEndDate.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenu_frmEndDate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMonthEndReport,
            this.mnuMonthEndReport3,
            this.mnuMonthEndReport2});
            this.contextMenu_frmEndDate.Name = "contextMenu_frmEndDate";
            this.contextMenu_frmEndDate.Size = new System.Drawing.Size(206, 100);
            this.contextMenu_frmEndDate.ThemeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            // 
            // mnuMonthEndReport
            // 
            this.mnuMonthEndReport.Image = global::com.YW.Properties.Resources.report;
            this.mnuMonthEndReport.Name = "mnuMonthEndReport";
            this.mnuMonthEndReport.Size = new System.Drawing.Size(205, 32);
            this.mnuMonthEndReport.Text = "实发金额结算表";
            this.mnuMonthEndReport.Click += new System.EventHandler(this.btnMonthEndReport_Click);
            // 
            // mnuMonthEndReport3
            // 
            this.mnuMonthEndReport3.Name = "mnuMonthEndReport3";
            this.mnuMonthEndReport3.Size = new System.Drawing.Size(205, 32);
            this.mnuMonthEndReport3.Text = "月度总表";
            this.mnuMonthEndReport3.Click += new System.EventHandler(this.btnMonthEndReport3_Click);
            // 
            // mnuMonthEndReport2
            // 
            this.mnuMonthEndReport2.Name = "mnuMonthEndReport2";
            this.mnuMonthEndReport2.Size = new System.Drawing.Size(205, 32);
            this.mnuMonthEndReport2.Text = "月度明细";
            this.mnuMonthEndReport2.Click += new System.EventHandler(this.btnMonthEndReport2_Click);
            // 
            // contextMenu_Copy
            // 
            this.contextMenu_Copy.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.contextMenu_Copy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sToolStripMenuItem,
            this.mnuCopyMonth});
            this.contextMenu_Copy.Name = "contextMenu_Copy";
            this.contextMenu_Copy.Size = new System.Drawing.Size(182, 68);
            this.contextMenu_Copy.ThemeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            // 
            // sToolStripMenuItem
            // 
            this.sToolStripMenuItem.Image = global::com.YW.Properties.Resources.copymonth;
            this.sToolStripMenuItem.Name = "sToolStripMenuItem";
            this.sToolStripMenuItem.Size = new System.Drawing.Size(181, 32);
            this.sToolStripMenuItem.Text = "复制上月月结设置";
            this.sToolStripMenuItem.Click += new System.EventHandler(this.sToolStripMenuItem_Click);
            // 
            // mnuCopyMonth
            // 
            this.mnuCopyMonth.Image = ((System.Drawing.Image)(resources.GetObject("mnuCopyMonth.Image")));
            this.mnuCopyMonth.Name = "mnuCopyMonth";
            this.mnuCopyMonth.Size = new System.Drawing.Size(181, 32);
            this.mnuCopyMonth.Text = "复制月份设置";
            this.mnuCopyMonth.Click += new System.EventHandler(this.mnuCopyMonth_Click);
            // 
            // frmGongZi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 527);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGongZi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资明细";
            this.Load += new System.EventHandler(this.frmGongZi_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgddata)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.contextMenu_frmEndDate.ResumeLayout(false);
            this.contextMenu_Copy.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
