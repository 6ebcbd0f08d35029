/*
 * Drives the main window and its dialogs from end to end: program start, opening and closing menu
 * pages, the narrow and wide menus, the title-bar buttons, closing with or without a backup,
 * adding a slip, backing up and saving settings. Handlers are called by name through Ui.Call. Any
 * modal dialog they open must be answered through Ui.Answer before the call that opens it. Each
 * test opens its main window on its own project code.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Forms;
using com.YW.Models;
using Xunit;

namespace GongZi.Tests
{
    public class MainTests : IDisposable
    {
        public MainTests()
        {
            TestDb.Fresh();
            TDBManager.GetDataTable("select 1"); // the backups copy the database file: create it
        }

        public void Dispose()
        {
            // Closes any main window a test left open, answering No so it exits without a backup.
            // This keeps later tests that search Application.OpenForms from finding a stale
            // window.
            foreach (frmMainGongZi f in Application.OpenForms.OfType<frmMainGongZi>().ToArray())
            {
                Exit(f, DialogResult.No);
            }
        }

        // the menu items and the page each opens (home is open from the start)
        private static readonly Tuple<string, Type>[] Pages =
        {
            Tuple.Create("imgWordDispV_wage_U_Click", typeof(frmGongZi)),
            Tuple.Create("imgWordDispV_member_U_Click", typeof(frmMember)),
            Tuple.Create("imgWordDispV_department_U_Click", typeof(frmBumen)),
            Tuple.Create("imgWordDispV_changeproject_U_Click", typeof(frmProject)),
            Tuple.Create("imgWordDispV_user_U_Click", typeof(frmUser)),
            Tuple.Create("imgWordDispV_home_U_Click", typeof(frmHome)),
        };

        /// <summary>
        /// Holds message-box texts in the order they were shown. The list is static and shared, so
        /// a test clears it before reading.
        /// </summary>
        private static readonly List<string> Said = new List<string>();

        // answers a message box with OK, keeping its text
        private static readonly Action<Form> Ok = d => { Said.Add(Ui.Get<string>(d, "msgbox_text")); d.DialogResult = DialogResult.OK; };

        /// <summary>
        /// Answers a folder-picker dialog by setting SelectedPath on the FolderBrowserDialog in its
        /// owner field, then closes it with OK.
        /// </summary>
        private static Action<Form> Folder(string path)
        {
            return d => { Ui.Get<FolderBrowserDialog>(d, "owner").SelectedPath = path; d.DialogResult = DialogResult.OK; };
        }

        private static string NewDir(string name)
        {
            string dir = TSystemInfo.getCurrentDir() + name;
            if (Directory.Exists(dir))
            {
                Directory.Delete(dir, true);
            }
            return Directory.CreateDirectory(dir).FullName;
        }

        private static frmMainGongZi Main(string project)
        {
            frmMainGongZi f = new frmMainGongZi();
            f.SetUserInfo(new TUser { username = TConst.AdminCode, password = "" });
            f.SetProjectInfo(new TProject { ProjectCode = project, ProjectName = project });
            f.Show();
            return f;
        }

        private static void Exit(Form f, params object[] answers)
        {
            // The answers are queued before the close handler runs, because the exit prompt it
            // shows is modal.
            Ui.Answer(answers);
            Ui.Call(f, "pictureBoxClose_Click", null, EventArgs.Empty);
        }

        // calls a handler that opens a dialog and returns the dialog, closed with Cancel
        private static Form Opened(Form f, string handler)
        {
            Form shown = null;
            Ui.Answer((Action<Form>)(d => { shown = d; d.DialogResult = DialogResult.Cancel; }));
            Ui.Call(f, handler, null, EventArgs.Empty);
            return shown;
        }

        [Fact]
        public void StartOpensTheMainWindowWithTheHomeTab()
        {
            string home = null, user = null, project = null;
            // The checks run from a timer because they must happen while Program.Main is running.
            // Every 100 ms the tick looks for a visible main window; once one appears it stops,
            // reads the tab, user and project, and closes the window with No.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                frmMainGongZi f = Application.OpenForms.OfType<frmMainGongZi>().FirstOrDefault(x => x.Visible);
                if (f == null)
                {
                    return;
                }
                t.Stop();
                home = Ui.Get<TabControl>(f, "tabControlMain").SelectedTab.Text;
                user = Ui.Get<TUser>(f, "user").username;
                project = Ui.Get<TProject>(f, "project").ProjectCode;
                Exit(f, DialogResult.No);
            };
            t.Start();
            typeof(frmMainGongZi).Assembly.GetType("com.YW.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // Startup lands on the home tab, logged in as the admin code, on project 001.
            Assert.Equal(new[] { "欢迎使用", TConst.AdminCode, "001" }, new[] { home, user, project });
        }

        [Fact]
        public void MenuItemsOpenTheirPageOnceAndDoubleClickClosesAllButHome()
        {
            frmMainGongZi f = Main("P6A");
            TabControl tabs = Ui.Get<TabControl>(f, "tabControlMain");
            // Each menu handler runs twice. Going back to home first shows that a second click
            // reselects the open page instead of adding another.
            foreach (Tuple<string, Type> p in Pages.Concat(Pages))
            {
                tabs.SelectedIndex = 0;
                Ui.Call(f, p.Item1, null, EventArgs.Empty);
                Assert.IsType(p.Item2, tabs.SelectedTab.Controls[0]);
            }
            // The count is six because home is open from the start and is also in Pages.
            Assert.Equal(Pages.Length, tabs.TabPages.Count);

            MouseEventArgs dbl = new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0);
            // Double-clicking a page tab closes it, but double-clicking home at index 0 leaves it
            // open, so only one tab goes.
            tabs.SelectedIndex = 2;
            Ui.Call(f, "tabControlMain_MouseDoubleClick", tabs, dbl);
            tabs.SelectedIndex = 0;
            Ui.Call(f, "tabControlMain_MouseDoubleClick", tabs, dbl);
            Assert.Equal(Pages.Length - 1, tabs.TabPages.Count);
            Assert.Equal("欢迎使用", tabs.TabPages[0].Text);
        }

        [Fact]
        public void NarrowMenuOpensPagesAsDialogsAndWideMenuReturns()
        {
            frmMainGongZi f = Main("P6B");
            TabControl tabs = Ui.Get<TabControl>(f, "tabControlMain");
            // Opens the wage page first, so home and wage are the two tabs that must survive the
            // narrow-menu round trip.
            Ui.Call(f, "imgWordDispV_wage_U_Click", null, EventArgs.Empty);
            for (int i = 0; i < 2; i++)
            {
                Ui.Call(f, "窄菜单按钮_Click", null, EventArgs.Empty);
                Assert.Equal(90, f.Width);
                foreach (Tuple<string, Type> p in Pages)
                {
                    // In the narrow layout each menu item opens its page as a modal dialog,
                    // answered with Cancel, and adds no tab.
                    Assert.IsType(p.Item2, Opened(f, p.Item1));
                }
                Assert.Equal(2, tabs.TabPages.Count);
                Ui.Call(f, "pctWide_Click", null, EventArgs.Empty); // under Mono this crashed with the tab pages shown
                Application.DoEvents();
                Assert.Equal(1149, f.Width);
                Assert.True(tabs.SelectedTab.Controls[0].Visible);
            }
        }

        [Fact]
        public void TitleBarButtonsOpenTheirDialogsAndMaximise()
        {
            frmMainGongZi f = Main("P6C");
            Assert.IsType<frmSysSet>(Opened(f, "imgWordDispV_syssetting_U_Click"));
            Assert.IsType<frmUserPswChange>(Opened(f, "imgWordDispV_user_pswchange_U_Click"));
            Assert.IsType<frmBackup>(Opened(f, "pctBackup_Click"));
            Assert.IsType<frmAboutNew>(Opened(f, "pctAbout_Click"));
            Rectangle before = f.Bounds;
            // Maximise fills the primary screen's working area, and the title double-click
            // restores the earlier bounds.
            Ui.Call(f, "pnlMax_Click", null, EventArgs.Empty);
            Assert.Equal(Screen.PrimaryScreen.WorkingArea, f.Bounds);
            Ui.Call(f, "panelTitle_DoubleClick", null, EventArgs.Empty); // restores: Mono reads WindowState as Normal
            Assert.Equal(before, f.Bounds);
        }

        [Fact]
        public void ClosingYesBacksUpThenExitsNoExitsCancelStays()
        {
            string dir = NewDir("exitbackup");
            frmMainGongZi f = Main("P6D");
            // Cancel keeps the window open. Yes then asks for a folder, answered with the fresh
            // directory, writes one backup there and closes the window.
            Exit(f, DialogResult.Cancel);
            Assert.False(f.IsDisposed);
            Exit(f, DialogResult.Yes, Folder(dir));
            Assert.True(f.IsDisposed);
            Assert.Single(Directory.GetFiles(dir, TConst.ProgramName + "*.db"));

            f = Main("P6D");
            Exit(f, DialogResult.No);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void ASlipAddedFromNewWageIsListedOnTheWagePage()
        {
            TestDb.Member("M6E", "王六", null);
            frmMainGongZi f = Main("P6E");
            // Fills member M6E and a total of 3000 in the new-wage dialog, then calls its
            // save-and-close handler.
            Ui.Answer((Action<Form>)(d =>
            {
                Ui.Get<TextBox>(d, "lblUserIDs").Text = "M6E";
                Ui.Get<NumericUpDown>(d, "nudZong").Value = 3000;
                Ui.Call(d, "btnSaveClose_Click", null, EventArgs.Empty);
            }));
            Ui.Call(f, "imgWordDispV_wageadd_U_Click", null, EventArgs.Empty);
            Ui.Call(f, "imgWordDispV_wage_U_Click", null, EventArgs.Empty);
            DataGridView grid = Ui.Get<DataGridView>(Ui.Get<TabControl>(f, "tabControlMain").SelectedTab.Controls[0], "dgddata");
            // P6E has no other slips, so the grid holds exactly the new one, with the member id in
            // cell 1.
            Assert.Equal("M6E", grid.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
        }

        [Fact]
        public void BackupCopiesTheDatabaseOrSaysWhyNot()
        {
            string dir = NewDir("backup");
            Said.Clear();
            frmBackup b = new frmBackup();
            b.Show();
            Ui.Answer(Folder(dir), Ok);
            Ui.Call(b, "btnBackup_Click", null, EventArgs.Empty);
            string copy = Directory.GetFiles(dir).Single();
            // The copy is named after the program followed by 14 digits, and it has the same bytes
            // as the database file.
            Assert.Matches("^" + TConst.ProgramName + @"\d{14}\.db$", Path.GetFileName(copy));
            Assert.Equal(File.ReadAllBytes(TConst.DBPath), File.ReadAllBytes(copy));

            b = new frmBackup();
            b.Show();
            // A folder that does not exist makes the backup fail, so the second message starts
            // with the failure text.
            Ui.Answer(Folder(Path.Combine(dir, "gone")), Ok);
            Ui.Call(b, "btnBackup_Click", null, EventArgs.Empty);
            b.Close();
            Assert.Equal(new[] { "备份成功！备份文件：" + copy }, Said.Take(1));
            Assert.StartsWith("备份失败：", Said[1]);
        }

        [Fact]
        public void SettingsAreSavedAndReadBackAndTheThemeButtonFillsASet()
        {
            // x % 100 + 1 gives a value from 1 to 100 that differs from any non-negative current
            // size: 20 becomes 21 and 100 becomes 1. This makes the save visible in the read-back.
            int size = TConfigFile.Instance.GoodsPageSize % 100 + 1;
            frmSysSet s = new frmSysSet();
            s.Show();
            Ui.Get<NumericUpDown>(s, "numGoods").Value = size;
            Ui.Get<CheckBox>(s, "chkDarkMode").Checked = true;
            Ui.Get<CheckBox>(s, "chkIsBorderNone").Checked = false;
            Ui.Answer(DialogResult.OK);
            Ui.Call(s, "btnOK_Click", null, EventArgs.Empty);
            // Builds a second TConfigFile through its non-public constructor, so the checks read a
            // separate instance rather than Instance.
            TConfigFile next = (TConfigFile)Activator.CreateInstance(typeof(TConfigFile), true);
            Assert.Equal(size, next.GoodsPageSize);
            Assert.True(next.DarkMode);
            Assert.False(next.isBorderNone);

            s = new frmSysSet();
            s.Show();
            Assert.Equal(size, Ui.Get<NumericUpDown>(s, "numGoods").Value);
            Assert.True(Ui.Get<CheckBox>(s, "chkDarkMode").Checked);
            Ui.Get<ComboBox>(s, "ddlProj").SelectedIndex = (int)TTheme.Dark;
            Ui.Answer(DialogResult.Yes, DialogResult.OK);
            Ui.Call(s, "btnSet_Click", null, EventArgs.Empty);
            // With Yes to confirm and OK to the message that follows, the dark theme stores the
            // ARGB integer of (38, 38, 38) as text. It also turns back on the borderless setting
            // that was unchecked above.
            Assert.Equal(Color.FromArgb(38, 38, 38).ToArgb().ToString(), TConfigFile.Instance.NavBackColor);
            Assert.True(TConfigFile.Instance.isBorderNone);

            s = new frmSysSet();
            s.Show();
            // Leaving the theme list as a new form sets it gives the bright navigation colour and
            // turns dark mode off.
            Ui.Answer(DialogResult.Yes, DialogResult.OK);
            Ui.Call(s, "btnSet_Click", null, EventArgs.Empty);
            Assert.Equal(TConst.BrightModeNavMenubgColor.ToArgb().ToString(), TConfigFile.Instance.NavBackColor);
            Assert.False(TConfigFile.Instance.DarkMode);
        }
    }
}
