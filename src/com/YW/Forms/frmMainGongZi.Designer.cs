namespace com.YW.Forms
{
    partial class frmMainGongZi
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainGongZi));
            this.panelMenu = new System.Windows.Forms.Panel();
            this.labelMenu = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.label_title = new System.Windows.Forms.Label();
            this.pnlMiner = new System.Windows.Forms.Panel();
            this.pnlMax = new System.Windows.Forms.Panel();
            this.pnlClose = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.t4 = new System.Windows.Forms.Timer(this.components);
            this.pctNarrow = new System.Windows.Forms.PictureBox();
            this.pctAbout = new System.Windows.Forms.PictureBox();
            this.pctBackup = new System.Windows.Forms.PictureBox();
            this.pctPassword = new System.Windows.Forms.PictureBox();
            this.pctSysSet = new System.Windows.Forms.PictureBox();
            this.pictureBoxMiner = new System.Windows.Forms.PictureBox();
            this.pictureBoxMax = new System.Windows.Forms.PictureBox();
            this.pictureBoxClose = new System.Windows.Forms.PictureBox();
            this.pctMenuSet = new System.Windows.Forms.PictureBox();
            this.pctWide = new System.Windows.Forms.PictureBox();
            this.tabControlMain = new YWControl.TabControlExt();
            this.imgWordDispV_user = new YWControl.ImgWordDispV();
            this.imgWordDispV_project = new YWControl.ImgWordDispV();
            this.imgWordDispV_wageadd = new YWControl.ImgWordDispV();
            this.imgWordDispV_exit = new YWControl.ImgWordDispV();
            this.imgWordDispV_department = new YWControl.ImgWordDispV();
            this.imgWordDispV_home = new YWControl.ImgWordDispV();
            this.imgWordDispV_member = new YWControl.ImgWordDispV();
            this.imgWordDispV_wage = new YWControl.ImgWordDispV();
            this.panelMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.pnlMiner.SuspendLayout();
            this.pnlMax.SuspendLayout();
            this.pnlClose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctNarrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSysSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMiner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMenuSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctWide)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            this.panelMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelMenu.Controls.Add(this.pctMenuSet);
            this.panelMenu.Controls.Add(this.pctWide);
            this.panelMenu.Controls.Add(this.imgWordDispV_user);
            this.panelMenu.Controls.Add(this.imgWordDispV_project);
            this.panelMenu.Controls.Add(this.imgWordDispV_wageadd);
            this.panelMenu.Controls.Add(this.imgWordDispV_exit);
            this.panelMenu.Controls.Add(this.imgWordDispV_department);
            this.panelMenu.Controls.Add(this.imgWordDispV_home);
            this.panelMenu.Controls.Add(this.labelMenu);
            this.panelMenu.Controls.Add(this.imgWordDispV_member);
            this.panelMenu.Controls.Add(this.imgWordDispV_wage);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(90, 655);
            this.panelMenu.TabIndex = 1;
            this.panelMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMenu_MouseDown);
            this.panelMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMenu_MouseMove);
            this.panelMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMenu_MouseUp);
            // 
            // labelMenu
            // 
            this.labelMenu.AutoSize = true;
            this.labelMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelMenu.ForeColor = System.Drawing.Color.White;
            this.labelMenu.Location = new System.Drawing.Point(7, 7);
            this.labelMenu.Name = "labelMenu";
            this.labelMenu.Size = new System.Drawing.Size(76, 16);
            this.labelMenu.TabIndex = 0;
            this.labelMenu.Text = "功能菜单";
            this.labelMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelMenu_MouseDown);
            this.labelMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelMenu_MouseMove);
            this.labelMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelMenu_MouseUp);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(90, 633);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1059, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.SystemColors.Control;
            this.panelTitle.Controls.Add(this.pctNarrow);
            this.panelTitle.Controls.Add(this.pctAbout);
            this.panelTitle.Controls.Add(this.pctBackup);
            this.panelTitle.Controls.Add(this.label_title);
            this.panelTitle.Controls.Add(this.pctPassword);
            this.panelTitle.Controls.Add(this.pctSysSet);
            this.panelTitle.Controls.Add(this.pnlMiner);
            this.panelTitle.Controls.Add(this.pnlMax);
            this.panelTitle.Controls.Add(this.pnlClose);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(90, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(1059, 30);
            this.panelTitle.TabIndex = 3;
            this.panelTitle.DoubleClick += new System.EventHandler(this.panelTitle_DoubleClick);
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseMove);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelTitle_MouseUp);
            // 
            // label_title
            // 
            this.label_title.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.label_title.Location = new System.Drawing.Point(347, 6);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(0, 18);
            this.label_title.TabIndex = 5;
            this.label_title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_title_MouseDown);
            this.label_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_title_MouseRMove);
            this.label_title.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_title_MouseUp);
            // 
            // pnlMiner
            // 
            this.pnlMiner.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlMiner.Controls.Add(this.pictureBoxMiner);
            this.pnlMiner.Location = new System.Drawing.Point(978, 2);
            this.pnlMiner.Name = "pnlMiner";
            this.pnlMiner.Size = new System.Drawing.Size(24, 25);
            this.pnlMiner.TabIndex = 2;
            this.toolTip1.SetToolTip(this.pnlMiner, "最小化");
            this.pnlMiner.Click += new System.EventHandler(this.pnlMiner_Click);
            this.pnlMiner.MouseEnter += new System.EventHandler(this.pnlMiner_MouserEnter);
            this.pnlMiner.MouseLeave += new System.EventHandler(this.pnlMiner_MouserLeave);
            // 
            // pnlMax
            // 
            this.pnlMax.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlMax.Controls.Add(this.pictureBoxMax);
            this.pnlMax.Location = new System.Drawing.Point(1005, 2);
            this.pnlMax.Name = "pnlMax";
            this.pnlMax.Size = new System.Drawing.Size(24, 25);
            this.pnlMax.TabIndex = 1;
            this.toolTip1.SetToolTip(this.pnlMax, "最大化");
            this.pnlMax.Click += new System.EventHandler(this.pnlMax_Click);
            this.pnlMax.MouseEnter += new System.EventHandler(this.pnlMax_MouserEnter);
            this.pnlMax.MouseLeave += new System.EventHandler(this.pnlMax_MouserLeave);
            // 
            // pnlClose
            // 
            this.pnlClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlClose.Controls.Add(this.pictureBoxClose);
            this.pnlClose.Location = new System.Drawing.Point(1031, 2);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(24, 25);
            this.pnlClose.TabIndex = 0;
            this.toolTip1.SetToolTip(this.pnlClose, "关闭");
            this.pnlClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            this.pnlClose.MouseEnter += new System.EventHandler(this.pnlClose_MouserEnter);
            this.pnlClose.MouseLeave += new System.EventHandler(this.pnlClose_MouserLeave);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "home.png");
            this.imageList1.Images.SetKeyName(1, "member.png");
            this.imageList1.Images.SetKeyName(2, "wage.png");
            this.imageList1.Images.SetKeyName(3, "department.png");
            this.imageList1.Images.SetKeyName(4, "user.png");
            this.imageList1.Images.SetKeyName(5, "project.png");
            // 
            // t4
            // 
            this.t4.Enabled = true;
            this.t4.Tick += new System.EventHandler(this.t4_Tick);
            // 
            // pctNarrow
            // 
            this.pctNarrow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pctNarrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctNarrow.Image = com.YW.Properties.Resources.u4n0xpFUJh();
            this.pctNarrow.Location = new System.Drawing.Point(1, 1);
            this.pctNarrow.Name = "pctNarrow";
            this.pctNarrow.Size = new System.Drawing.Size(22, 28);
            this.pctNarrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctNarrow.TabIndex = 9;
            this.pctNarrow.TabStop = false;
            this.pctNarrow.Click += new System.EventHandler(this.窄菜单按钮_Click);
            // 
            // pctAbout
            // 
            this.pctAbout.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pctAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctAbout.Image = com.YW.Properties.Resources.aS0p7qclAw();
            this.pctAbout.Location = new System.Drawing.Point(885, 5);
            this.pctAbout.Name = "pctAbout";
            this.pctAbout.Size = new System.Drawing.Size(20, 20);
            this.pctAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctAbout.TabIndex = 7;
            this.pctAbout.TabStop = false;
            this.toolTip1.SetToolTip(this.pctAbout, "关于");
            this.pctAbout.Click += new System.EventHandler(this.pctAbout_Click);
            this.pctAbout.MouseEnter += new System.EventHandler(this.picAbout_MouserEnter);
            this.pctAbout.MouseLeave += new System.EventHandler(this.picAbout_MouserLeave);
            // 
            // pctBackup
            // 
            this.pctBackup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pctBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctBackup.Image = com.YW.Properties.Resources.Ixw07cPKcP();
            this.pctBackup.Location = new System.Drawing.Point(908, 5);
            this.pctBackup.Name = "pctBackup";
            this.pctBackup.Size = new System.Drawing.Size(20, 20);
            this.pctBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctBackup.TabIndex = 6;
            this.pctBackup.TabStop = false;
            this.toolTip1.SetToolTip(this.pctBackup, "数据备份");
            this.pctBackup.Click += new System.EventHandler(this.pctBackup_Click);
            this.pctBackup.MouseEnter += new System.EventHandler(this.picBk_MouserEnter);
            this.pctBackup.MouseLeave += new System.EventHandler(this.picBk_MouserLeave);
            // 
            // pctPassword
            // 
            this.pctPassword.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pctPassword.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctPassword.Image = com.YW.Properties.Resources.EmUpwt29dy();
            this.pctPassword.Location = new System.Drawing.Point(931, 5);
            this.pctPassword.Name = "pctPassword";
            this.pctPassword.Size = new System.Drawing.Size(20, 20);
            this.pctPassword.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctPassword.TabIndex = 4;
            this.pctPassword.TabStop = false;
            this.toolTip1.SetToolTip(this.pctPassword, "密码修改");
            this.pctPassword.Click += new System.EventHandler(this.imgWordDispV_user_pswchange_U_Click);
            this.pctPassword.MouseEnter += new System.EventHandler(this.picPs_MouserEnter);
            this.pctPassword.MouseLeave += new System.EventHandler(this.picPs_MouserLeave);
            // 
            // pctSysSet
            // 
            this.pctSysSet.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pctSysSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctSysSet.Image = com.YW.Properties.Resources.YC10eckdK4();
            this.pctSysSet.Location = new System.Drawing.Point(955, 5);
            this.pctSysSet.Name = "pctSysSet";
            this.pctSysSet.Size = new System.Drawing.Size(20, 20);
            this.pctSysSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctSysSet.TabIndex = 3;
            this.pctSysSet.TabStop = false;
            this.toolTip1.SetToolTip(this.pctSysSet, "系统设置");
            this.pctSysSet.Click += new System.EventHandler(this.imgWordDispV_syssetting_U_Click);
            this.pctSysSet.MouseEnter += new System.EventHandler(this.picSys_MouserEnter);
            this.pctSysSet.MouseLeave += new System.EventHandler(this.picSys_MouserLeave);
            // 
            // pictureBoxMiner
            // 
            this.pictureBoxMiner.Image = com.YW.Properties.Resources.ser0Lxr4Yo();
            this.pictureBoxMiner.Location = new System.Drawing.Point(6, 6);
            this.pictureBoxMiner.Name = "pictureBoxMiner";
            this.pictureBoxMiner.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxMiner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMiner.TabIndex = 0;
            this.pictureBoxMiner.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxMiner, "最小化");
            this.pictureBoxMiner.Click += new System.EventHandler(this.pictureBoxMiner_Click);
            this.pictureBoxMiner.MouseEnter += new System.EventHandler(this.pictureBoxMiner_MouserEnter);
            this.pictureBoxMiner.MouseLeave += new System.EventHandler(this.pictureBoxMiner_MouserLeave);
            // 
            // pictureBoxMax
            // 
            this.pictureBoxMax.Image = com.YW.Properties.Resources.KR60XxSY0U();
            this.pictureBoxMax.Location = new System.Drawing.Point(6, 6);
            this.pictureBoxMax.Name = "pictureBoxMax";
            this.pictureBoxMax.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMax.TabIndex = 0;
            this.pictureBoxMax.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxMax, "最大化");
            this.pictureBoxMax.Click += new System.EventHandler(this.pictureBoxMax_Click);
            this.pictureBoxMax.MouseEnter += new System.EventHandler(this.pictureBoxMax_MouserEnter);
            this.pictureBoxMax.MouseLeave += new System.EventHandler(this.pictureBoxMax_MouserLeave);
            // 
            // pictureBoxClose
            // 
            this.pictureBoxClose.Image = com.YW.Properties.Resources.TLq1YKHPUI();
            this.pictureBoxClose.Location = new System.Drawing.Point(6, 6);
            this.pictureBoxClose.Name = "pictureBoxClose";
            this.pictureBoxClose.Size = new System.Drawing.Size(12, 12);
            this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxClose.TabIndex = 0;
            this.pictureBoxClose.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxClose, "关闭");
            this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            this.pictureBoxClose.MouseEnter += new System.EventHandler(this.pictureBoxClose_MouserEnter);
            this.pictureBoxClose.MouseLeave += new System.EventHandler(this.pictureBoxClose_MouserLeave);
            // 
            // pctMenuSet
            // 
            this.pctMenuSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pctMenuSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctMenuSet.Image = com.YW.Properties.Resources.YC10eckdK4();
            this.pctMenuSet.Location = new System.Drawing.Point(1, 628);
            this.pctMenuSet.Name = "pctMenuSet";
            this.pctMenuSet.Size = new System.Drawing.Size(25, 25);
            this.pctMenuSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctMenuSet.TabIndex = 18;
            this.pctMenuSet.TabStop = false;
            // 
            // pctWide
            // 
            this.pctWide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pctWide.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctWide.Image = com.YW.Properties.Resources.wRP0mqHQTg();
            this.pctWide.Location = new System.Drawing.Point(66, 625);
            this.pctWide.Name = "pctWide";
            this.pctWide.Size = new System.Drawing.Size(22, 28);
            this.pctWide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctWide.TabIndex = 17;
            this.pctWide.TabStop = false;
            this.pctWide.Visible = false;
            this.pctWide.Click += new System.EventHandler(this.pctWide_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.ImageList = this.imageList1;
            this.tabControlMain.Location = new System.Drawing.Point(90, 30);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.ShowToolTips = true;
            this.tabControlMain.Size = new System.Drawing.Size(1059, 603);
            this.tabControlMain.TabBackNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabControlMain.TabBackSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.tabControlMain.TabCloseBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabControlMain.TabIndex = 4;
            this.tabControlMain.TabPageBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tabControlMain.TabTextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlMain.TabTextSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tabControlMain_MouseDoubleClick);
            // 
            // imgWordDispV_user
            // 
            this.imgWordDispV_user.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_user.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_user.BorderWidth = 0F;
            this.imgWordDispV_user.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWordDispV_user.DispBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_user.DispFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgWordDispV_user.DispForeColor = System.Drawing.Color.White;
            this.imgWordDispV_user.DispImage = com.YW.Properties.Resources.x8k0CZNENo();
            this.imgWordDispV_user.DispText = "用户";
            this.imgWordDispV_user.ForeColor = System.Drawing.Color.White;
            this.imgWordDispV_user.Location = new System.Drawing.Point(0, 378);
            this.imgWordDispV_user.Name = "imgWordDispV_user";
            this.imgWordDispV_user.Size = new System.Drawing.Size(91, 70);
            this.imgWordDispV_user.TabIndex = 14;
            this.toolTip1.SetToolTip(this.imgWordDispV_user, "用户管理");
            this.imgWordDispV_user.U_Click += new System.EventHandler(this.imgWordDispV_user_U_Click);
            // 
            // imgWordDispV_project
            // 
            this.imgWordDispV_project.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_project.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_project.BorderWidth = 0F;
            this.imgWordDispV_project.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWordDispV_project.DispBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_project.DispFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgWordDispV_project.DispForeColor = System.Drawing.Color.White;
            this.imgWordDispV_project.DispImage = com.YW.Properties.Resources.in60wEEtEA();
            this.imgWordDispV_project.DispText = "账套";
            this.imgWordDispV_project.ForeColor = System.Drawing.Color.White;
            this.imgWordDispV_project.Location = new System.Drawing.Point(0, 447);
            this.imgWordDispV_project.Name = "imgWordDispV_project";
            this.imgWordDispV_project.Size = new System.Drawing.Size(91, 70);
            this.imgWordDispV_project.TabIndex = 13;
            this.toolTip1.SetToolTip(this.imgWordDispV_project, "切换账套");
            this.imgWordDispV_project.U_Click += new System.EventHandler(this.imgWordDispV_changeproject_U_Click);
            // 
            // imgWordDispV_wageadd
            // 
            this.imgWordDispV_wageadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_wageadd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_wageadd.BorderWidth = 0F;
            this.imgWordDispV_wageadd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWordDispV_wageadd.DispBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_wageadd.DispFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgWordDispV_wageadd.DispForeColor = System.Drawing.Color.White;
            this.imgWordDispV_wageadd.DispImage = com.YW.Properties.Resources.OxR1kYIs2G();
            this.imgWordDispV_wageadd.DispText = "新增代发";
            this.imgWordDispV_wageadd.ForeColor = System.Drawing.Color.White;
            this.imgWordDispV_wageadd.Location = new System.Drawing.Point(0, 100);
            this.imgWordDispV_wageadd.Name = "imgWordDispV_wageadd";
            this.imgWordDispV_wageadd.Size = new System.Drawing.Size(91, 70);
            this.imgWordDispV_wageadd.TabIndex = 12;
            this.imgWordDispV_wageadd.U_Click += new System.EventHandler(this.imgWordDispV_wageadd_U_Click);
            // 
            // imgWordDispV_exit
            // 
            this.imgWordDispV_exit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_exit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_exit.BorderWidth = 0F;
            this.imgWordDispV_exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWordDispV_exit.DispBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_exit.DispFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgWordDispV_exit.DispForeColor = System.Drawing.Color.White;
            this.imgWordDispV_exit.DispImage = com.YW.Properties.Resources.C1p0gVPB3H();
            this.imgWordDispV_exit.DispText = "退出";
            this.imgWordDispV_exit.ForeColor = System.Drawing.Color.White;
            this.imgWordDispV_exit.Location = new System.Drawing.Point(0, 516);
            this.imgWordDispV_exit.Name = "imgWordDispV_exit";
            this.imgWordDispV_exit.Size = new System.Drawing.Size(91, 70);
            this.imgWordDispV_exit.TabIndex = 11;
            this.toolTip1.SetToolTip(this.imgWordDispV_exit, "退出系统");
            this.imgWordDispV_exit.U_Click += new System.EventHandler(this.mext_Close_Click);
            // 
            // imgWordDispV_department
            // 
            this.imgWordDispV_department.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_department.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_department.BorderWidth = 0F;
            this.imgWordDispV_department.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWordDispV_department.DispBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_department.DispFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgWordDispV_department.DispForeColor = System.Drawing.Color.White;
            this.imgWordDispV_department.DispImage = com.YW.Properties.Resources.amMpCnK7HS();
            this.imgWordDispV_department.DispText = "单位";
            this.imgWordDispV_department.ForeColor = System.Drawing.Color.White;
            this.imgWordDispV_department.Location = new System.Drawing.Point(0, 308);
            this.imgWordDispV_department.Name = "imgWordDispV_department";
            this.imgWordDispV_department.Size = new System.Drawing.Size(91, 70);
            this.imgWordDispV_department.TabIndex = 10;
            this.imgWordDispV_department.U_Click += new System.EventHandler(this.imgWordDispV_department_U_Click);
            // 
            // imgWordDispV_home
            // 
            this.imgWordDispV_home.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_home.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_home.BorderWidth = 0F;
            this.imgWordDispV_home.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWordDispV_home.DispBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_home.DispFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgWordDispV_home.DispForeColor = System.Drawing.Color.White;
            this.imgWordDispV_home.DispImage = com.YW.Properties.Resources.l0FpFAc4hn();
            this.imgWordDispV_home.DispText = "欢迎使用";
            this.imgWordDispV_home.ForeColor = System.Drawing.Color.White;
            this.imgWordDispV_home.Location = new System.Drawing.Point(0, 32);
            this.imgWordDispV_home.Name = "imgWordDispV_home";
            this.imgWordDispV_home.Size = new System.Drawing.Size(91, 70);
            this.imgWordDispV_home.TabIndex = 4;
            this.imgWordDispV_home.U_Click += new System.EventHandler(this.imgWordDispV_home_U_Click);
            // 
            // imgWordDispV_member
            // 
            this.imgWordDispV_member.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_member.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_member.BorderWidth = 0F;
            this.imgWordDispV_member.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWordDispV_member.DispBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_member.DispFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgWordDispV_member.DispForeColor = System.Drawing.Color.White;
            this.imgWordDispV_member.DispImage = com.YW.Properties.Resources.y4U0yx8lcl();
            this.imgWordDispV_member.DispText = "员工";
            this.imgWordDispV_member.ForeColor = System.Drawing.Color.White;
            this.imgWordDispV_member.Location = new System.Drawing.Point(-1, 239);
            this.imgWordDispV_member.Name = "imgWordDispV_member";
            this.imgWordDispV_member.Size = new System.Drawing.Size(91, 70);
            this.imgWordDispV_member.TabIndex = 3;
            this.imgWordDispV_member.U_Click += new System.EventHandler(this.imgWordDispV_member_U_Click);
            // 
            // imgWordDispV_wage
            // 
            this.imgWordDispV_wage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_wage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_wage.BorderWidth = 0F;
            this.imgWordDispV_wage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgWordDispV_wage.DispBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.imgWordDispV_wage.DispFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imgWordDispV_wage.DispForeColor = System.Drawing.Color.White;
            this.imgWordDispV_wage.DispImage = com.YW.Properties.Resources.aS0p7qclAw();
            this.imgWordDispV_wage.DispText = "普通代发";
            this.imgWordDispV_wage.ForeColor = System.Drawing.Color.White;
            this.imgWordDispV_wage.Location = new System.Drawing.Point(0, 169);
            this.imgWordDispV_wage.Name = "imgWordDispV_wage";
            this.imgWordDispV_wage.Size = new System.Drawing.Size(91, 70);
            this.imgWordDispV_wage.TabIndex = 0;
            this.imgWordDispV_wage.U_Click += new System.EventHandler(this.imgWordDispV_wage_U_Click);
            // 
            // frmMainGongZi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1149, 655);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelTitle);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panelMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMainGongZi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "工资管理";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainGongZi_FormClosing);
            this.Load += new System.EventHandler(this.frmMainGongZi_Load);
            this.ResizeEnd += new System.EventHandler(this.frmMainGongZi_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.frmMainGongZi_LocationChanged);
            this.Resize += new System.EventHandler(this.frmMainGongZi_SizeChanged);
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.pnlMiner.ResumeLayout(false);
            this.pnlMax.ResumeLayout(false);
            this.pnlClose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctNarrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctSysSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMiner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctMenuSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctWide)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private YWControl.TabControlExt tabControlMain;
        private YWControl.ImgWordDispV imgWordDispV_wage;
        private YWControl.ImgWordDispV imgWordDispV_home;
        private YWControl.ImgWordDispV imgWordDispV_member;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labelMenu;
        private System.Windows.Forms.Panel pnlClose;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.Panel pnlMiner;
        private System.Windows.Forms.PictureBox pictureBoxMiner;
        private System.Windows.Forms.Panel pnlMax;
        private System.Windows.Forms.PictureBox pictureBoxMax;
        private YWControl.ImgWordDispV imgWordDispV_department;
        private YWControl.ImgWordDispV imgWordDispV_exit;
        private YWControl.ImgWordDispV imgWordDispV_wageadd;
        private YWControl.ImgWordDispV imgWordDispV_project;
        private YWControl.ImgWordDispV imgWordDispV_user;
        private System.Windows.Forms.PictureBox pctSysSet;
        private System.Windows.Forms.PictureBox pctPassword;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pctBackup;
        private System.Windows.Forms.PictureBox pctAbout;
        private System.Windows.Forms.Timer t4;
        private System.Windows.Forms.PictureBox pctNarrow;
        private System.Windows.Forms.PictureBox pctWide;
        private System.Windows.Forms.PictureBox pctMenuSet;
    }
}
