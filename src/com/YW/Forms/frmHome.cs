/*
 * Shows payroll totals for one project: five cards with the salary totals for this month, the two
 * months before it, this year and last year, and a grid that breaks one year's pay into ten pay
 * and deduction items. On load, and again when the this-month card is clicked, a background task
 * runs six query steps in a fixed order. Each step hands its result to the UI thread, where small
 * callbacks write a label or bind the grid. The buttons work on the UI thread instead: they read
 * the year from nmYear, query the month keys "yyyy01" to "yyyy12", and add up the rows. They
 * produce either one total per item or twelve monthly columns plus a year column, then rebind the
 * grid. Every query passes pj.ProjectCode, and the person buttons also pass the code that the
 * member picker put into txtCode, so SetProjectInfo has to run before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using com.PelraVo;
using YWControl;
using com.YW.Models;
using com.YW.Controllers;
using com.PelraVo.Common;
using System.Threading.Tasks;
using com.YW.BLL;

namespace com.YW.Forms {
    public partial class frmHome : Form {

        /// <summary>
        /// Holds the logged-in user. SetUserInfo replaces this default instance, and the only use
        /// shown is passing it to the member picker in btnSelectPerson_Click.
        /// </summary>
        TUser user = new TUser();
        /// <summary>
        /// Holds the current project. Every query takes pj.ProjectCode, so the instance set through
        /// SetProjectInfo decides whose payroll is summed. Until it is set, the queries use the
        /// code of a freshly constructed TProject.
        /// </summary>
        TProject pj = new TProject();
        /// <summary>
        /// Shared configuration instance, handed to TFormUtil.FormatDataGridView when the form
        /// loads.
        /// </summary>
        TConfigFile config = TConfigFile.Instance;


        /// <summary>
        /// Only builds the designer controls. No data is queried until the Load event fires.
        /// </summary>
        public frmHome() {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the default user. Call it before the person picker is opened so the picker
        /// receives the right user.
        /// </summary>
        public void SetUserInfo(TUser user) {
            this.user = user;
        }

        //设置项目实体信息
        public void SetProjectInfo(TProject _tp) {
            // Queries read pj.ProjectCode each time they run. The project in place when Load fires
            // decides the first set of card and table values.
            this.pj = _tp;
        }

        /// <summary>
        /// Binds an empty table to the grid with four string columns and no rows, replacing
        /// whatever table the grid showed before.
        /// </summary>
        private void GetShowTable() {
            DataTable detailTable = new DataTable();
            //  表单数据
            detailTable.Columns.Add("name", typeof(string));
            detailTable.Columns.Add("zong", typeof(string));
            detailTable.Columns.Add("jiang", typeof(string));
            detailTable.Columns.Add("bu", typeof(string));
            // Assigning DataSource raises dgList_DataBindingComplete, which resizes the columns
            // for the new table.
            this.dgList.DataSource = detailTable;

        }

        private void GetChart(string type, string time) {
        }

        /// <summary>
        /// Handles Form.Load. Because the handler is async void, the form finishes opening and can
        /// paint while the queries run. The try block covers both the setup on the UI thread and
        /// the awaited background task.
        /// </summary>
        private async void frmHome_Load(object sender, EventArgs e) {
            try {
                // Appends the page suffix to the shared program name, which becomes the window
                // title. btnSelectPerson_Click also uses this text as the page name in its error
                // log.
                this.Text = TConst.ProgramName + "-首页";
                // Formats the grid before anything is bound, so the first table the background
                // task delivers already uses this layout.
                TFormUtil.FormatDataGridView(dgList, config, false, true, true, true);
                // Overrides the designer's fixed default year, and it runs before the task starts
                // so that getTable sums the current year. NumericUpDown throws when a value falls
                // outside its 2000 to 2100 range, and the catch below turns that into an error
                // box.
                nmYear.Value = DateTime.Now.Year;
                // The work runs on a pool thread so the database queries do not freeze the form
                // while it opens. Each step hands its result back through Invoke, so labels and
                // the grid are only touched on the UI thread. The steps run one after another, and
                // each Invoke waits until the UI thread has applied the value. Awaiting the task
                // brings a failure back to the catch below, unless the form is gone by then.
                await Task.Run(() => {
                    // The five card steps run first and getTable runs last. An exception in any
                    // step skips every step after it, so the labels filled so far keep their new
                    // values while the rest keep their old ones.
                    getThisMonthMoney();
                    getOneMonthMoney();
                    getTwoMonthMoney();
                    getThisYearMoney();
                    getLastYearMoney();
                    getTable();
                });

            } catch (Exception ex) {
                if (!IsDisposed) TMsgBox.showError(ex.Message);
            }
        }

        #region 首页数据
        //这个月工资
        private void getThisMonthMoney() {
            // Runs on the pool thread. The month key comes from TDate.getNowDate, not nmYear, so
            // this card always shows the current month whatever year is selected below.
            try {
                decimal dzong = 0;
                // DateTime.Parse reads the date string and the result is reformatted as a
                // six-digit month key; 15 March 2024 gives "202403". Passing the same key as start
                // and end limits the sum to that one month.
                string d1 = DateTime.Parse(TDate.getNowDate()).ToString("yyyyMM");
                dzong = tbllist.Instance().getDZong(d1, d1,pj.ProjectCode);
                // Invoke blocks this worker until GetdzongData has written the label on the UI
                // thread. The decimal travels in Invoke's argument array and has to match
                // GetDataDelegate's single decimal parameter.
                this.Invoke(new GetDataDelegate(GetdzongData), dzong);
            } catch (Exception ex) {
                // Rethrowing sends the failure out of Task.Run to the awaiting handler, which
                // stops the rest of the sequence.
                throw ex;
            }
        }
        //上个月工资
        private void getOneMonthMoney() {
            // Uses the same pattern as the current-month step, shifted one month back.
            try {
                decimal dzong = 0;
                DateTime month = DateTime.Parse(TDate.getNowDate());
                // AddMonths crosses the year boundary and clamps the day. 31 March 2024 becomes 29
                // February 2024, and 10 January 2024 becomes 10 December 2023, which gives
                // "202312". Only year and month are used afterwards, so the clamped day never
                // matters.
                month = month.AddMonths(-1);
                string d1 = month.ToString("yyyyMM");
                dzong = tbllist.Instance().getDZong(d1, d1,pj.ProjectCode);
                // The total goes to labelmon1 through GetOneMonthMoney. That label sits in the
                // second card from the left.
                this.Invoke(new GetDataDelegate(GetOneMonthMoney), dzong);
            } catch (Exception ex) {
                throw ex;
            }
        }


        //前两个月工资
        private void getTwoMonthMoney() {
            try {
                decimal dzong = 0;
                DateTime month = DateTime.Parse(TDate.getNowDate());
                // Shifts two months back: 5 February 2024 becomes 5 December 2023, key "202312",
                // and 20 January 2024 gives "202311".
                month = month.AddMonths(-2);
                string d1 = month.ToString("yyyyMM");
                dzong = tbllist.Instance().getDZong(d1, d1,pj.ProjectCode);
                // The total goes to labelmon2, in the third card from the left.
                this.Invoke(new GetDataDelegate(GetTwoMonthMoney), dzong);
            } catch (Exception ex) {
                throw ex;
            }
        }



        //获取这一年工资总额
        private void getThisYearMoney() {

            // The year totals pass a range of month keys instead of one key, but go through the
            // same getDZong call as the month cards.
            try {
                decimal dzong = 0;
                string year = DateTime.Parse(TDate.getNowDate()).ToString("yyyy");
                // With a current date in 2024, start is "202401" and end is "202412". Both keys
                // have six digits, the same shape as the single-month keys above.
                string start = year + "01";
                string end = year + "12";
                dzong = tbllist.Instance().getDZong(start, end,pj.ProjectCode);
                // The total goes to labelcurryear in the fourth card.
                this.Invoke(new GetDataDelegate(GetyearData), dzong);
            } catch (Exception ex) {
                throw ex;
            }
        }

        //获取去年工资总额
        private void getLastYearMoney() {

            try {
                decimal dzong = 0;

                DateTime lastyear = DateTime.Parse(TDate.getNowDate());
                // AddYears(-1) turns 29 February 2024 into 28 February 2023. Only the year "2023"
                // is kept, so the range is "202301" to "202312".
                lastyear = lastyear.AddYears(-1);
                string year = lastyear.ToString("yyyy");
                string start = year + "01";
                string end = year + "12";

                dzong = tbllist.Instance().getDZong(start, end,pj.ProjectCode);
                // The total goes to labelpreyear in the rightmost card.
                this.Invoke(new GetDataDelegate(GetlastyearData), dzong);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Last background step. It adds a whole year's payroll rows into one TGongZi and binds a
        /// two-column table of names and amounts. Unlike the cards, the year comes from nmYear, so
        /// after the year is changed a refresh shows cards for today and a table for the chosen
        /// year.
        /// </summary>
        private void getTable() {
            try {
                // nmYear is read on the UI thread, since this runs inside Task.Run. It is limited
                // to 2000–2100 and holds whole numbers, so its decimal value always prints as four
                // digits. For example 2024 gives "202401" to "202412", which keeps the month-key
                // format the queries use.
                decimal year = (decimal)this.Invoke(new Func<decimal>(() => nmYear.Value));
                string startmonth = year.ToString() + "01";
                string endmonth = year.ToString() + "12";
                // Result rows are read by position. Column 0 is the month key, used only by the
                // monthly handlers, and columns 1 to 10 hold the ten amounts in the order summed
                // below. The query's column order therefore has to stay in step with these
                // indexes.
                DataTable dt = tbllist.Instance().getAllInfoByTime(startmonth, endmonth,pj.ProjectCode);
                // One accumulator for the ten sums. When the query returns no rows the loop body
                // never runs, and the table shows the accumulator's starting values.
                TGongZi g = new TGongZi();
                for (int i = 0; i < dt.Rows.Count; i++) {
                    // Each cell goes through ToString and decimal.Parse. A DBNull cell becomes an
                    // empty string, which Parse rejects; the exception then reaches the caller's
                    // catch and the grid keeps its old table. For example, "1200.50" and "800" in
                    // column 1 add up to 2000.50.
                    g.gZong += decimal.Parse(dt.Rows[i][1].ToString());
                    g.gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                    g.gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                    g.gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                    g.gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                    g.ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                    g.ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                    g.gjie += decimal.Parse(dt.Rows[i][8].ToString());
                    g.gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                    g.gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                }
                // Builds the display table: one row per item, with the label in the first column
                // and the total as text in the second.
                DataTable detailTable = new DataTable();
                //  表单数据
                detailTable.Columns.Add("name", typeof(string));
                detailTable.Columns.Add("money", typeof(string));
                // "0.00" always prints two decimals, so 2000.5 shows as "2000.50". The row order
                // here is the row order in the grid, and the same ten labels in the same order
                // appear in every handler that builds this table.
                detailTable.Rows.Add("总工资", g.gZong.ToString("0.00"));
                detailTable.Rows.Add("结算奖金", g.gJiangjin.ToString("0.00"));
                detailTable.Rows.Add("基本补贴", g.gbutie.ToString("0.00"));
                detailTable.Rows.Add("其他补贴", g.gotherbu.ToString("0.00"));
                detailTable.Rows.Add("社会保险", g.gshebao.ToString("0.00"));
                detailTable.Rows.Add("公积金", g.ggongjijin.ToString("0.00"));
                detailTable.Rows.Add("个人所得税", g.ggeshui.ToString("0.00"));
                detailTable.Rows.Add("借款", g.gjie.ToString("0.00"));
                detailTable.Rows.Add("其他扣款", g.gotherkou.ToString("0.00"));
                detailTable.Rows.Add("总实际支付", g.gzongshiji.ToString("0.00"));

                // The table is built on the worker thread and only handed to the grid inside
                // Invoke, because binding touches the control.
                this.Invoke(new GetDataDataDelegate(GetgzeiData), detailTable);
            } catch (Exception ex) {
                throw ex;
            }
        }



        /// <summary>
        /// Runs on the UI thread through Invoke. It rebinds without clearing columns first, and
        /// then puts the fill weights on the grid's first two columns, which after this binding are
        /// name and money.
        /// </summary>
        private void GetgzeiData(DataTable dt) {
            dgList.DataSource = dt;
            // FillWeight only affects widths when columns use fill sizing. With 30 and 70, name
            // gets 30 of every 100 units of spare width and money gets 70.
            dgList.Columns[0].FillWeight = 30;
            dgList.Columns[1].FillWeight = 70;
        }


        #region 回调函数
        /// <summary>
        /// Signature for the card callbacks passed to Invoke. Each callback receives the decimal
        /// total of one query.
        /// </summary>
        public delegate void GetDataDelegate(decimal dzong);
        /// <summary>
        /// Signature used to hand the finished DataTable to GetgzeiData.
        /// </summary>
        public delegate void GetDataDataDelegate(DataTable dt);
        /// <summary>
        /// Fills the this-month card. "0.00" gives two decimals with no group separators, so
        /// 12345.678 shows as "12345.68".
        /// </summary>
        private void GetdzongData(decimal dzong) {

            labelthismon.Text = dzong.ToString("0.00");
        }

        /// <summary>
        /// Fills the last-month card. The format is the same as on the other cards, so all five
        /// amounts line up in style.
        /// </summary>
        private void GetOneMonthMoney(decimal dzong) {
            labelmon1.Text = dzong.ToString("0.00");
        }

        /// <summary>
        /// Fills the card for two months back with the same two-decimal text.
        /// </summary>
        private void GetTwoMonthMoney(decimal dzong) {
            labelmon2.Text = dzong.ToString("0.00");
        }

        /// <summary>
        /// Fills the this-year card. The labels are AutoSize, so a longer amount widens the label
        /// inside its panel.
        /// </summary>
        private void GetyearData(decimal dzong) {
            labelcurryear.Text = dzong.ToString("0.00");
        }
        /// <summary>
        /// Fills the last-year card, the last of the five card callbacks to run in each refresh.
        /// </summary>
        private void GetlastyearData(decimal dzong) {

            labelpreyear.Text = dzong.ToString("0.00");
        }
        #endregion

        #endregion

        /// <summary>
        /// Fires after every DataSource assignment in this form. Columns are therefore resized for
        /// each new table shape, whether it has two columns or fourteen.
        /// </summary>
        private void dgList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) {
            TFormUtil.AutoSizeColumn(dgList);
        }

        /// <summary>
        /// Writes row numbers starting at 1 into the row headers, so the first row shows "1". The
        /// event also fires on selection and other state changes, and the number is written again
        /// each time.
        /// </summary>
        private void dgList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e) {
            try {
                // string.Format turns the index into text, because the header cell shows its value
                // as a string.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            } catch (Exception ex) {
                // Runs on the UI thread for each row change, so any error goes straight to a
                // message box.
                TMsgBox.showError(ex.Message);
            }
        }


        /// <summary>
        /// Computes the year total for the whole project synchronously on the UI thread while the
        /// loading screen is up. The query, the sums and the ten-row table are the same as in
        /// getTable.
        /// </summary>
        private void btnselect_Click(object sender, EventArgs e) {
            try {
                // The finally block closes this screen, so it closes on every path, including a
                // failed query.
                TLoadingHelper.ShowLoadingScreen();


                // nmYear is read directly because this handler already runs on the UI thread. For
                // 2023 the range is "202301" to "202312".
                string startmonth = nmYear.Value.ToString() + "01";
                string endmonth = nmYear.Value.ToString() + "12";

                // Uses the same query as getTable, so the column layout described there applies
                // here too.
                DataTable dt = tbllist.Instance().getAllInfoByTime(startmonth, endmonth,pj.ProjectCode);

                TGongZi g = new TGongZi();
                for (int i = 0; i < dt.Rows.Count; i++) {
                    // Any cell that cannot be parsed stops the loop, and the grid keeps its
                    // previous table because the rebinding below is never reached.
                    g.gZong += decimal.Parse(dt.Rows[i][1].ToString());
                    g.gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                    g.gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                    g.gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                    g.gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                    g.ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                    g.ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                    g.gjie += decimal.Parse(dt.Rows[i][8].ToString());
                    g.gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                    g.gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                }


                DataTable detailTable = new DataTable();
                //  表单数据
                detailTable.Columns.Add("name", typeof(string));
                detailTable.Columns.Add("money", typeof(string));
                detailTable.Rows.Add("总工资", g.gZong.ToString("0.00"));
                detailTable.Rows.Add("结算奖金", g.gJiangjin.ToString("0.00"));
                detailTable.Rows.Add("基本补贴", g.gbutie.ToString("0.00"));
                detailTable.Rows.Add("其他补贴", g.gotherbu.ToString("0.00"));
                detailTable.Rows.Add("社会保险", g.gshebao.ToString("0.00"));
                detailTable.Rows.Add("公积金", g.ggongjijin.ToString("0.00"));
                detailTable.Rows.Add("个人所得税", g.ggeshui.ToString("0.00"));
                detailTable.Rows.Add("借款", g.gjie.ToString("0.00"));
                detailTable.Rows.Add("其他扣款", g.gotherkou.ToString("0.00"));
                detailTable.Rows.Add("总实际支付", g.gzongshiji.ToString("0.00"));

                // Clearing first drops every column of the previous table, such as the fourteen
                // monthly ones, so the new binding creates exactly the name and money columns.
                dgList.Columns.Clear();
                dgList.DataSource = detailTable;

                // These indexes exist only once the two-column table is bound, which is why the
                // weights are set after binding.
                dgList.Columns[0].FillWeight = 30;
                dgList.Columns[1].FillWeight = 70;
            } catch (Exception ex) {
                // The loading screen closes before the error box opens, and the finally block then
                // calls CloseForm once more.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }

        private void dgList_MouseDoubleClick(object sender, MouseEventArgs e) {

        }

        private void panelThisMonth_Paint(object sender, PaintEventArgs e) {

        }

        /// <summary>
        /// Clicking the this-month card reruns the same six background steps as Load, but does not
        /// reset nmYear or the grid format. The table therefore reflects whatever year is selected.
        /// A click made before an earlier run finishes starts another task, and each run delivers
        /// its own results in order through Invoke.
        /// </summary>
        private async void panelThisMonth_Click(object sender, EventArgs e) {
            try {
                await Task.Run(() => {
                    getThisMonthMoney();
                    getOneMonthMoney();
                    getTwoMonthMoney();
                    getThisYearMoney();
                    getLastYearMoney();
                    getTable();
                });
            } catch (Exception ex) {
                // As in Load, the error is shown only if the form still exists when the task
                // fails.
                if (!IsDisposed) TMsgBox.showError(ex.Message);
            }
        }
        /// <summary>
        /// Builds the monthly breakdown for the whole project: twelve monthly sums plus a year
        /// column from one query, shown as a fourteen-column grid. It runs synchronously under the
        /// loading screen.
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e) {
            try {
                TLoadingHelper.ShowLoadingScreen();
                // The range is the same as the year total, e.g. "202401" to "202412" for 2024.
                string startmonth = nmYear.Value.ToString() + "01";
                string endmonth = nmYear.Value.ToString() + "12";

                DataTable dt = tbllist.Instance().getAllInfoByTime(startmonth, endmonth,pj.ProjectCode);

                // g gathers the year total from every row, including rows whose month part matches
                // no case below.
                TGongZi g = new TGongZi();
                // gs[0] is January through gs[11] December. Each slot needs its own instance
                // because the new array starts out with null entries.
                TGongZi[] gs = new TGongZi[12];
                for (int i = 0; i < 12; i++) {
                    gs[i] = new TGongZi();
                }

                for (int i = 0; i < dt.Rows.Count; i++) {
                    // Column 0 is read as a month key in yyyyMM form. Substring(4, 2) takes the
                    // month digits, so "202403" gives "03" and its amounts go to gs[2]. A key
                    // shorter than six characters makes Substring throw, which ends the handler in
                    // the catch.
                    string time = dt.Rows[i][0].ToString();
                    time = time.Substring(4, 2);
                    // Only the texts "01" to "12" match a case. Any other month part skips the
                    // switch, and that row counts only toward g.
                    switch (time) {
                        // Each case adds the same ten columns to its own slot, in the same order
                        // as the year sum, and the cases differ only in the index.
                        case "01":
                            gs[0].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[0].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[0].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[0].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[0].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[0].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[0].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[0].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[0].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[0].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "02":
                            gs[1].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[1].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[1].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[1].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[1].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[1].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[1].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[1].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[1].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[1].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "03":
                            gs[2].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[2].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[2].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[2].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[2].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[2].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[2].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[2].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[2].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[2].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "04":
                            gs[3].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[3].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[3].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[3].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[3].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[3].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[3].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[3].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[3].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[3].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "05":
                            gs[4].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[4].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[4].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[4].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[4].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[4].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[4].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[4].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[4].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[4].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "06":
                            gs[5].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[5].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[5].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[5].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[5].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[5].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[5].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[5].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[5].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[5].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "07":
                            gs[6].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[6].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[6].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[6].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[6].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[6].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[6].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[6].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[6].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[6].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "08":
                            gs[7].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[7].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[7].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[7].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[7].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[7].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[7].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[7].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[7].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[7].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "09":
                            gs[8].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[8].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[8].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[8].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[8].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[8].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[8].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[8].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[8].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[8].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "10":
                            gs[9].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[9].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[9].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[9].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[9].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[9].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[9].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[9].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[9].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[9].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "11":
                            gs[10].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[10].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[10].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[10].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[10].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[10].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[10].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[10].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[10].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[10].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "12":
                            gs[11].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[11].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[11].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[11].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[11].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[11].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[11].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[11].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[11].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[11].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;

                    }

                    // The year column adds up every row whatever its month. When every key carries
                    // a valid month it equals the sum of the twelve monthly values; for example,
                    // 1000 in "202401" and 500 in "202402" give 1000.00, 500.00 and 1500.00.
                    g.gZong += decimal.Parse(dt.Rows[i][1].ToString());
                    g.gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                    g.gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                    g.gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                    g.gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                    g.ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                    g.ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                    g.gjie += decimal.Parse(dt.Rows[i][8].ToString());
                    g.gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                    g.gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                }


                // Builds a wide table: the item name, one column per month, and the year total
                // last. Every row array below has to list fourteen values in exactly this column
                // order.
                DataTable detailTable = new DataTable();
                //  表单数据
                detailTable.Columns.Add("name", typeof(string));

                // These column names become the grid headers, "01月" through "12月", after
                // auto-generation.
                detailTable.Columns.Add("01月", typeof(string));
                detailTable.Columns.Add("02月", typeof(string));
                detailTable.Columns.Add("03月", typeof(string));
                detailTable.Columns.Add("04月", typeof(string));
                detailTable.Columns.Add("05月", typeof(string));
                detailTable.Columns.Add("06月", typeof(string));
                detailTable.Columns.Add("07月", typeof(string));
                detailTable.Columns.Add("08月", typeof(string));
                detailTable.Columns.Add("09月", typeof(string));
                detailTable.Columns.Add("10月", typeof(string));
                detailTable.Columns.Add("11月", typeof(string));
                detailTable.Columns.Add("12月", typeof(string));

                // The year total sits last, so in each row array it is the value right after
                // gs[11].
                detailTable.Columns.Add("money", typeof(string));
                // Each row is one item across the year: the label, then gs[0] to gs[11], then g,
                // all formatted "0.00".
                detailTable.Rows.Add(
                    new object[] {
                        "总工资",
                        gs[0].gZong.ToString("0.00"),
                        gs[1].gZong.ToString("0.00"),
                        gs[2].gZong.ToString("0.00"),
                        gs[3].gZong.ToString("0.00"),
                        gs[4].gZong.ToString("0.00"),
                        gs[5].gZong.ToString("0.00"),
                        gs[6].gZong.ToString("0.00"),
                        gs[7].gZong.ToString("0.00"),
                        gs[8].gZong.ToString("0.00"),
                        gs[9].gZong.ToString("0.00"),
                        gs[10].gZong.ToString("0.00"),
                        gs[11].gZong.ToString("0.00"),

                        g.gZong.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                     new object[] {
                        "结算奖金",
                        gs[0].gJiangjin.ToString("0.00"),
                        gs[1].gJiangjin.ToString("0.00"),
                        gs[2].gJiangjin.ToString("0.00"),
                        gs[3].gJiangjin.ToString("0.00"),
                        gs[4].gJiangjin.ToString("0.00"),
                        gs[5].gJiangjin.ToString("0.00"),
                        gs[6].gJiangjin.ToString("0.00"),
                        gs[7].gJiangjin.ToString("0.00"),
                        gs[8].gJiangjin.ToString("0.00"),
                        gs[9].gJiangjin.ToString("0.00"),
                        gs[10].gJiangjin.ToString("0.00"),
                        gs[11].gJiangjin.ToString("0.00"),
                        g.gJiangjin.ToString("0.00")
                    }
                    );
                detailTable.Rows.Add(
                     new object[] {
                        "基本补贴",
                        gs[0].gbutie.ToString("0.00"),
                        gs[1].gbutie.ToString("0.00"),
                        gs[2].gbutie.ToString("0.00"),
                        gs[3].gbutie.ToString("0.00"),
                        gs[4].gbutie.ToString("0.00"),
                        gs[5].gbutie.ToString("0.00"),
                        gs[6].gbutie.ToString("0.00"),
                        gs[7].gbutie.ToString("0.00"),
                        gs[8].gbutie.ToString("0.00"),
                        gs[9].gbutie.ToString("0.00"),
                        gs[10].gbutie.ToString("0.00"),
                        gs[11].gbutie.ToString("0.00"),

                        g.gbutie.ToString("0.00")
                    }

                    );
                detailTable.Rows.Add(
                    new object[] {
                        "其他补贴",
                        gs[0].gotherbu.ToString("0.00"),
                        gs[1].gotherbu.ToString("0.00"),
                        gs[2].gotherbu.ToString("0.00"),
                        gs[3].gotherbu.ToString("0.00"),
                        gs[4].gotherbu.ToString("0.00"),
                        gs[5].gotherbu.ToString("0.00"),
                        gs[6].gotherbu.ToString("0.00"),
                        gs[7].gotherbu.ToString("0.00"),
                        gs[8].gotherbu.ToString("0.00"),
                        gs[9].gotherbu.ToString("0.00"),
                        gs[10].gotherbu.ToString("0.00"),
                        gs[11].gotherbu.ToString("0.00"),

                        g.gotherbu.ToString("0.00")
                    }
                    );
                // The deduction rows follow the four pay rows in the same order as in the
                // single-year table.
                detailTable.Rows.Add(
                    new object[] {
                        "社会保险",
                        gs[0].gshebao.ToString("0.00"),
                        gs[1].gshebao.ToString("0.00"),
                        gs[2].gshebao.ToString("0.00"),
                        gs[3].gshebao.ToString("0.00"),
                        gs[4].gshebao.ToString("0.00"),
                        gs[5].gshebao.ToString("0.00"),
                        gs[6].gshebao.ToString("0.00"),
                        gs[7].gshebao.ToString("0.00"),
                        gs[8].gshebao.ToString("0.00"),
                        gs[9].gshebao.ToString("0.00"),
                        gs[10].gshebao.ToString("0.00"),
                        gs[11].gshebao.ToString("0.00"),

                        g.gshebao.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "公积金",
                        gs[0].ggongjijin.ToString("0.00"),
                        gs[1].ggongjijin.ToString("0.00"),
                        gs[2].ggongjijin.ToString("0.00"),
                        gs[3].ggongjijin.ToString("0.00"),
                        gs[4].ggongjijin.ToString("0.00"),
                        gs[5].ggongjijin.ToString("0.00"),
                        gs[6].ggongjijin.ToString("0.00"),
                        gs[7].ggongjijin.ToString("0.00"),
                        gs[8].ggongjijin.ToString("0.00"),
                        gs[9].ggongjijin.ToString("0.00"),
                        gs[10].ggongjijin.ToString("0.00"),
                        gs[11].ggongjijin.ToString("0.00"),

                        g.ggongjijin.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "个人所得税",
                        gs[0].ggeshui.ToString("0.00"),
                        gs[1].ggeshui.ToString("0.00"),
                        gs[2].ggeshui.ToString("0.00"),
                        gs[3].ggeshui.ToString("0.00"),
                        gs[4].ggeshui.ToString("0.00"),
                        gs[5].ggeshui.ToString("0.00"),
                        gs[6].ggeshui.ToString("0.00"),
                        gs[7].ggeshui.ToString("0.00"),
                        gs[8].ggeshui.ToString("0.00"),
                        gs[9].ggeshui.ToString("0.00"),
                        gs[10].ggeshui.ToString("0.00"),
                        gs[11].ggeshui.ToString("0.00"),

                        g.ggeshui.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "借款",
                        gs[0].gjie.ToString("0.00"),
                        gs[1].gjie.ToString("0.00"),
                        gs[2].gjie.ToString("0.00"),
                        gs[3].gjie.ToString("0.00"),
                        gs[4].gjie.ToString("0.00"),
                        gs[5].gjie.ToString("0.00"),
                        gs[6].gjie.ToString("0.00"),
                        gs[7].gjie.ToString("0.00"),
                        gs[8].gjie.ToString("0.00"),
                        gs[9].gjie.ToString("0.00"),
                        gs[10].gjie.ToString("0.00"),
                        gs[11].gjie.ToString("0.00"),

                        g.gjie.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "其他扣款",
                        gs[0].gotherkou.ToString("0.00"),
                        gs[1].gotherkou.ToString("0.00"),
                        gs[2].gotherkou.ToString("0.00"),
                        gs[3].gotherkou.ToString("0.00"),
                        gs[4].gotherkou.ToString("0.00"),
                        gs[5].gotherkou.ToString("0.00"),
                        gs[6].gotherkou.ToString("0.00"),
                        gs[7].gotherkou.ToString("0.00"),
                        gs[8].gotherkou.ToString("0.00"),
                        gs[9].gotherkou.ToString("0.00"),
                        gs[10].gotherkou.ToString("0.00"),
                        gs[11].gotherkou.ToString("0.00"),

                        g.gotherkou.ToString("0.00")
                    }
                    );

                // This row only adds column 10 as the query returns it, the same way as the other
                // items. Nothing here computes it from the other rows.
                detailTable.Rows.Add(
                    new object[] {
                        "总实际支付",
                        gs[0].gzongshiji.ToString("0.00"),
                        gs[1].gzongshiji.ToString("0.00"),
                        gs[2].gzongshiji.ToString("0.00"),
                        gs[3].gzongshiji.ToString("0.00"),
                        gs[4].gzongshiji.ToString("0.00"),
                        gs[5].gzongshiji.ToString("0.00"),
                        gs[6].gzongshiji.ToString("0.00"),
                        gs[7].gzongshiji.ToString("0.00"),
                        gs[8].gzongshiji.ToString("0.00"),
                        gs[9].gzongshiji.ToString("0.00"),
                        gs[10].gzongshiji.ToString("0.00"),
                        gs[11].gzongshiji.ToString("0.00"),

                        g.gzongshiji.ToString("0.00")
                    }
                    );
                // Clears the old columns before binding, as in btnselect_Click. No fill weights
                // are set for the fourteen columns, so their widths come only from AutoSizeColumn
                // in the binding-complete handler.
                dgList.Columns.Clear();
                dgList.DataSource = detailTable;
            } catch (Exception ex) {
                // Closes the loading screen before the error box, and finally closes it again.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Receives the member picker's choice as one string and splits it on TConst.splitMark. The
        /// first part goes to the hidden txtCode and the second to the read-only txtName. If the
        /// string splits into fewer than two parts, the indexer throws when the picker raises its
        /// event.
        /// </summary>
        private void SetSendData(string str) {
            List<string> vs = TString.Split(str, TConst.splitMark);
            txtCode.Text = vs[0];
            txtName.Text = vs[1];
        }

        //选择人员
        private void btnSelectPerson_Click(object sender, EventArgs e) {
            try {
                // ShowInTaskbar false keeps the modal picker out of the taskbar while it is open
                // over this form.
                frmMember frm = new frmMember() { ShowInTaskbar = false };
                frm.SetUserInfo(user);
                // The picker gets the same project as this form, passed in before the dialog
                // opens.
                frm.SetProjectInfo(pj);
                frm.SetGetStatus(true, true);
                // The handler is attached before ShowDialog, so a choice made while the dialog is
                // open reaches SetSendData and fills txtCode and txtName.
                frm.TransfEvent += new frmMember.TransfDelegate(SetSendData);
                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the dialog returns.
                frm.Dispose();
            } catch (Exception ex) {
                TMsgBox.showError(ex.Message);
                // Unlike the other handlers, this one also writes failures to the log file named
                // by TConst.LogFileName, tagged with the form's title.
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        //查询
        private void btnPersonYear_Click(object sender, EventArgs e) {
            // Computes one person's year total: the same sums and ten-row table as
            // btnselect_Click, with the query also filtered by the code in txtCode.
            try {
                // txtName is read-only and is filled only by SetSendData, so an empty name means
                // nobody has been picked. The handler then returns before the loading screen
                // opens, though the finally block still runs.
                if (txtName.Text.Trim() == "") {
                    TMsgBox.showMsg("请选择查询人员");
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                // The hidden txtCode holds the code chosen along with the name. The query filters
                // on this code, not on the displayed name.
                string s = txtCode.Text.Trim();
                string startmonth = nmYear.Value.ToString() + "01";
                string endmonth = nmYear.Value.ToString() + "12";

                // Returns the same column layout as the project query, limited to the chosen
                // person within the project.
                DataTable dt = tbllist.Instance().getAllInfoByTimeAndPepoleCode(startmonth, endmonth,pj.ProjectCode, s);

                TGongZi g = new TGongZi();
                for (int i = 0; i < dt.Rows.Count; i++) {
                    // A person with two monthly rows of 3000 and 3200 in column 1 gets "6200.00"
                    // in the first row of the table.
                    g.gZong += decimal.Parse(dt.Rows[i][1].ToString());
                    g.gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                    g.gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                    g.gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                    g.gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                    g.ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                    g.ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                    g.gjie += decimal.Parse(dt.Rows[i][8].ToString());
                    g.gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                    g.gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                }


                DataTable detailTable = new DataTable();
                //  表单数据
                detailTable.Columns.Add("name", typeof(string));
                detailTable.Columns.Add("money", typeof(string));
                detailTable.Rows.Add("总工资", g.gZong.ToString("0.00"));
                detailTable.Rows.Add("结算奖金", g.gJiangjin.ToString("0.00"));
                detailTable.Rows.Add("基本补贴", g.gbutie.ToString("0.00"));
                detailTable.Rows.Add("其他补贴", g.gotherbu.ToString("0.00"));
                detailTable.Rows.Add("社会保险", g.gshebao.ToString("0.00"));
                detailTable.Rows.Add("公积金", g.ggongjijin.ToString("0.00"));
                detailTable.Rows.Add("个人所得税", g.ggeshui.ToString("0.00"));
                detailTable.Rows.Add("借款", g.gjie.ToString("0.00"));
                detailTable.Rows.Add("其他扣款", g.gotherkou.ToString("0.00"));
                detailTable.Rows.Add("总实际支付", g.gzongshiji.ToString("0.00"));

                // Removing the previous columns lets the binding generate exactly name and money
                // before the weights below are applied.
                dgList.Columns.Clear();
                dgList.DataSource = detailTable;

                // The weights give the same 30 to 70 split as the project year view.
                dgList.Columns[0].FillWeight = 30;
                dgList.Columns[1].FillWeight = 70;
            } catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally {
                // Runs even after the early return for an empty name.
                TLoadingHelper.CloseForm();
            }
        }

        //查询指定人员工资
        private void btnPersonMonth_Click(object sender, EventArgs e) {
            // Computes one person's monthly breakdown. It combines btnPersonYear_Click's person
            // filter with btnMonth_Click's twelve monthly slots and fourteen-column table.
            try {
                // Uses the same guard as the person year total. Without a picked person, txtCode
                // would be empty and the query would not be run.
                if (txtName.Text.Trim() == "") {
                    TMsgBox.showMsg("请选择查询人员");
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                string s = txtCode.Text.Trim();

                string startmonth = nmYear.Value.ToString() + "01";
                string endmonth = nmYear.Value.ToString() + "12";

                // The rows come back with the month key in column 0, which the loop below depends
                // on.
                DataTable dt = tbllist.Instance().getAllInfoByTimeAndPepoleCode(startmonth, endmonth,pj.ProjectCode, s);

                TGongZi g = new TGongZi();
                // Twelve slots from January to December, each created below before any amounts are
                // added.
                TGongZi[] gs = new TGongZi[12];
                for (int i = 0; i < 12; i++) {
                    gs[i] = new TGongZi();
                }

                for (int i = 0; i < dt.Rows.Count; i++) {
                    string time = dt.Rows[i][0].ToString();
                    // "202312" gives "12", so that row's amounts go to gs[11]. A key shorter than
                    // six characters throws here and the error box reports it.
                    time = time.Substring(4, 2);
                    // Rows whose month part is not "01" to "12" miss every case and count only
                    // toward the year column.
                    switch (time) {
                        case "01":
                            gs[0].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[0].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[0].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[0].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[0].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[0].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[0].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[0].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[0].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[0].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "02":
                            gs[1].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[1].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[1].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[1].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[1].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[1].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[1].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[1].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[1].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[1].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "03":
                            gs[2].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[2].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[2].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[2].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[2].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[2].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[2].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[2].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[2].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[2].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "04":
                            gs[3].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[3].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[3].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[3].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[3].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[3].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[3].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[3].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[3].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[3].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "05":
                            gs[4].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[4].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[4].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[4].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[4].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[4].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[4].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[4].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[4].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[4].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "06":
                            gs[5].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[5].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[5].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[5].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[5].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[5].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[5].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[5].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[5].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[5].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "07":
                            gs[6].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[6].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[6].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[6].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[6].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[6].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[6].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[6].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[6].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[6].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "08":
                            gs[7].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[7].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[7].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[7].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[7].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[7].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[7].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[7].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[7].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[7].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "09":
                            gs[8].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[8].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[8].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[8].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[8].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[8].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[8].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[8].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[8].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[8].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "10":
                            gs[9].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[9].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[9].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[9].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[9].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[9].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[9].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[9].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[9].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[9].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "11":
                            gs[10].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[10].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[10].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[10].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[10].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[10].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[10].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[10].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[10].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[10].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;
                        case "12":
                            gs[11].gZong += decimal.Parse(dt.Rows[i][1].ToString());
                            gs[11].gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                            gs[11].gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                            gs[11].gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                            gs[11].gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                            gs[11].ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                            gs[11].ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                            gs[11].gjie += decimal.Parse(dt.Rows[i][8].ToString());
                            gs[11].gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                            gs[11].gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                            break;

                    }

                    // Every row also goes into the year total g, whether or not a monthly case
                    // matched.
                    g.gZong += decimal.Parse(dt.Rows[i][1].ToString());
                    g.gJiangjin += decimal.Parse(dt.Rows[i][2].ToString());
                    g.gbutie += decimal.Parse(dt.Rows[i][3].ToString());
                    g.gotherbu += decimal.Parse(dt.Rows[i][4].ToString());

                    g.gshebao += decimal.Parse(dt.Rows[i][5].ToString());
                    g.ggongjijin += decimal.Parse(dt.Rows[i][6].ToString());
                    g.ggeshui += decimal.Parse(dt.Rows[i][7].ToString());
                    g.gjie += decimal.Parse(dt.Rows[i][8].ToString());
                    g.gotherkou += decimal.Parse(dt.Rows[i][9].ToString());
                    g.gzongshiji += decimal.Parse(dt.Rows[i][10].ToString());
                }


                // Uses the same fourteen-column shape as the project monthly view, so the rows
                // below follow the same value order.
                DataTable detailTable = new DataTable();
                //  表单数据
                detailTable.Columns.Add("name", typeof(string));

                detailTable.Columns.Add("01月", typeof(string));
                detailTable.Columns.Add("02月", typeof(string));
                detailTable.Columns.Add("03月", typeof(string));
                detailTable.Columns.Add("04月", typeof(string));
                detailTable.Columns.Add("05月", typeof(string));
                detailTable.Columns.Add("06月", typeof(string));
                detailTable.Columns.Add("07月", typeof(string));
                detailTable.Columns.Add("08月", typeof(string));
                detailTable.Columns.Add("09月", typeof(string));
                detailTable.Columns.Add("10月", typeof(string));
                detailTable.Columns.Add("11月", typeof(string));
                detailTable.Columns.Add("12月", typeof(string));

                detailTable.Columns.Add("money", typeof(string));
                // First row: the label, twelve monthly values, then the year total, each as
                // two-decimal text.
                detailTable.Rows.Add(
                    new object[] {
                        "总工资",
                        gs[0].gZong.ToString("0.00"),
                        gs[1].gZong.ToString("0.00"),
                        gs[2].gZong.ToString("0.00"),
                        gs[3].gZong.ToString("0.00"),
                        gs[4].gZong.ToString("0.00"),
                        gs[5].gZong.ToString("0.00"),
                        gs[6].gZong.ToString("0.00"),
                        gs[7].gZong.ToString("0.00"),
                        gs[8].gZong.ToString("0.00"),
                        gs[9].gZong.ToString("0.00"),
                        gs[10].gZong.ToString("0.00"),
                        gs[11].gZong.ToString("0.00"),

                        g.gZong.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                     new object[] {
                        "结算奖金",
                        gs[0].gJiangjin.ToString("0.00"),
                        gs[1].gJiangjin.ToString("0.00"),
                        gs[2].gJiangjin.ToString("0.00"),
                        gs[3].gJiangjin.ToString("0.00"),
                        gs[4].gJiangjin.ToString("0.00"),
                        gs[5].gJiangjin.ToString("0.00"),
                        gs[6].gJiangjin.ToString("0.00"),
                        gs[7].gJiangjin.ToString("0.00"),
                        gs[8].gJiangjin.ToString("0.00"),
                        gs[9].gJiangjin.ToString("0.00"),
                        gs[10].gJiangjin.ToString("0.00"),
                        gs[11].gJiangjin.ToString("0.00"),
                        g.gJiangjin.ToString("0.00")
                    }
                    );
                detailTable.Rows.Add(
                     new object[] {
                        "基本补贴",
                        gs[0].gbutie.ToString("0.00"),
                        gs[1].gbutie.ToString("0.00"),
                        gs[2].gbutie.ToString("0.00"),
                        gs[3].gbutie.ToString("0.00"),
                        gs[4].gbutie.ToString("0.00"),
                        gs[5].gbutie.ToString("0.00"),
                        gs[6].gbutie.ToString("0.00"),
                        gs[7].gbutie.ToString("0.00"),
                        gs[8].gbutie.ToString("0.00"),
                        gs[9].gbutie.ToString("0.00"),
                        gs[10].gbutie.ToString("0.00"),
                        gs[11].gbutie.ToString("0.00"),

                        g.gbutie.ToString("0.00")
                    }

                    );
                detailTable.Rows.Add(
                    new object[] {
                        "其他补贴",
                        gs[0].gotherbu.ToString("0.00"),
                        gs[1].gotherbu.ToString("0.00"),
                        gs[2].gotherbu.ToString("0.00"),
                        gs[3].gotherbu.ToString("0.00"),
                        gs[4].gotherbu.ToString("0.00"),
                        gs[5].gotherbu.ToString("0.00"),
                        gs[6].gotherbu.ToString("0.00"),
                        gs[7].gotherbu.ToString("0.00"),
                        gs[8].gotherbu.ToString("0.00"),
                        gs[9].gotherbu.ToString("0.00"),
                        gs[10].gotherbu.ToString("0.00"),
                        gs[11].gotherbu.ToString("0.00"),

                        g.gotherbu.ToString("0.00")
                    }
                    );
                detailTable.Rows.Add(
                    new object[] {
                        "社会保险",
                        gs[0].gshebao.ToString("0.00"),
                        gs[1].gshebao.ToString("0.00"),
                        gs[2].gshebao.ToString("0.00"),
                        gs[3].gshebao.ToString("0.00"),
                        gs[4].gshebao.ToString("0.00"),
                        gs[5].gshebao.ToString("0.00"),
                        gs[6].gshebao.ToString("0.00"),
                        gs[7].gshebao.ToString("0.00"),
                        gs[8].gshebao.ToString("0.00"),
                        gs[9].gshebao.ToString("0.00"),
                        gs[10].gshebao.ToString("0.00"),
                        gs[11].gshebao.ToString("0.00"),

                        g.gshebao.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "公积金",
                        gs[0].ggongjijin.ToString("0.00"),
                        gs[1].ggongjijin.ToString("0.00"),
                        gs[2].ggongjijin.ToString("0.00"),
                        gs[3].ggongjijin.ToString("0.00"),
                        gs[4].ggongjijin.ToString("0.00"),
                        gs[5].ggongjijin.ToString("0.00"),
                        gs[6].ggongjijin.ToString("0.00"),
                        gs[7].ggongjijin.ToString("0.00"),
                        gs[8].ggongjijin.ToString("0.00"),
                        gs[9].ggongjijin.ToString("0.00"),
                        gs[10].ggongjijin.ToString("0.00"),
                        gs[11].ggongjijin.ToString("0.00"),

                        g.ggongjijin.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "个人所得税",
                        gs[0].ggeshui.ToString("0.00"),
                        gs[1].ggeshui.ToString("0.00"),
                        gs[2].ggeshui.ToString("0.00"),
                        gs[3].ggeshui.ToString("0.00"),
                        gs[4].ggeshui.ToString("0.00"),
                        gs[5].ggeshui.ToString("0.00"),
                        gs[6].ggeshui.ToString("0.00"),
                        gs[7].ggeshui.ToString("0.00"),
                        gs[8].ggeshui.ToString("0.00"),
                        gs[9].ggeshui.ToString("0.00"),
                        gs[10].ggeshui.ToString("0.00"),
                        gs[11].ggeshui.ToString("0.00"),

                        g.ggeshui.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "借款",
                        gs[0].gjie.ToString("0.00"),
                        gs[1].gjie.ToString("0.00"),
                        gs[2].gjie.ToString("0.00"),
                        gs[3].gjie.ToString("0.00"),
                        gs[4].gjie.ToString("0.00"),
                        gs[5].gjie.ToString("0.00"),
                        gs[6].gjie.ToString("0.00"),
                        gs[7].gjie.ToString("0.00"),
                        gs[8].gjie.ToString("0.00"),
                        gs[9].gjie.ToString("0.00"),
                        gs[10].gjie.ToString("0.00"),
                        gs[11].gjie.ToString("0.00"),

                        g.gjie.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "其他扣款",
                        gs[0].gotherkou.ToString("0.00"),
                        gs[1].gotherkou.ToString("0.00"),
                        gs[2].gotherkou.ToString("0.00"),
                        gs[3].gotherkou.ToString("0.00"),
                        gs[4].gotherkou.ToString("0.00"),
                        gs[5].gotherkou.ToString("0.00"),
                        gs[6].gotherkou.ToString("0.00"),
                        gs[7].gotherkou.ToString("0.00"),
                        gs[8].gotherkou.ToString("0.00"),
                        gs[9].gotherkou.ToString("0.00"),
                        gs[10].gotherkou.ToString("0.00"),
                        gs[11].gotherkou.ToString("0.00"),

                        g.gotherkou.ToString("0.00")
                    }
                    );

                detailTable.Rows.Add(
                    new object[] {
                        "总实际支付",
                        gs[0].gzongshiji.ToString("0.00"),
                        gs[1].gzongshiji.ToString("0.00"),
                        gs[2].gzongshiji.ToString("0.00"),
                        gs[3].gzongshiji.ToString("0.00"),
                        gs[4].gzongshiji.ToString("0.00"),
                        gs[5].gzongshiji.ToString("0.00"),
                        gs[6].gzongshiji.ToString("0.00"),
                        gs[7].gzongshiji.ToString("0.00"),
                        gs[8].gzongshiji.ToString("0.00"),
                        gs[9].gzongshiji.ToString("0.00"),
                        gs[10].gzongshiji.ToString("0.00"),
                        gs[11].gzongshiji.ToString("0.00"),

                        g.gzongshiji.ToString("0.00")
                    }
                    );
                // Clears the old columns and binds the new table, and the binding-complete handler
                // then sizes the fourteen columns.
                dgList.Columns.Clear();
                dgList.DataSource = detailTable;
            } catch (Exception ex) {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
            }
            finally {
                // Closes the loading screen on every path, including the early return and a failed
                // query.
                TLoadingHelper.CloseForm();
            }
        }
    }
}
