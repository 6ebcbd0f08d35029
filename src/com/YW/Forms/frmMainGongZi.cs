/*
 * Main window of a wage-management program, drawn without a system frame and holding its own title
 * bar, left menu column and tabbed work area. Menu clicks build child forms and hand them the
 * current user and project. In wide mode each child is hosted inside a tab page; in narrow mode,
 * where only the menu column shows, each is opened as a modal dialog. Moving, resizing,
 * maximising, edge-docking, fade-in and hover colours are all handled here. Closing the window
 * asks whether to copy the database file first, and can cancel the close.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using com.YW.Models;
using YWControl;
using System.Runtime.InteropServices;
using com.YW.Properties;
using com.PelraVo;
using com.PelraVo.Common;
namespace com.YW.Forms
{
    public partial class frmMainGongZi : Form
    {
        /// <summary>
        /// Builds the controls first, then gives the user and project fields blank objects so they
        /// are never null before the Set methods run.
        /// </summary>
        public frmMainGongZi()
        {
            InitializeComponent();

            // These placeholders stay in use unless SetUserInfo and SetProjectInfo are called
            // before the form loads, because Load hands both fields to the home page.
            user = new TUser();
            project = new TProject();
        }
        /// <summary>
        /// 按钮组区域动画实现
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "AnimateWindow", CharSet = CharSet.Auto)]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
        //设置动画效果
        public const int AW_HOR_POSITIVE = 0x00000001; //自左向右打开窗口
        public const int AW_HOR_NEGATIVE = 0x00000002; //自右向左打开窗口
        public const int AW_VER_POSITIVE = 0x00000004; //自顶向下打开窗口
        public const int AW_VER_NEGATIVE = 0x00000008; //自下向上打开窗口 
        public const int AW_CENTER = 0x00000010; //若使用了AW_HIDE标志，则使窗口向内重叠；若未使用AW_HIDE标志，则使窗口向外扩展
        public const int AW_HIDE = 0x00010000; //隐藏窗口，缺省则显示窗口
        public const int AW_ACTIVATE = 0x00020000; //激活窗口，在使用了AW_HIDE标志后不要使用这个标志
        public const int AW_SLIDE = 0x00040000; //使用滑动类型，缺省则为滚动动画类型,当使用AW_CENTER标志时，这个标志就被忽略
        public const int AW_BLEND = 0x00080000; //使用淡入淡出效果


        /// <summary>
        /// The current user, passed on to every child form opened from the menu.
        /// </summary>
        private TUser user;

        /// <summary>
        /// Replaces the stored user; only forms opened after this call receive the new one.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        /// <summary>
        /// The current project, passed on to child forms the same way as the user.
        /// </summary>
        private TProject project;

        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        /// <summary>
        /// 关闭当前页面
        /// </summary>
        private void close_current_panel()
        {
            // Closes the selected tab. A page whose Tag holds a Form is closed through that form;
            // any other page is disposed directly unless it is the home page. The menu handlers
            // here never set a page's Tag, so their pages take the direct branch.
            try
            {
                //记录当前索引
                int selIndex = tabControlMain.SelectedIndex;

                // The form is looked up through the tab page's own Tag, not through the Tag of the
                // child form.
                Form f = tabControlMain.TabPages[tabControlMain.SelectedIndex].Tag as Form;
                if (f == null)
                {
                    //首页不能关闭
                    if (tabControlMain.TabPages[tabControlMain.SelectedIndex].Text != "欢迎使用")
                    {
                        // Disposing the page removes it and releases the page's form with it.
                        tabControlMain.TabPages[tabControlMain.SelectedIndex].Dispose();

                        // Moves the selection one tab to the left: closing the tab at index 2
                        // selects index 1.
                        tabControlMain.SelectedIndex = selIndex - 1;
                    }
                }
                else
                {
                    // Close can be refused by the form's own closing logic, so the page is removed
                    // only if the form really ended up disposed.
                    f.Close();
                    if (f.IsDisposed)
                    {
                        tabControlMain.TabPages.RemoveAt(tabControlMain.SelectedIndex);

                        tabControlMain.SelectedIndex = selIndex - 1;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 关闭所有页面
        /// </summary>
        private void close_all_panel()
        {
            // Removes every tab except the one at index 0 and any page titled with the home-page
            // name.
            try
            {
                // The loop counts down so that removing page i does not shift the indexes still to
                // be visited. It stops above 0, so the first page always stays.
                for (int i = tabControlMain.TabPages.Count - 1; i > 0; i--)
                {
                    // The title is read before the page is selected and possibly removed.
                    string titlename = tabControlMain.TabPages[i].Text;
                    tabControlMain.SelectedIndex = i;
                    if (titlename != "欢迎使用")
                    {
                        tabControlMain.TabPages.RemoveAt(i);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 加载首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMainGongZi_Load(object sender, EventArgs e)
        {
            // Startup work. Errors here are shown in a message box, so the window still opens.
            try
            {
                // The menu-settings picture starts hidden; the wide and narrow buttons hide it
                // again as well.
                pctMenuSet.Visible = false;
                // The window starts fully transparent, and t4_Tick raises the opacity in steps
                // until it is 1.
                this.Opacity = 0;
                t4.Interval = 15;
                t4.Enabled = true;
                t4.Start();
                // The program name sets both the taskbar text and the label in the custom title
                // bar.
                this.Text = TConst.ProgramName;

                imgWordDispV_wage.U_MouserEnter += new EventHandler(U_MouserEnter);
                imgWordDispV_wage.U_MouserLeave += new EventHandler(U_MouserLeave);

                imgWordDispV_department.U_MouserEnter += new EventHandler(U_MouserEnter);
                imgWordDispV_department.U_MouserLeave += new EventHandler(U_MouserLeave);

                imgWordDispV_member.U_MouserEnter += new EventHandler(U_MouserEnter);
                imgWordDispV_member.U_MouserLeave += new EventHandler(U_MouserLeave);

                imgWordDispV_exit.U_MouserEnter += new EventHandler(U_MouserEnter);
                imgWordDispV_exit.U_MouserLeave += new EventHandler(U_MouserLeave);

                imgWordDispV_wageadd.U_MouserEnter += new EventHandler(U_MouserEnter);
                imgWordDispV_wageadd.U_MouserLeave += new EventHandler(U_MouserLeave);

                imgWordDispV_project.U_MouserEnter += new EventHandler(U_MouserEnter);
                imgWordDispV_project.U_MouserLeave += new EventHandler(U_MouserLeave);

                imgWordDispV_user.U_MouserEnter += new EventHandler(U_MouserEnter);
                imgWordDispV_user.U_MouserLeave += new EventHandler(U_MouserLeave);

                imgWordDispV_home.U_MouserEnter += new EventHandler(U_MouserEnter);
                imgWordDispV_home.U_MouserLeave += new EventHandler(U_MouserLeave);

                label_title.Text = TConst.ProgramName;

                // The status line joins the program name, today's date, the Chinese lunar date
                // and, below, the run mode and the multi-project setting.
                toolStripStatusLabel1.Text = "使用单位：" + TConst.ProgramName + "   当前日期：" + DateTime.Now.ToString("yyyy年MM月dd日") + "   农历日期：" + TCNDate.GetChineseDateTime(DateTime.Now) + "   ";
                string msg = "";
                // The mode text is followed directly by the multi-project text with no separator,
                // e.g. "单机模式是否支持多账套：否".
                if (TConst.IsServer)
                {
                    msg = "服务器模式";
                }
                else
                {
                    msg = "单机模式";
                }
                if (TConst.isSupportMultiProject)
                {
                    msg += "是否支持多账套：是";
                }
                else
                {
                    msg += "是否支持多账套：否";
                }
                toolStripStatusLabel1.Text += msg;

                // The home page is created once here. Unlike most pages, it gets the tab control
                // in its Tag.
                frmHome f = new frmHome();
                f.ShowInTaskbar = false;
                f.SetUserInfo(user);
                f.SetProjectInfo(project);

                string ss = "欢迎使用";
                // The page is only added if no tab with this title exists; the tab title is the
                // key every menu handler uses to avoid duplicates.
                if (!TFormUtil.isTabNameExists(tabControlMain, ss))
                {
                    System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(ss);
                    tp.ToolTipText = ss;
                    tp.ImageIndex = 0;
                    tabControlMain.TabPages.Add(tp);
                    tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                    // A Form can only be parented inside another control once TopLevel is false;
                    // the border is removed so it fills the page like a panel.
                    f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    f.Tag = tabControlMain;
                    f.TopLevel = false;
                    f.Show();
                    // Dock and Parent are set after Show, and the parent is whichever tab
                    // SelectTab has just made current.
                    f.Dock = System.Windows.Forms.DockStyle.Fill;
                    f.Parent = tabControlMain.SelectedTab;
                }

                // A local timer checks docking every 300 ms. Its only reference is the Tick
                // subscription, and it keeps running for the life of the window.
                Timer t = new Timer();
                t.Tick += new EventHandler(t_Tick);
                t.Interval = 300;
                t.Enabled = true;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// Slides the docked narrow window in and out. It does anything only in narrow mode and
        /// when setDockStyle has picked a side.
        /// </summary>
        void t_Tick(object sender, EventArgs e)
        {
            if (isactive == true)
            {
                // With the cursor over the window, it is pulled fully back onto the screen along
                // its docked edge.
                if (this.Bounds.Contains(Cursor.Position))
                {
                    switch (cs)
                    {
                        case AnchorStyles.Top: Location = new Point(Location.X, 0); break;
                        case AnchorStyles.Left: Location = new Point(0, this.Location.Y); break;
                        case AnchorStyles.Right: Location = new Point(Screen.PrimaryScreen.Bounds.Width - this.Width, this.Location.Y); break;
                    }
                }
                else
                {
                    switch (cs)
                    {
                        // Otherwise only a 2-pixel strip stays visible: a 655-high window docked
                        // at the top moves to Y = -653. A 90-wide window docked left moves to X =
                        // -88.
                        case AnchorStyles.Top: Location = new Point(Location.X, (this.Height - 2) * -1); break;
                        case AnchorStyles.Left: Location = new Point((this.Width - 2) * -1, Location.Y); break;
                        // For the right side, a primary screen 1920 pixels wide puts the window at
                        // X = 1918, whatever its width.
                        case AnchorStyles.Right: Location = new Point(Screen.PrimaryScreen.Bounds.Width - 2, Location.Y); break;
                    }
                }
            }
        }
        /// <summary>
        /// True while the window is in narrow (menu-only) mode. It sends menu clicks to modal
        /// dialogs and turns on edge docking.
        /// </summary>
        private bool isactive = false;
        /// <summary>
        /// Adds the AW_ACTIVATE bit to the window style requested when the native window is
        /// created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= AW_ACTIVATE; // 动画效果
                return cp;
            }
        }
        /// <summary>
        /// The screen edge the narrow window is docked to, or None. It is written by setDockStyle
        /// and read by t_Tick.
        /// </summary>
        internal AnchorStyles cs = AnchorStyles.None;

        /// <summary>
        /// 根据窗口位置设置停靠方向
        /// </summary>
        private void setDockStyle()
        {
            // Picks the docking edge from the window position on the primary screen. A minimised
            // window never docks.
            if (this.WindowState != FormWindowState.Minimized)
            {
                // Top is tested first, so a window touching both the top and left edges docks to
                // the top.
                if (this.Top <= 0)
                {
                    cs = AnchorStyles.Top;
                    TopMost = true;
                }
                else if (this.Left <= 0)
                {
                    cs = AnchorStyles.Left;
                    TopMost = true;
                }
                else if (this.Left >= Screen.PrimaryScreen.Bounds.Width - this.Width)
                {
                    // Docking to an edge also keeps the window above others; leaving every edge
                    // clears this again.
                    cs = AnchorStyles.Right;
                    TopMost = true;
                }
                else
                {
                    cs = AnchorStyles.None;
                    TopMost = false;
                }
            }
            else
            {
                cs = AnchorStyles.None;
                TopMost = false;
            }
        }

        /// <summary>
        /// Docking is recalculated on every move, but only in narrow mode. In wide mode cs keeps
        /// its last value, and t_Tick ignores it there.
        /// </summary>
        private void frmMainGongZi_LocationChanged(object sender, EventArgs e)
        {
            if (isactive == true)
            {
                setDockStyle();
            }
        }

        private void frmMainGongZi_ResizeEnd(object sender, EventArgs e)
        {

        }

        #region 可拖动窗体

#pragma warning disable IDE1006 // 命名样式
        /// <summary>
        /// WM_NCHITTEST asks the window which part of it lies under the cursor. The HT values below
        /// are the border codes returned to let the system resize a window that has no frame.
        /// </summary>
        public const int WM_NCHITTEST = 0x0084;
#pragma warning restore IDE1006 // 命名样式
#pragma warning disable IDE1006 // 命名样式
        public const int HTLEFT = 10;
#pragma warning restore IDE1006 // 命名样式
#pragma warning disable IDE1006 // 命名样式
        public const int HTRIGHT = 11;
#pragma warning restore IDE1006 // 命名样式
#pragma warning disable IDE1006 // 命名样式
        public const int HTTOP = 12;
#pragma warning restore IDE1006 // 命名样式
#pragma warning disable IDE1006 // 命名样式
        public const int HTTOPLEFT = 13;
#pragma warning restore IDE1006 // 命名样式
#pragma warning disable IDE1006 // 命名样式
        public const int HTTOPRIGHT = 14;
#pragma warning restore IDE1006 // 命名样式
#pragma warning disable IDE1006 // 命名样式
        public const int HTBOTTOM = 15;
#pragma warning restore IDE1006 // 命名样式
#pragma warning disable IDE1006 // 命名样式
        public const int HTBOTTOMLEFT = 16;
#pragma warning restore IDE1006 // 命名样式
#pragma warning disable IDE1006 // 命名样式
        public const int HTBOTTOMRIGHT = 17;
#pragma warning restore IDE1006 // 命名样式

        ///   <summary>   
        /*   
        **   I   overrided   WndProc   method   to   enable   
        **   bottom/right   and   left/right   sides   sizing   respectively.   
        */
        ///   </summary>   
        ///   <param   name="m"></param>   
        protected override void WndProc(ref Message m)
        {
            // The default handling runs first, so its answer stands wherever the cursor is not
            // within 5 pixels of a client edge.
            base.WndProc(ref m);

            if (m.Msg == WM_NCHITTEST)
            {
                // LParam packs screen coordinates as low word X and high word Y, each a signed 16-bit
                // value: a screen left of or above the primary one gives negative coordinates.
                Point cursorLocation = new Point((short)(m.LParam.ToInt64() & 0xFFFF), (short)((m.LParam.ToInt64() >> 16) & 0xFFFF));

                // The hit point arrives in screen coordinates and is turned into client
                // coordinates before comparing it with ClientSize.
                cursorLocation = PointToClient(cursorLocation);

                // Corners are checked inside each side branch. With ClientSize 1149×655, a point
                // at (1146, 3) has X >= 1144 and Y <= 5, so it returns HTTOPRIGHT.
                if (cursorLocation.X <= 5)
                {
                    if (cursorLocation.Y <= 5)
                    {
                        m.Result = (IntPtr)HTTOPLEFT;
                    }
                    else if (cursorLocation.Y >= this.ClientSize.Height - 5)
                    {
                        m.Result = (IntPtr)HTBOTTOMLEFT;
                    }
                    else
                    {
                        m.Result = (IntPtr)HTLEFT;
                    }
                }
                else if (cursorLocation.X >= this.ClientSize.Width - 5)
                {
                    if (cursorLocation.Y <= 5)
                    {
                        m.Result = (IntPtr)HTTOPRIGHT;
                    }
                    else if (cursorLocation.Y >= this.ClientSize.Height - 5)
                    {
                        m.Result = (IntPtr)HTBOTTOMRIGHT;
                    }
                    else
                    {
                        m.Result = (IntPtr)HTRIGHT;
                    }
                }
                else if (cursorLocation.Y <= 5)
                {
                    m.Result = (IntPtr)HTTOP;
                }
                else if (cursorLocation.Y >= this.ClientSize.Height - 5)
                {
                    m.Result = (IntPtr)HTBOTTOM;
                }
            }
        }
        #endregion


        #region 左侧菜单事件定义
        private void pictureBoxClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 单位档案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void imgWordDispV_department_U_Click(object sender, EventArgs e)
        {
            try
            {
                // In narrow mode there is no visible tab area, so the page opens as a modal dialog
                // and this call returns only when it closes.
                if (isactive == true)
                {
                    frmBumen f = new frmBumen();
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(user);
                    f.SetProjectInfo(project);
                    f.ShowDialog();
                }
                else
                {
                    // In wide mode the form is built before the duplicate check. If a tab with the
                    // same title already exists, this form is never shown and no new page appears.
                    frmBumen f = new frmBumen();
                    f.ShowInTaskbar = false;

                    f.SetUserInfo(user);
                    f.SetProjectInfo(project);

                    string ss = "单位档案";
                    // The tab title doubles as the key, so a second click on the same menu item
                    // keeps the existing tab as it is.
                    if (!TFormUtil.isTabNameExists(tabControlMain, ss))
                    {
                        System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(ss);
                        tp.ToolTipText = ss;
                        tp.ImageIndex = 3;
                        tabControlMain.TabPages.Add(tp);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        // The steps from here match the home page in Load: un-top-level, show,
                        // then dock into the newly selected tab.
                        f.TopLevel = false;
                        f.Show();
                        f.Dock = System.Windows.Forms.DockStyle.Fill;
                        f.Parent = tabControlMain.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in this handler are both shown and written to the log file named by
                // TConst, with this window's title as the page name.
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        /// <summary>
        /// 切换账套
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgWordDispV_changeproject_U_Click(object sender, EventArgs e)
        {
            try
            {
                // Same two-mode pattern as the department page, with image index 5 on the tab.
                if (isactive == true)
                {
                    frmProject f = new frmProject();
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(user);
                    f.SetProjectInfo(project);
                    f.ShowDialog();
                }
                else
                {
                    frmProject f = new frmProject();
                    f.ShowInTaskbar = false;
                    f.SetProjectInfo(project);
                    f.SetUserInfo(user);

                    string ss = "切换账套";
                    if (!TFormUtil.isTabNameExists(tabControlMain, ss))
                    {
                        System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(ss);
                        tp.ToolTipText = ss;
                        tp.ImageIndex = 5;
                        tabControlMain.TabPages.Add(tp);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.Show();
                        f.Dock = System.Windows.Forms.DockStyle.Fill;
                        f.Parent = tabControlMain.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        /// <summary>
        /// 用户管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgWordDispV_user_U_Click(object sender, EventArgs e)
        {
            try
            {
                // Same two-mode pattern, using frmUser and image index 4.
                if (isactive == true)
                {
                    frmUser f = new frmUser();
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(user);
                    f.SetProjectInfo(project);
                    f.ShowDialog();
                }
                else
                {
                    frmUser f = new frmUser();
                    f.ShowInTaskbar = false;
                    f.SetProjectInfo(project);
                    f.SetUserInfo(user);

                    string ss = "用户管理";
                    if (!TFormUtil.isTabNameExists(tabControlMain, ss))
                    {
                        System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(ss);
                        tp.ToolTipText = ss;
                        tp.ImageIndex = 4;
                        tabControlMain.TabPages.Add(tp);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.Show();
                        f.Dock = System.Windows.Forms.DockStyle.Fill;
                        f.Parent = tabControlMain.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }
        /// <summary>
        /// 系统设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgWordDispV_syssetting_U_Click(object sender, EventArgs e)
        {
            // Settings always open as a modal dialog, in either mode, and receive only the
            // project.
            frmSysSet f = new frmSysSet();
            f.SetProjectInfo(project);
            f.ShowInTaskbar = false;
            f.ShowDialog();
        }
        /// <summary>
        /// 密码修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgWordDispV_user_pswchange_U_Click(object sender, EventArgs e)
        {
            // Password change receives the user twice: once through SetUserInfo and once through
            // SetInfo. It always opens as a modal dialog.
            frmUserPswChange f = new frmUserPswChange();
            f.SetUserInfo(user);
            f.SetProjectInfo(project);
            f.SetInfo(user);
            f.ShowInTaskbar = false;
            f.ShowDialog();
        }
        #endregion

        //管理离开或移入自定义对象时的颜色显示.
        private void U_MouserEnter(object sender, EventArgs e)
        {
            (sender as ImgWordDispV).DispBgColor = Color.Gray;
        }
        /// <summary>
        /// Restores the same 64,64,64 background the designer gives each menu item, undoing the
        /// gray set on enter. Both handlers are attached to all eight menu items in Load.
        /// </summary>
        private void U_MouserLeave(object sender, EventArgs e)
        {
            (sender as ImgWordDispV).DispBgColor = Color.FromArgb(64, 64, 64);
        }
        #region 窗体在属性设置的关联
        /// <summary>
        /// Drag state shared by the title panel, title label, menu panel and menu label, so a press
        /// on any of them starts the same drag.
        /// </summary>
        private bool mouseDown;

        /// <summary>
        /// The cursor position at mouse-down, in the coordinates of the pressed control.
        /// </summary>
        private System.Drawing.Point lastLocation;

        //管理窗口的拖动.
        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // e is relative to the control, which moves with the form, so the offset from
                // lastLocation is how far the form should shift. Pressing at (100,10) and moving
                // to (130,15) moves the form by (30,5), after which the cursor is back at (100,10)
                // in the control.
                int iMoveX = e.X - lastLocation.X;
                int iMoveY = e.Y - lastLocation.Y;
                this.Location = new System.Drawing.Point(this.Location.X + iMoveX, this.Location.Y + iMoveY);
            }
        }
        /// <summary>
        /// 鼠标放开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelTitle_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = false;
            }
        }
        private void panelTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = true;
                // Only the left button starts or ends a drag; other buttons leave mouseDown as it
                // is.
                lastLocation = new System.Drawing.Point(e.X, e.Y);
            }
        }
        private void label_title_MouseRMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                int iMoveX = e.X - lastLocation.X;
                int iMoveY = e.Y - lastLocation.Y;
                this.Location = new System.Drawing.Point(this.Location.X + iMoveX, this.Location.Y + iMoveY);
            }
        }

        /// <summary>
        /// 标题放开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_title_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = false;
            }
        }

        /// <summary>
        /// 标题摁下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label_title_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = true;
                lastLocation = new System.Drawing.Point(e.X, e.Y);
            }
        }
        #endregion

        private void pictureBoxClose_MouserEnter(object sender, EventArgs e)
        {
            // The close button's panel and picture share this 255,73,36 hover background and swap
            // to the hover image; the minimise and maximise buttons below use the same background
            // colour.
            pnlClose.BackColor = Color.FromArgb(255, 73, 36);
            pictureBoxClose.Image = Resources.Avr0r8y0nZ();
        }

        private void pictureBoxClose_MouserLeave(object sender, EventArgs e)
        {
            pnlClose.BackColor = System.Drawing.SystemColors.Control;
            pictureBoxClose.Image = Resources.TLq1YKHPUI();
        }

        private void pnlClose_MouserEnter(object sender, EventArgs e)
        {
            pnlClose.BackColor = Color.FromArgb(255, 73, 36);
            pictureBoxClose.Image = Resources.Avr0r8y0nZ();
        }

        private void pnlClose_MouserLeave(object sender, EventArgs e)
        {
            pnlClose.BackColor = System.Drawing.SystemColors.Control;
            pictureBoxClose.Image = Resources.TLq1YKHPUI();
        }
        /// <summary>
        /// 最小化按钮移上事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMiner_MouserEnter(object sender, EventArgs e)
        {
            pnlMiner.BackColor = Color.FromArgb(255, 73, 36);
            pictureBoxMiner.Image = Resources.sVv0EjFYb5();
        }
        /// <summary>
        /// 最小化鼠标移开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMiner_MouserLeave(object sender, EventArgs e)
        {
            pnlMiner.BackColor = System.Drawing.SystemColors.Control;
            pictureBoxMiner.Image = Resources.ser0Lxr4Yo();
        }
        /// <summary>
        /// 鼠标移动上方事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxMiner_MouserEnter(object sender, EventArgs e)
        {
            pnlMiner.BackColor = Color.FromArgb(255, 73, 36);
            pictureBoxMiner.Image = Resources.sVv0EjFYb5();
        }

        /// <summary>
        /// 鼠标从最小化按钮上移走
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxMiner_MouserLeave(object sender, EventArgs e)
        {
            pnlMiner.BackColor = System.Drawing.SystemColors.Control;
            pictureBoxMiner.Image = Resources.ser0Lxr4Yo();
        }

        /// <summary>
        /// 最大化按钮鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMax_MouserEnter(object sender, EventArgs e)
        {
            pnlMax.BackColor = Color.FromArgb(255, 73, 36);
            pictureBoxMax.Image = Resources.n3u0KhYxE4();
        }

        private void pnlMax_MouserLeave(object sender, EventArgs e)
        {
            pnlMax.BackColor = System.Drawing.SystemColors.Control;
            pictureBoxMax.Image = Resources.KR60XxSY0U();
        }
        /// <summary>
        /// 鼠标放在最大化按钮上方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxMax_MouserEnter(object sender, EventArgs e)
        {
            pnlMax.BackColor = Color.FromArgb(255, 73, 36);
            pictureBoxMax.Image = Resources.n3u0KhYxE4();
        }
        /// <summary>
        /// 在最大化按钮上方移开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxMax_MouserLeave(object sender, EventArgs e)
        {
            pnlMax.BackColor = System.Drawing.SystemColors.Control;
            pictureBoxMax.Image = Resources.KR60XxSY0U();
        }
        /// <summary>
        /// 最小化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMiner_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pictureBoxMiner_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The bounds before maximising; empty while the window is not maximised. Maximising fills the
        /// primary screen's working area itself: under Mono, WindowState reads Normal while maximised
        /// and a window manager's maximised window cannot be set back to Normal.
        /// </summary>
        private Rectangle restoreBounds = Rectangle.Empty;

        /// <summary>
        /// 标题栏双击最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelTitle_DoubleClick(object sender, EventArgs e)
        {
            // A non-empty restoreBounds means the window is currently maximised, so a double-click
            // puts back the saved bounds. Otherwise it saves the bounds and fills the working
            // area.
            if (!restoreBounds.IsEmpty)
            {
                this.Bounds = restoreBounds;
                restoreBounds = Rectangle.Empty;
                // Only the double-click path swaps the maximise button's image. The two click
                // handlers below change the bounds but leave the image alone.
                pictureBoxMax.Image = Resources.cWj0VkYm4N();
            }
            else
            {
                // The bounds are saved before the change, so restoring returns the exact earlier
                // position and size.
                restoreBounds = this.Bounds;
                this.Bounds = Screen.PrimaryScreen.WorkingArea;
                pictureBoxMax.Image = Resources.kxY05uksLZ();
            }
        }

        /// <summary>
        /// 最大化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBoxMax_Click(object sender, EventArgs e)
        {
            if (!restoreBounds.IsEmpty)
            {
                this.Bounds = restoreBounds;
                restoreBounds = Rectangle.Empty;
            }
            else
            {
                restoreBounds = this.Bounds;
                // MaximumSize is capped at the working area before the bounds are set. The cap
                // stays after restoring, so later resizes cannot grow past the working area.
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.Bounds = Screen.PrimaryScreen.WorkingArea;

            }
        }

        private void pnlMax_Click(object sender, EventArgs e)
        {
            // Same toggle as pictureBoxMax_Click. The panel and the picture inside it share
            // restoreBounds, so either one can undo the other.
            if (!restoreBounds.IsEmpty)
            {
                this.Bounds = restoreBounds;
                restoreBounds = Rectangle.Empty;
            }
            else
            {
                restoreBounds = this.Bounds;
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.Bounds = Screen.PrimaryScreen.WorkingArea;

            }
        }

        /// <summary>
        /// 双击页签关闭当前页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControlMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Errors from closing a tab are shown in a message box instead of leaving the
                // handler.
                close_current_panel();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }


        //关闭页面，如果用户选择备份，调用文件夹选择窗口。
        private void frmMainGongZi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes backs up the database and exits, No exits without a backup, and Cancel or
            // closing the prompt keeps the window open.
            System.Windows.Forms.DialogResult dr = TMsgBox.showAskYesNoCancelTip("您确定要退出本系统吗？\r\n是：退出系统，并备份数据库。\r\n否：退出系统，不备份数据库。\r\n取消：不退出系统。");
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                // An empty path (the folder dialog was dismissed) skips the copy, but the program
                // still exits.
                string filepath = TDialog.showFolderBrowse("请选择数据库存储文件夹", "");
                if (filepath != "")
                {
                    string src = TConst.DBPath;
                    // The backup is named from the program name, the current date string and
                    // ".db", and is placed in the chosen folder.
                    string dst = TConst.ProgramName + TDate.NowDatetoSring() + ".db";
                    string dstfull = filepath + "\\" + dst;
                    // When the database file is missing no copy is made and the program still
                    // exits; when the copy fails the error is shown and the program stays open.
                    if (System.IO.File.Exists(src))
                    {
                        try
                        {
                            // The last argument allows overwriting, so an existing backup with the
                            // same name is replaced.
                            System.IO.File.Copy(src, dstfull, true);
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError("备份失败：" + ex.Message);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // Reached after a successful copy, an empty folder choice, or a missing database
                // file.
                e.Cancel = false;
            }
            else if (dr == System.Windows.Forms.DialogResult.No)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }

        }

        private void imgWordDispV_wage_U_Click(object sender, EventArgs e)
        {
            try
            {
                if (isactive == true)
                {
                    frmGongZi f = new frmGongZi();
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(user);
                    f.SetProjectInfo(project);
                    f.ShowDialog();
                }
                else
                {
                    frmGongZi f = new frmGongZi();
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(user);
                    f.SetProjectInfo(project);

                    string ss = "普通代发";
                    if (!TFormUtil.isTabNameExists(tabControlMain, ss))
                    {
                        System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(ss);
                        tp.ToolTipText = ss;
                        tp.ImageIndex = 2;
                        tabControlMain.TabPages.Add(tp);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        // Like the home page, this page's form gets the tab control in its Tag;
                        // the department, project, user and member pages do not.
                        f.Tag = this.tabControlMain;
                        f.TopLevel = false;
                        f.Show();

                        f.Dock = System.Windows.Forms.DockStyle.Fill;
                        f.Parent = this.tabControlMain.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void imgWordDispV_member_U_Click(object sender, EventArgs e)
        {
            try
            {
                if (isactive == true)
                {
                    frmMember f = new frmMember();
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(user);
                    f.SetProjectInfo(project);
                    f.ShowDialog();
                }
                else
                {
                    frmMember f = new frmMember();
                    f.ShowInTaskbar = false;
                    f.SetUserInfo(user);
                    f.SetProjectInfo(project);

                    // The tab title here differs from the menu text set in the designer, and this
                    // handler does not write errors to the log.
                    string ss = "员工档案";
                    if (!TFormUtil.isTabNameExists(tabControlMain, ss))
                    {
                        System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(ss);
                        tp.ToolTipText = ss;
                        tp.ImageIndex = 1;
                        tabControlMain.TabPages.Add(tp);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.Show();
                        f.Dock = System.Windows.Forms.DockStyle.Fill;
                        f.Parent = tabControlMain.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        private void imgWordDispV_home_U_Click(object sender, EventArgs e)
        {
            try
            {
                if (isactive == true)
                {
                    frmHome f = new frmHome();
                    f.ShowInTaskbar = false;
                    f.SetProjectInfo(project);
                    f.SetUserInfo(user);
                    f.ShowDialog();
                }
                else
                {

                    frmHome f = new frmHome();
                    f.ShowInTaskbar = false;
                    f.SetProjectInfo(project);
                    f.SetUserInfo(user);

                    string ss = "欢迎使用";
                    // The home tab made in Load has this same title, so this only adds a page once
                    // that tab is gone. close_current_panel never disposes it, because it checks
                    // for this title.
                    if (!TFormUtil.isTabNameExists(tabControlMain, ss))
                    {
                        System.Windows.Forms.TabPage tp = new System.Windows.Forms.TabPage(ss);
                        tp.ToolTipText = ss;
                        tp.ImageIndex = 0;
                        tabControlMain.TabPages.Add(tp);
                        tabControlMain.SelectTab(tabControlMain.TabPages.Count - 1);

                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.Show();
                        f.Dock = System.Windows.Forms.DockStyle.Fill;
                        f.Parent = tabControlMain.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// 数据备份功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgWordDispV_backup_U_Click(object sender, EventArgs e)
        {
            try
            {
                // Backup always opens as a modal dialog and is given neither the user nor the
                // project.
                frmBackup f = new frmBackup();
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }

        /// <summary>
        /// 新增代发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgWordDispV_wageadd_U_Click(object sender, EventArgs e)
        {
            try
            {
                frmGongZiAdd f = new frmGongZiAdd();
                f.ShowInTaskbar = false;
                // Adding a wage payment always opens as a modal dialog, in both wide and narrow
                // mode, and never as a tab.
                f.setInfo(null);
                f.SetProjectInfo(project);
                f.SetUserInfo(user);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog t = new TLog(TConst.LogFileName);
                t.PageName = this.Text;
                t.Message = ex.Message;
                t.ErrorLog();
            }
        }

        /// <summary>
        /// 数据备份按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctBackup_Click(object sender, EventArgs e)
        {
            try
            {
                frmBackup f = new frmBackup();
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
            }
        }
        /// <summary>
        /// 点击打开关于对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pctAbout_Click(object sender, EventArgs e)
        {
            frmAboutNew f = new frmAboutNew();
            f.ShowInTaskbar = false;
            f.ShowDialog();
        }

        /// <summary>
        /// 窗口大小变变动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMainGongZi_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the title label at a fixed offset from the title bar's centre: a 1059-wide bar
            // puts its left edge at 529 − 170 = 359. It is wired to Resize.
            label_title.Left = (panelTitle.Width / 2) - 170;
        }

        private void mext_Close_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// 鼠标进入事件,用于处理图标背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAbout_MouserEnter(object sender, EventArgs e)
        {
            pctAbout.BackColor = Color.LightGray;
        }

        /// <summary>
        /// 鼠标离开事件,用于处理图标背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picAbout_MouserLeave(object sender, EventArgs e)
        {
            pctAbout.BackColor = Color.Transparent;
        }

        /// <summary>
        /// 鼠标进入事件,用于处理图标背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBk_MouserEnter(object sender, EventArgs e)
        {
            pctBackup.BackColor = Color.LightGray;
        }

        /// <summary>
        /// 鼠标离开事件,用于处理图标背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBk_MouserLeave(object sender, EventArgs e)
        {
            pctBackup.BackColor = Color.Transparent;
        }

        /// <summary>
        /// 鼠标进入事件,用于处理图标背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSys_MouserEnter(object sender, EventArgs e)
        {
            pctSysSet.BackColor = Color.LightGray;
        }

        /// <summary>
        /// 鼠标离开事件,用于处理图标背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picSys_MouserLeave(object sender, EventArgs e)
        {
            pctSysSet.BackColor = Color.Transparent;
        }

        /// <summary>
        /// 鼠标进入事件,用于处理图标背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picPs_MouserEnter(object sender, EventArgs e)
        {
            pctPassword.BackColor = Color.LightGray;
        }

        /// <summary>
        /// 鼠标离开事件,用于处理图标背景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picPs_MouserLeave(object sender, EventArgs e)
        {
            pctPassword.BackColor = Color.Transparent;
        }

        /// <summary>
        /// 渐显动画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void t4_Tick(object sender, EventArgs e)
        {
            // With an interval of 15 ms and a step of 0.02, the fade-in takes about 50 ticks. The
            // timer stops itself once the opacity is no longer below 1.
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.02;
            }
            else
            {
                t4.Stop();
            }
        }

        /// <summary>
        /// 鼠标放开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMenu_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = false;
            }
        }
        /// <summary>
        /// 鼠标摁下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMenu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The menu column and its label start the same shared drag as the title bar.
                mouseDown = true;
                lastLocation = new System.Drawing.Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMenu_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // Same offset calculation as panelTitle_MouseMove; e is relative to the menu
                // control, which moves with the form.
                int iMoveX = e.X - lastLocation.X;
                int iMoveY = e.Y - lastLocation.Y;
                this.Location = new System.Drawing.Point(this.Location.X + iMoveX, this.Location.Y + iMoveY);
            }
        }
        /// <summary>
        /// 鼠标放开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelMenu_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = false;
            }
        }
        /// <summary>
        /// 鼠标摁下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelMenu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = true;
                lastLocation = new System.Drawing.Point(e.X, e.Y);
            }
        }
        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void labelMenu_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                int iMoveX = e.X - lastLocation.X;
                int iMoveY = e.Y - lastLocation.Y;
                this.Location = new System.Drawing.Point(this.Location.X + iMoveX, this.Location.Y + iMoveY);
            }
        }

        private void 窄菜单按钮_Click(object sender, EventArgs e)
        {
            // Narrow mode hides the tab area and cuts the window to 90 pixels, the designer width
            // of the menu column, so only the menu stays visible.
            tabControlMain.Visible = false;
            this.Width = 90;
            TopMost = false;
            pctMenuSet.Visible = false;
            // Setting isactive turns on edge docking through LocationChanged and t_Tick, and makes
            // menu clicks open modal dialogs.
            isactive = true;
            pctWide.Visible = true;
        }


        private void pctWide_Click(object sender, EventArgs e)
        {
            // Back to wide mode. 1149 is the designer's client width; with no border this is also
            // the window width. Clearing isactive stops docking and sends menu clicks to tabs
            // again.
            this.Width = 1149;
            tabControlMain.Visible = true;
            TopMost = false;
            pctMenuSet.Visible = false;
            isactive = false;

            pctWide.Visible = false;

        }
    }
}
