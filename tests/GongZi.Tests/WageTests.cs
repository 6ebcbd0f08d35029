/*
 * Runs the wage-slip forms end to end against a fresh database. Each test seeds slips through
 * TGongZi.Add, opens a form with a user and a project set, invokes its handlers by name, and then
 * checks the grid, the labels or the stored rows. The constructor resets the database before every
 * test, and Dispose restores the page size and closes all open forms, so no test inherits
 * another's state. Expected dialog answers are registered with Ui.Answer before the click that
 * raises the dialog. The failure cases add SQLite triggers that abort writes for one member, then
 * check that the other rows are unchanged.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.DALServers;
using com.YW.Forms;
using com.YW.Models;
using Xunit;

namespace GongZi.Tests
{
    /// <summary>
    /// xUnit creates a new instance for every test, so the constructor and Dispose bracket each
    /// test on its own.
    /// </summary>
    public class WageTests : IDisposable
    {
        /// <summary>
        /// Sole user passed to every form. Its name matches the UpdateUser that Slip stores.
        /// </summary>
        private static readonly TUser User = new TUser { username = "admin" };

        /// <summary>
        /// Starts each test from an empty database, so project codes and counts asserted below see
        /// only that test's slips.
        /// </summary>
        public WageTests()
        {
            TestDb.Fresh();
        }

        /// <summary>
        /// Tests that set ManagePageSize rely on this to put the default back for the next test.
        /// </summary>
        public void Dispose()
        {
            TConfigFile.Instance.ManagePageSize = TConst.ManagePageSize;
            // ToArray takes a snapshot first, because closing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                f.Close();
            }
        }

        /// <summary>
        /// A slip with 21 days, gross zong, social insurance 100 and net zong - 100.
        /// </summary>
        private static void Slip(string project, string member, string month, decimal zong)
        {
            // Months are stored as yyyyMM strings, the form that Find and the report assertions
            // use. The fixed 100 deduction makes net pay easy to trace: a gross of 1000 gives 900.
            new TGongZi
            {
                gMonth = month, gMemberID = member, gdays = 21, gZong = zong, gshebao = 100, gzongshiji = zong - 100,
                gmemo = "m", ProjectCode = project, UpdateUser = "admin", UpdateDate = "2030-01-01 00:00:00"
            }.Add();
        }

        /// <summary>
        /// The before callback runs after the user and project are set but before Show, so a form
        /// can be prepared before its load code runs.
        /// </summary>
        private static T Open<T>(string project, Action<T> before = null) where T : Form, new()
        {
            T f = new T();
            Ui.Call(f, "SetUserInfo", User);
            // The project name is "账套" plus the code. The report test expects its title to begin
            // with exactly this.
            Ui.Call(f, "SetProjectInfo", new TProject { ProjectCode = project, ProjectName = "账套" + project });
            before?.Invoke(f);
            f.Show();
            return f;
        }

        /// <summary>
        /// Opens an add form with setInfo(null), so it adds rather than edits. It then fills the
        /// member ID and a first-of-month date for the given year and month.
        /// </summary>
        private static frmGongZiAdd AddForm(string project, string member, int year, int month)
        {
            frmGongZiAdd d = Open<frmGongZiAdd>(project, a => a.setInfo(null));
            Ui.Get<TextBox>(d, "lblUserIDs").Text = member;
            Ui.Get<DateTimePicker>(d, "dpkMonth").Value = new DateTime(year, month, 1);
            return d;
        }

        /// <summary>
        /// Calls a handler directly with a null sender and empty event args, without a real click.
        /// </summary>
        private static void Click(object f, string handler)
        {
            Ui.Call(f, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// A bare lambda has no type of its own. Passing it through here gives it the type
        /// Action&lt;Form&gt; where it is used as a dialog answer.
        /// </summary>
        private static Action<Form> Do(Action<Form> a)
        {
            return a;
        }

        private static DataGridView Grid(Form f, string name = "dgddata")
        {
            return Ui.Get<DataGridView>(f, name);
        }

        private static NumericUpDown Nud(Form f, string name)
        {
            return Ui.Get<NumericUpDown>(f, name);
        }

        /// <summary>
        /// Gives "current/total", for example "2/3". When both boxes are empty it gives "/", which
        /// the empty-list test expects.
        /// </summary>
        private static string Pages(Form f)
        {
            return Ui.Get<ToolStripTextBox>(f, "txtNowPage").Text + "/" + Ui.Get<ToolStripTextBox>(f, "txtPages").Text;
        }

        /// <summary>
        /// Types the page number and then presses the go button, so invalid input such as "x" or
        /// "4" reaches the form's own checks.
        /// </summary>
        private static void GoPage(Form f, string page)
        {
            Ui.Get<ToolStripTextBox>(f, "txtGoPage").Text = page;
            Ui.Get<ToolStripButton>(f, "btnGoPage").PerformClick();
        }

        /// <summary>
        /// Clears any existing selection first, so only the listed row indexes end up selected.
        /// </summary>
        private static void Select(Form f, params int[] rows)
        {
            Grid(f).ClearSelection();
            foreach (int r in rows)
            {
                Grid(f).Rows[r].Selected = true;
            }
        }

        private static void Months(Form f, DateTime start, DateTime end)
        {
            Ui.Get<DateTimePicker>(f, "dtpdateStart").Value = start;
            Ui.Get<DateTimePicker>(f, "dtpdateEnd").Value = end;
        }

        /// <summary>
        /// Answers frmMember's picker by choosing the member's row.
        /// </summary>
        private static Action<Form> Pick(string member)
        {
            return m =>
            {
                // First throws if no row's first cell holds the member ID, so a missing member
                // fails the test here.
                Grid(m).CurrentCell = Grid(m).Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString() == member).Cells[0];
                Click(m, "btnChoose_Click");
            };
        }

        private static TGongZi Find(string month, string member)
        {
            return TbGongZi.LoadSingle(month, member);
        }

        /// <summary>
        /// Counts all slips of the project, using Refresh with empty filters, so it is independent
        /// of any query on screen.
        /// </summary>
        private static int Count(string project)
        {
            return TGongZiServer.CountGongZi(TSearchDataType.Refresh, "", "", "", project);
        }

        /// <summary>
        /// The cast assumes the grid is bound directly to a DataTable.
        /// </summary>
        private static DataTable Table(Form f, string grid = "dgddata")
        {
            return (DataTable)Grid(f, grid).DataSource;
        }

        /// <summary>
        /// Makes every write to the member's slips fail with a database error.
        /// </summary>
        private static void FailWritesOf(string member)
        {
            // Adds one trigger for each write kind. Insert checks the new row and update and
            // delete check the old row, because SQLite gives only new to insert triggers and only
            // old to delete triggers. raise(abort) fails the statement with the message 'locked'.
            foreach (string on in new[] { "insert", "update", "delete" })
            {
                // The member is part of the trigger name, so several members can be locked in one
                // database without a name clash.
                TDBManager.ExeSQL("create trigger fail_" + on + "_" + member + " before " + on + " on TDgongziP when "
                    + (on == "insert" ? "new" : "old") + ".gMemberID = '" + member + "' begin select raise(abort, 'locked'); end");
            }
        }

        /// <summary>
        /// Polls up to 250 times at 20 ms, about five seconds, pumping the message loop each time.
        /// It returns quietly on timeout, so the assertion that follows is what reports a failure.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 250 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void PageListsTheProjectsSlipsByConfiguredPageSizeAndMovesBetweenPages()
        {
            // With a page size of 2, the 5 W1 slips give ceil(5/2) = 3 pages, and the last page
            // holds 1 row. The W1X slip belongs to another project and must not be counted.
            TConfigFile.Instance.ManagePageSize = 2;
            for (int i = 1; i <= 5; i++)
            {
                Slip("W1", "WP1", "20310" + i, i);
            }
            Slip("W1X", "WP1", "203101", 9);
            frmGongZi f = Open<frmGongZi>("W1");
            // The three page boxes must keep widths of 50, 50 and 100.
            Assert.Equal(new[] { 50, 50, 100 }, new[] { "txtNowPage", "txtPages", "txtGoPage" }.Select(n => Ui.Get<ToolStripTextBox>(f, n).Width));
            Assert.Equal("1/3", Pages(f));
            Assert.Equal(2, Grid(f).Rows.Count);
            // The record count label shows all 5 matching slips, not just the 2 on this page.
            Assert.Equal("共 5 条记录", Ui.Get<ToolStripLabel>(f, "lblcountinfo").Text);
            Click(f, "btnNext_Click");
            Assert.Equal("2/3", Pages(f));
            Click(f, "btnLastPage_Click");
            Assert.Equal("3/3", Pages(f));
            Assert.Equal(1, Grid(f).Rows.Count);
            Click(f, "btnPrevious_Click");
            Assert.Equal("2/3", Pages(f));
            Click(f, "btnFirstPage_Click");
            Assert.Equal("1/3", Pages(f));
            // Going to a page by number reaches the same last page as the last-page button.
            GoPage(f, "3");
            Assert.Equal("3/3", Pages(f));
        }

        [Fact]
        public void PagingStaysWithinItsBoundsAndAnEmptyListHasNoPages()
        {
            TConfigFile.Instance.ManagePageSize = 2;
            frmGongZi f = Open<frmGongZi>("W6");
            // An empty project shows no page numbers, but the grid still has its 20 columns.
            Assert.Equal("/", Pages(f));
            Assert.Equal(20, Grid(f).Columns.Count);
            f.Close();
            for (int i = 1; i <= 5; i++)
            {
                Slip("W6", "WP6", "203106", i);
            }
            f = Open<frmGongZi>("W6");
            // Previous on the first page and Next on the last page must not move. Page 4 is past
            // the end and "x" is not a number, so neither may change the page, which stays 3/3.
            Click(f, "btnPrevious_Click");
            Assert.Equal("1/3", Pages(f));
            Click(f, "btnLastPage_Click");
            Click(f, "btnNext_Click");
            GoPage(f, "4");
            GoPage(f, "x");
            Assert.Equal("3/3", Pages(f));
            // Deletes the single row on page 3. That leaves 4 slips, so the page count drops to 2
            // and the view moves back to the new last page, with 2 rows.
            Select(f, 0);
            Ui.Answer(DialogResult.Yes);
            Click(f, "btnDelete_Click");
            Assert.Equal("2/2", Pages(f));
            Assert.Equal(2, Grid(f).Rows.Count);
        }

        [Fact]
        public void QueryFiltersByNameAndMonthsAndRefreshOrF5ListsAllAgain()
        {
            TestDb.Member("WQ1", "赵一", null);
            TestDb.Member("WQ2", "钱二", null);
            Slip("W2", "WQ1", "203101", 1);
            Slip("W2", "WQ2", "203102", 2);
            Slip("W2", "WQ1", "203105", 3);
            frmGongZi f = Open<frmGongZi>("W2");
            // Only the month parts of the dates seem to count: 20 Jan to 3 Feb 2031 matches slips
            // 203101 and 203102, but not 203105.
            Months(f, new DateTime(2031, 1, 20), new DateTime(2031, 2, 3));
            Click(f, "btnQuery_Click");
            Assert.Equal(2, Grid(f).Rows.Count);
            Ui.Get<TextBox>(f, "txtName").Text = "赵";
            Click(f, "btnQuery_Click");
            // Column 2 of the bound table holds the member name. Only WQ1's January slip matches
            // both the name and the months.
            Assert.Equal("赵一", Assert.Single(Table(f).Rows.Cast<DataRow>())[2]);
            Click(f, "btnFresh_Click");
            Assert.Equal(3, Grid(f).Rows.Count);
            Click(f, "btnQuery_Click");
            // The F5 key on the grid must clear an active query just as the refresh button does,
            // showing all 3 slips again.
            Ui.Call(f, "dgddata_KeyDown", Grid(f), new KeyEventArgs(Keys.F5));
            Assert.Equal(3, Grid(f).Rows.Count);
        }

        /// <summary>
        /// Clicks and types through the X server, and waits until done.
        /// </summary>
        private static void Xdotool(string args, Func<bool> done)
        {
            // Waits both for the xdotool process to exit and for the form to show the effect,
            // because the input events arrive through the message loop after the process ends.
            using (Process x = Process.Start("xdotool", args))
            {
                WaitFor(() => x.HasExited && done());
            }
        }

        [Fact]
        public void AfterASearchTheListInTheMainWindowStillTakesKeys()
        {
            for (int i = 0; i < 4; i++)
            {
                // Members alternate between 203301 and 203302 (i % 2 + 1), so querying January
                // 2033 gives 2 of the 4 slips.
                Slip("W20", "WK" + i, "20330" + (i % 2 + 1), 1);
            }
            // keyboard focus under Mono needs a window manager
            using (Process wm = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                frmMainGongZi main = new frmMainGongZi();
                main.SetUserInfo(User);
                main.SetProjectInfo(new TProject { ProjectCode = "W20" });
                main.Show();
                // The results are captured here and asserted only after the finally block, so the
                // main window and the window manager are closed even when an assertion would fail.
                int rows = 0, current = 0;
                try
                {
                    // Real keyboard input goes only to the active window, so the test waits until
                    // the main window has focus.
                    WaitFor(() => Form.ActiveForm == main);
                    Ui.Call(main, "imgWordDispV_wage_U_Click", null, EventArgs.Empty);
                    // The wage list opens as a form hosted inside the selected tab, and it is the
                    // first control of that tab.
                    Form f = (Form)Ui.Get<TabControl>(main, "tabControlMain").SelectedTab.Controls[0];
                    Months(f, new DateTime(2033, 1, 1), new DateTime(2033, 1, 1));
                    Click(f, "btnQuery_Click");
                    Assert.Equal(2, Grid(f).Rows.Count);
                    // Aims 5 pixels inside the top-left corner of cell (1, 0), so the real click
                    // lands on a cell and gives the grid focus before F5 is sent.
                    Point p = Grid(f).PointToScreen(Grid(f).GetCellDisplayRectangle(1, 0, false).Location + new Size(5, 5));
                    Xdotool("mousemove " + p.X + " " + p.Y + " click 1 sleep 0.3 key F5", () => Grid(f).Rows.Count == 4);
                    rows = Grid(f).Rows.Count;
                    Xdotool("key Down", () => Grid(f).CurrentRow.Index == 1);
                    current = Grid(f).CurrentRow.Index;
                }
                finally
                {
                    // Answers No to any prompt that closing the main window raises, then closes it
                    // and stops the window manager if it is still running.
                    Ui.Answer(DialogResult.No);
                    Ui.Call(main, "pictureBoxClose_Click", null, EventArgs.Empty);
                    if (!wm.HasExited)
                    {
                        wm.Kill();
                    }
                }
                Assert.Equal(new[] { 4, 1 }, new[] { rows, current });
            }
        }

        [Fact]
        public void AddPicksMembersNetPayFollowsAndSavesAndContinuesOrCloses()
        {
            TestDb.Member("WA1", "孙三", null);
            TestDb.Member("WA2", "李四", null);
            frmGongZi f = Open<frmGongZi>("W3");
            decimal net = 0;
            string cleared = null;
            // The answer drives the add dialog that btnAdd_Click opens. Net pay follows the
            // fields: 5000 gross less 400 social insurance gives 4600.
            Ui.Answer(Do(d =>
            {
                Ui.Get<DateTimePicker>(d, "dpkMonth").Value = new DateTime(2031, 3, 1);
                Ui.Answer(Pick("WA1"));
                Click(d, "btnAddMember_Click");
                Nud(d, "nudZong").Value = 5000;
                Nud(d, "nudShebao").Value = 400;
                net = Nud(d, "nudShijifa").Value;
                Click(d, "btnInsertOne_Click");
                // After a save-and-continue, the member box is empty and net pay is 0, so this
                // concatenation gives "0".
                cleared = Ui.Get<TextBox>(d, "lblUserIDs").Text + Nud(d, "nudShijifa").Value;
                Ui.Answer(Pick("WA2"));
                Click(d, "btnAddMember_Click");
                Nud(d, "nudZong").Value = 3000;
                // The second member gets only a gross of 3000, then save-and-close returns to the
                // list, which must show both slips.
                Click(d, "btnSaveClose_Click");
            }));
            Click(f, "btnAdd_Click");
            Assert.Equal(4600m, net);
            Assert.Equal("0", cleared);
            Assert.Equal(2, Grid(f).Rows.Count);
            Assert.Equal(4600m, Find("203103", "WA1").gzongshiji);
            Assert.Equal("W3", Find("203103", "WA2").ProjectCode);
            // The member name comes from the member record created for WA1, not from the slip.
            Assert.Equal("孙三", Find("203103", "WA1").MemberName);
        }

        [Fact]
        public void ModifyByButtonOrDoubleClickKeepsMonthAndMember()
        {
            Slip("W4", "WE1", "203104", 1000);
            frmGongZi f = Open<frmGongZi>("W4");
            bool locked = false;
            Ui.Answer(Do(d =>
            {
                // When editing, the month picker and the add-member button are disabled and the
                // member box shows the slip's member. This is captured inside the dialog and
                // asserted later.
                locked = !Ui.Get<DateTimePicker>(d, "dpkMonth").Enabled && !Ui.Get<Button>(d, "btnAddMember").Enabled
                    && Ui.Get<TextBox>(d, "lblUserIDs").Text == "WE1";
                Nud(d, "nudZong").Value = 2000;
                Click(d, "btnSaveClose_Click");
            }));
            Click(f, "btnModify_Click");
            // The second edit comes from a double-click on the row. It adds a bonus of 50: 2000 -
            // 100 + 50 = 1950.
            Ui.Answer(Do(d =>
            {
                Nud(d, "nudJiangjin").Value = 50;
                Click(d, "btnInsertOne_Click");
            }));
            Ui.Call(f, "dgddata_MouseDoubleClick", Grid(f), new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            TGongZi g = Find("203104", "WE1");
            Assert.True(locked);
            // Both edits update the one existing slip, so the project still holds a single slip.
            Assert.Equal(1, Count("W4"));
            Assert.Equal(2000m, g.gZong);
            Assert.Equal(1950m, g.gzongshiji);
        }

        [Fact]
        public void DeleteRemovesTheSelectedRows()
        {
            Slip("W5", "WD1", "203105", 1);
            Slip("W5", "WD2", "203105", 2);
            Slip("W5", "WD3", "203105", 3);
            frmGongZi f = Open<frmGongZi>("W5");
            // Rows 0 and 2 are WD1 and WD3. Column 1 of the remaining row must be WD2.
            Select(f, 0, 2);
            Ui.Answer(DialogResult.Yes);
            Click(f, "btnDelete_Click");
            Assert.Equal("WD2", Assert.Single(Table(f).Rows.Cast<DataRow>())[1]);
            Assert.Equal(1, Count("W5"));

            // a delete that fails part way deletes none of the rows
            Slip("W5", "WD9", "203105", 9);
            Slip("W5", "WD4", "203105", 4);
            Click(f, "btnFresh_Click");
            Select(f, 0, 1, 2);
            // One Yes confirms the delete and one OK dismisses the error that the WD9 trigger
            // causes. All three slips must remain, so the delete is all-or-nothing.
            Ui.Answer(DialogResult.Yes, DialogResult.OK);
            FailWritesOf("WD9");
            Click(f, "btnDelete_Click");
            Assert.Equal(3, Count("W5"));
        }

        [Fact]
        public void BatchEditSetsOneFieldForTheSelectedSlipsOrAMonthAndRecomputesNetPay()
        {
            Slip("W7", "WB1", "203107", 1000);
            Slip("W7", "WB2", "203107", 1000);
            Slip("W7", "WB3", "203108", 1000);
            frmGongZi f = Open<frmGongZi>("W7");
            // The first edit applies the item at index 2 with 500 to the selected slip, WB1, only.
            Select(f, 0);
            Ui.Answer(Do(d =>
            {
                Ui.Get<ComboBox>(d, "cbType").SelectedIndex = 2;
                Nud(d, "nudCount").Value = 500;
                Ui.Answer(DialogResult.Yes);
                Click(d, "BtnSaveClick");
            }));
            Click(f, "btnBatchEdit_Click");
            // The second edit applies the item at index 5 with 300 to every slip of July 2031.
            // That covers WB1 and WB2, not WB3 in 203108.
            Ui.Answer(Do(d =>
            {
                Ui.Get<RadioButton>(d, "rbtnDate").Checked = true;
                Ui.Get<DateTimePicker>(d, "dtpDate").Value = new DateTime(2031, 7, 9);
                Ui.Get<ComboBox>(d, "cbType").SelectedIndex = 5;
                Nud(d, "nudCount").Value = 300;
                Ui.Answer(DialogResult.Yes);
                Click(d, "BtnSaveClick");
            }));
            Click(f, "btnBatchEdit_Click");
            // The results fit index 2 being an addition and index 5 replacing the 100 deduction:
            // WB1 = 1000 + 500 - 300 = 1200, WB2 = 1000 - 300 = 700, and WB3 keeps its 900.
            Assert.Equal(1200m, Find("203107", "WB1").gzongshiji);
            Assert.Equal(700m, Find("203107", "WB2").gzongshiji);
            Assert.Equal(900m, Find("203108", "WB3").gzongshiji);

            // an edit that fails part way changes none of the slips
            Slip("W7", "WB9", "203108", 1000);
            Slip("W7", "WB4", "203108", 1000);
            FailWritesOf("WB9");
            // This edit uses the default type with 30 on August 2031. The WB9 trigger makes it
            // fail, so WB3 and WB4, which have no trigger, must keep their 21 days.
            Ui.Answer(Do(d =>
            {
                Ui.Get<RadioButton>(d, "rbtnDate").Checked = true;
                Ui.Get<DateTimePicker>(d, "dtpDate").Value = new DateTime(2031, 8, 1);
                Nud(d, "nudCount").Value = 30;
                Ui.Answer(DialogResult.Yes, DialogResult.OK);
                Click(d, "BtnSaveClick");
                d.Close();
            }));
            Click(f, "btnBatchEdit_Click");
            Assert.Equal(new[] { 21m, 21m }, new[] { "WB3", "WB4" }.Select(m => Find("203108", m).gdays));
        }

        [Fact]
        public void CopyLastMonthIntoAMonthReplacesItsSlipsOnlyAfterYes()
        {
            Slip("W8", "WC1", "203110", 1000);
            Slip("W8", "WC2", "203110", 2000);
            Slip("W8", "WC1", "203111", 5);
            frmGongZi f = Open<frmGongZi>("W8");
            // The same copy runs twice. After No the target month is left alone (3 rows). After
            // Yes its slips are replaced by October's (2 + 2 = 4 rows).
            foreach (DialogResult replace in new[] { DialogResult.No, DialogResult.Yes })
            {
                Ui.Answer(DialogResult.Yes, Do(d =>
                {
                    // The date given is the 30th, yet the target is month 203111.
                    Ui.Get<DateTimePicker>(d, "dtpMonth").Value = new DateTime(2031, 11, 30);
                    Ui.Answer(replace);
                    Click(d, "btnOK_Click");
                    d.Close();
                }));
                Click(f, "sToolStripMenuItem_Click");
                Assert.Equal(replace == DialogResult.Yes ? 4 : 3, Grid(f).Rows.Count);
            }
            TGongZi c2 = Find("203111", "WC2");
            // The copied slip keeps net pay (2000 - 100 = 1900) but gets an empty memo. WC1's own
            // 203111 slip with gross 5 is replaced by the copy of 1000.
            Assert.Equal(1900m, c2.gzongshiji);
            Assert.Equal("", c2.gmemo);
            Assert.Equal(1000m, Find("203111", "WC1").gZong);

            // a copy that fails part way leaves the month as it was
            Slip("W8", "WC9", "203111", 9);
            Slip("W8", "WC7", "203112", 7);
            FailWritesOf("WC9");
            // Copying into December 2031 fails on inserting WC9. The existing WC7 slip there must
            // survive with its gross of 7, so the replacement is undone as a whole.
            Ui.Answer(DialogResult.Yes, Do(d =>
            {
                Ui.Get<DateTimePicker>(d, "dtpMonth").Value = new DateTime(2031, 12, 1);
                Ui.Answer(DialogResult.Yes, DialogResult.OK);
                Click(d, "btnOK_Click");
                d.Close();
            }));
            Click(f, "sToolStripMenuItem_Click");
            Assert.Equal(7m, Find("203112", "WC7").gZong);
        }

        [Fact]
        public void CopySelectedSlipsIntoAPickedMonthStoresItAsYyyyMM()
        {
            Slip("W9", "WF1", "203109", 1000);
            Slip("W9", "WF2", "203109", 2000);
            frmGongZi f = Open<frmGongZi>("W9");
            // Row 1 is WF2. Only the selected slip is copied.
            Select(f, 1);
            Ui.Answer(Do(d =>
            {
                // 29 Feb 2032 is stored as 203202, and the copy is looked up again with a
                // first-of-month date string.
                Ui.Get<DateTimePicker>(d, "dtpMonth").Value = new DateTime(2032, 2, 29);
                Click(d, "btnOK_Click");
            }), DialogResult.Yes);
            Click(f, "mnuCopyMonth_Click");
            TGongZi copy = Assert.Single(TGongZi.GetGongZi("2032-02-01", "W9"));
            Assert.Equal("203202", copy.gMonth);
            Assert.Equal("WF2", copy.gMemberID);
            Assert.Equal(1900m, copy.gzongshiji);
            Assert.Equal("", copy.gmemo);

            // a copy that fails part way copies none of the slips
            Slip("W9", "WF9", "203109", 9);
            Slip("W9", "WF8", "203109", 8);
            Click(f, "btnFresh_Click");
            // Rows 0, 3 and 4 are selected for the second copy. The selection includes the WF9
            // slip, whose insert the trigger aborts.
            Select(f, 0, 3, 4);
            FailWritesOf("WF9");
            Ui.Answer(Do(d =>
            {
                Ui.Get<DateTimePicker>(d, "dtpMonth").Value = new DateTime(2032, 3, 1);
                Click(d, "btnOK_Click");
            }), DialogResult.Yes, DialogResult.OK);
            Click(f, "mnuCopyMonth_Click");
            // GetGongZi returns null rather than an empty list when the month has no slips for the
            // project.
            Assert.Null(TGongZi.GetGongZi("2032-03-01", "W9"));
        }

        [Fact]
        public void ReportsShowNetPayWithTotalEachSlipAndEachMonthSummed()
        {
            TestDb.Member("WR1", "周一", null);
            TestDb.Member("WR2", "吴二", null);
            Slip("W10", "WR1", "203201", 1000);
            Slip("W10", "WR2", "203201", 2000);
            Slip("W10", "WR1", "203202", 500);
            Slip("W10", "WR1", "203203", 7);
            frmGongZi f = Open<frmGongZi>("W10");
            // 5 Jan to 5 Feb 2032 covers 203201 and 203202. The WR1 slip in 203203 lies outside
            // the range.
            Months(f, new DateTime(2032, 1, 5), new DateTime(2032, 2, 5));
            Click(f, "btnMonthEndReport_Click");
            Click(f, "btnMonthEndReport2_Click");
            Click(f, "btnMonthEndReport3_Click");
            // The three reports open in click order, and the indexes below rely on that order.
            frmReport[] r = Application.OpenForms.OfType<frmReport>().ToArray();
            Assert.Equal("账套W10 实发金额结算表", Ui.Get<Label>(r[0], "lblTitle").Text);
            DataTable net = Table(r[0]);
            // The total row sums the net pays: 900 + 1900 + 400 = 3200.
            Assert.Equal(new object[] { "合计", "", "", 3200m }, net.Rows[3].ItemArray);
            // The second column is DBNull, mapped to null here so the row can be compared as plain
            // values.
            Assert.Equal(new object[] { "周一", null, "203201", 900m }, net.Rows[0].ItemArray.Select(v => v is DBNull ? null : v));
            DataTable each = Table(r[1]);
            Assert.Equal(3, each.Rows.Count);
            Assert.Equal(1900m, each.Rows[1]["总实际支付"]);
            DataView months = Table(r[2]).DefaultView;
            Assert.Equal(2, months.Count);
            // For 203201: gross 1000 + 2000 = 3000, the two 100 deductions give 200, and net is
            // 2800. The zero columns are items that no slip sets.
            Assert.Equal(new object[] { "203201", 3000m, 0m, 0m, 0m, 200m, 0m, 0m, 0m, 0m, 2800m }, months[0].Row.ItemArray);
        }

        [Fact]
        public void ExportWritesTheMatchingSlipsAsCsvToTheChosenFile()
        {
            Slip("W11", "WX1", "203203", 1);
            Slip("W11", "WX2", "203204", 2);
            Slip("W11", "WX3", "203205", 3);
            frmGongZi f = Open<frmGongZi>("W11");
            Months(f, new DateTime(2032, 3, 1), new DateTime(2032, 4, 1));
            Click(f, "btnQuery_Click");
            // A unique temporary path, so parallel or repeated runs do not clash. The file is
            // deleted once it has been read.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            Ui.Answer(Do(d =>
            {
                // Puts the path into the save dialog's empty combo box and presses its Save
                // button.
                d.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = file;
                d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            }));
            Click(f, "btnExport_Click");
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // One header line plus the 203203 and 203204 slips. The 203205 slip lies outside the
            // queried range.
            Assert.Equal(3, lines.Length);
            Assert.Equal(string.Join(",", Grid(f).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)), lines[0]);
            Assert.Equal(17, lines[0].Split(',').Length);
            // Month and member come first, then two empty fields, then the 21 days and the gross
            // of 1.
            Assert.StartsWith("203203,WX1,,,21,1,", lines[1]);
            Assert.StartsWith("203204,WX2,", lines[2]);
        }

        [Fact]
        public void GetLastMonthFillsTheFiguresOrSaysThereAreNone()
        {
            Slip("W12", "WG1", "203205", 1234);
            frmGongZiAdd d = AddForm("W12", "WG1", 2032, 6);
            Click(d, "btnGetLast_Click");
            // Loads the 203205 slip into the June form: net 1234 - 100 = 1134, 21 days and memo
            // "m".
            Assert.Equal(1134m, Nud(d, "nudShijifa").Value);
            Assert.Equal(21m, Nud(d, "nudKQDays").Value);
            Assert.Equal("m", Ui.Get<TextBox>(d, "txtMemo").Text);
            // There is no July slip to fetch for August, so a message is expected. Its text is
            // captured and its OK is answered.
            Ui.Get<DateTimePicker>(d, "dpkMonth").Value = new DateTime(2032, 8, 1);
            string told = null;
            Ui.Answer(Do(m => { told = m.Text; m.DialogResult = DialogResult.OK; }));
            Click(d, "btnGetLast_Click");
            Assert.NotNull(told);
        }

        [Fact]
        public void AnAddFormGivenNoSlipToEditAddsANewOne()
        {
            string told = null;
            // Any message raised while the form opens would set told. The answer is stopped right
            // after, so a later message cannot be mistaken for one shown at open.
            System.Windows.Forms.Timer answer = Ui.Answer(Do(m => { told = m.Text; m.DialogResult = DialogResult.OK; }));
            frmGongZiAdd d = Open<frmGongZiAdd>("W17");
            answer.Stop();
            Ui.Get<TextBox>(d, "lblUserIDs").Text = "WL1";
            Nud(d, "nudZong").Value = 100;
            Click(d, "btnInsertOne_Click");
            Assert.Null(told);
            Assert.Equal(1, Count("W17"));
        }

        [Fact]
        public void ASecondSlipOfAMemberInAMonthIsAddedOnlyAfterYes()
        {
            Slip("W13", "WH1", "203207", 100);
            frmGongZiAdd d = AddForm("W13", "WH1", 2032, 7);
            // WH1 already has a 203207 slip. Answering No to the duplicate prompt, for both
            // save-and-close and save-and-continue, must add nothing.
            Nud(d, "nudZong").Value = 100;
            Ui.Answer(DialogResult.No);
            Click(d, "btnSaveClose_Click");
            Ui.Answer(DialogResult.No);
            Click(d, "btnInsertOne_Click");
            Assert.Equal(1, Count("W13"));
            // The member is typed again before the Yes attempt, so this save does not depend on
            // what the declined attempts left in the box.
            Ui.Get<TextBox>(d, "lblUserIDs").Text = "WH1";
            Ui.Answer(DialogResult.Yes);
            Click(d, "btnInsertOne_Click");
            Assert.Equal(2, Count("W13"));
        }

        [Fact]
        public void NetPayIsAdditionsMinusDeductions()
        {
            frmGongZiAdd d = AddForm("W14", "WN1", 2032, 1);
            string[] names = { "nudZong", "nudJiangjin", "nudButie", "nudOhterbu", "nudShebao", "nudJigong", "nudGeshui", "nudJie", "nudOtherkou" };
            // Additions 5000 + 500 + 300 + 20 = 5820, minus deductions 400 + 300 + 100 + 200 +
            // 7000 = 8000, gives -2180. Net pay may go negative.
            decimal[] values = { 5000, 500, 300, 20, 400, 300, 100, 200, 7000 };
            for (int i = 0; i < names.Length; i++)
            {
                Nud(d, names[i]).Value = values[i];
            }
            Assert.Equal(-2180m, Nud(d, "nudShijifa").Value);
        }

        [Fact]
        public void HomeShowsThisAndLastTwoMonthsAndThisAndLastYear()
        {
            DateTime now = DateTime.Now;
            // The months are relative to today. In January or February, the last two months fall
            // in the previous year, which the year helper allows for.
            DateTime[] when = { now, now.AddMonths(-1), now.AddMonths(-2), now.AddYears(-1) };
            decimal[] zong = { 1000, 200, 30, 4 };
            for (int i = 0; i < when.Length; i++)
            {
                Slip("W15", "WK1", when[i].ToString("yyyyMM"), zong[i]);
            }
            frmHome f = Open<frmHome>("W15");
            // Home loads its list of 10 rows with a delay, so the test waits for it before reading
            // the labels.
            WaitFor(() => Grid(f, "dgList").Rows.Count == 10);
            // Sums the gross of the seeded slips that fall in year y. The labels show gross, not
            // net: this month shows 1000.00, not 900.
            Func<int, string> year = y => Enumerable.Range(0, 4).Where(i => when[i].Year == y).Sum(i => zong[i]).ToString("0.00");
            Assert.Equal("1000.00", Ui.Get<Label>(f, "labelthismon").Text);
            Assert.Equal("200.00", Ui.Get<Label>(f, "labelmon1").Text);
            Assert.Equal("30.00", Ui.Get<Label>(f, "labelmon2").Text);
            Assert.Equal(year(now.Year), Ui.Get<Label>(f, "labelcurryear").Text);
            Assert.Equal(year(now.Year - 1), Ui.Get<Label>(f, "labelpreyear").Text);
        }

        [Fact]
        public void HomeSaysWhyItsFiguresCannotBeLoaded()
        {
            // Keeps the view's CREATE statement, so the finally block can recreate it after the
            // drop.
            string view = (string)TDBManager.GetDataTable("select sql from sqlite_master where name = 'T_Gongzi'").Rows[0][0];
            TDBManager.ExeSQL("drop view T_Gongzi");
            string told = null;
            System.Windows.Forms.Timer answer = Ui.Answer(Do(m => { told = Ui.Get<string>(m, "msgbox_text"); m.DialogResult = DialogResult.OK; }));
            try
            {
                Open<frmHome>("W18");
                WaitFor(() => told != null);
            }
            finally
            {
                answer.Stop();
                TDBManager.ExeSQL(view);
            }
            // The message home shows must name the missing T_Gongzi view.
            Assert.Contains("T_Gongzi", told);
        }

        [Fact]
        public void HomeSummarisesAYearByItemAndByMonthForTheProjectAndForAPickedMember()
        {
            TestDb.Member("WM1", "郑一", null);
            Slip("W16", "WM1", "204001", 1000);
            Slip("W16", "WM2", "204001", 2000);
            Slip("W16", "WM1", "204003", 500);
            frmHome f = Open<frmHome>("W16");
            WaitFor(() => Grid(f, "dgList").Rows.Count == 10);
            // Every slip is in 2040, so it has no part in the counts for the current year. The
            // project total is 1000 + 2000 + 500 = 3500.
            Ui.Get<NumericUpDown>(f, "nmYear").Value = 2040;
            Click(f, "btnselect_Click");
            Assert.Equal("3500.00", Table(f, "dgList").Rows[0]["money"]);
            Click(f, "btnMonth_Click");
            // By month, January holds 3000, February 0 and March 500.
            Assert.Equal(new object[] { "总工资", "3000.00", "0.00", "500.00" }, Table(f, "dgList").Rows[0].ItemArray.Take(4));
            Ui.Answer(Pick("WM1"));
            Click(f, "btnSelectPerson_Click");
            Click(f, "btnPersonYear_Click");
            // Row 9 of the picked member's year summary gives 1300, which is the net (1000 - 100)
            // + (500 - 100).
            Assert.Equal("1300.00", Table(f, "dgList").Rows[9]["money"]);
            Click(f, "btnPersonMonth_Click");
            // In the member's month view, January shows the gross of 1000.
            Assert.Equal("1000.00", Table(f, "dgList").Rows[0]["01月"]);
        }
    }
}
