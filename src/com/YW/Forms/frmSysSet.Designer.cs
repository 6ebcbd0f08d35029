namespace com.YW.Forms
{
    partial class frmSysSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysSet));
            this.grpPageSize = new System.Windows.Forms.GroupBox();
            this.btnManageP = new System.Windows.Forms.Button();
            this.numManage = new System.Windows.Forms.NumericUpDown();
            this.lblManage = new System.Windows.Forms.Label();
            this.numGoods = new System.Windows.Forms.NumericUpDown();
            this.lblGoods = new System.Windows.Forms.Label();
            this.btnGoodsP = new System.Windows.Forms.Button();
            this.grpColor = new System.Windows.Forms.GroupBox();
            this.tx02Clear = new System.Windows.Forms.Button();
            this.tx02P = new System.Windows.Forms.Button();
            this.txt02 = new YWControl.DLenTextBox();
            this.lbl02 = new System.Windows.Forms.Label();
            this.chkIsBorderNone = new System.Windows.Forms.CheckBox();
            this.btnHeadFColorClear = new System.Windows.Forms.Button();
            this.btnHeadFColorP = new System.Windows.Forms.Button();
            this.txtGridHeadFColor = new YWControl.DLenTextBox();
            this.lblGridHeadFColor = new System.Windows.Forms.Label();
            this.btnGridBgColorClear = new System.Windows.Forms.Button();
            this.btnGridBgColorP = new System.Windows.Forms.Button();
            this.txtGridHeadBGColor = new YWControl.DLenTextBox();
            this.lblGridHeadBGColor = new System.Windows.Forms.Label();
            this.btnGridFColorClear = new System.Windows.Forms.Button();
            this.btnGridFColorP = new System.Windows.Forms.Button();
            this.txtGridFColor = new YWControl.DLenTextBox();
            this.lblGridFColor = new System.Windows.Forms.Label();
            this.btnGridBgClear = new System.Windows.Forms.Button();
            this.btnGridBgP = new System.Windows.Forms.Button();
            this.txtGridBGColor = new YWControl.DLenTextBox();
            this.lblGridBGColor = new System.Windows.Forms.Label();
            this.btnGridLineClear = new System.Windows.Forms.Button();
            this.btnGridLineP = new System.Windows.Forms.Button();
            this.txtGridColor = new YWControl.DLenTextBox();
            this.lblGridColor = new System.Windows.Forms.Label();
            this.btnForecolorBright = new System.Windows.Forms.Button();
            this.btnFColorSeP = new System.Windows.Forms.Button();
            this.txtfcolorse = new YWControl.DLenTextBox();
            this.lblfcolorse = new System.Windows.Forms.Label();
            this.btnSelectedf = new System.Windows.Forms.Button();
            this.btnSelectedfP = new System.Windows.Forms.Button();
            this.txtfcolor = new YWControl.DLenTextBox();
            this.lblfcolor = new System.Windows.Forms.Label();
            this.btnSelectedbg = new System.Windows.Forms.Button();
            this.btnDownbg = new System.Windows.Forms.Button();
            this.btnNormalbg = new System.Windows.Forms.Button();
            this.btnSelectedbgP = new System.Windows.Forms.Button();
            this.btnDownbgP = new System.Windows.Forms.Button();
            this.btnNormalbgP = new System.Windows.Forms.Button();
            this.txtbgcolorSe = new YWControl.DLenTextBox();
            this.txtbgcolorT = new YWControl.DLenTextBox();
            this.txtbgcolor = new YWControl.DLenTextBox();
            this.lblbgcolorSe = new System.Windows.Forms.Label();
            this.lblbgcolorT = new System.Windows.Forms.Label();
            this.lblbgcolor = new System.Windows.Forms.Label();
            this.btnTipMsgColorClear = new System.Windows.Forms.Button();
            this.btnTipMsgColorP = new System.Windows.Forms.Button();
            this.lblTipMsgColor = new System.Windows.Forms.Label();
            this.btnBrightBackMe = new System.Windows.Forms.Button();
            this.btnMeColorP = new System.Windows.Forms.Button();
            this.lblbgme = new System.Windows.Forms.Label();
            this.grpBottom = new System.Windows.Forms.GroupBox();
            this.grpTheme = new System.Windows.Forms.GroupBox();
            this.btnInClear = new System.Windows.Forms.Button();
            this.grpButton = new System.Windows.Forms.GroupBox();
            this.btnButtonForeColorClear = new System.Windows.Forms.Button();
            this.btnButtonForeColorP = new System.Windows.Forms.Button();
            this.txtForecolor = new YWControl.DLenTextBox();
            this.lblForecolor = new System.Windows.Forms.Label();
            this.btnBtnBgColorsClear = new System.Windows.Forms.Button();
            this.btnButtonBackColorP = new System.Windows.Forms.Button();
            this.txtBtnBgColor = new YWControl.DLenTextBox();
            this.lblHomeBgColor = new System.Windows.Forms.Label();
            this.lblBtnBgColor = new System.Windows.Forms.Label();
            this.btnInP = new System.Windows.Forms.Button();
            this.chkDarkMode = new System.Windows.Forms.CheckBox();
            this.txtInBGColor = new YWControl.DLenTextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblInBGColor = new System.Windows.Forms.Label();
            this.ddlProj = new YWControl.ComboBoxEx();
            this.lblProj = new System.Windows.Forms.Label();
            this.btnHomeBgColorP = new System.Windows.Forms.Button();
            this.btnHomeBgColorClear = new System.Windows.Forms.Button();
            this.txtHomeBgColor = new YWControl.DLenTextBox();
            this.btnDateFormat = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpLoad = new System.Windows.Forms.GroupBox();
            this.cbkIsLoadCustomer = new System.Windows.Forms.CheckBox();
            this.lblIsLoadCustomer = new System.Windows.Forms.Label();
            this.cbkIsLoadData = new System.Windows.Forms.CheckBox();
            this.lblLoadWeb = new System.Windows.Forms.Label();
            this.cbLoadWeb = new System.Windows.Forms.CheckBox();
            this.lblIsLoadData = new System.Windows.Forms.Label();
            this.btnHomeFColorClear = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.btnHomeFColorP = new System.Windows.Forms.Button();
            this.grpReport = new System.Windows.Forms.GroupBox();
            this.cbkSmallReport = new System.Windows.Forms.CheckBox();
            this.lblSmallReport = new System.Windows.Forms.Label();
            this.cbkIL = new System.Windows.Forms.CheckBox();
            this.txtHomeFColor = new YWControl.DLenTextBox();
            this.lblHomeFColor = new System.Windows.Forms.Label();
            this.grpNav = new System.Windows.Forms.GroupBox();
            this.txtTipMsgColor = new YWControl.DLenTextBox();
            this.txtfme = new YWControl.DLenTextBox();
            this.txtseme = new YWControl.DLenTextBox();
            this.btnForeMe = new System.Windows.Forms.Button();
            this.txtbgme = new YWControl.DLenTextBox();
            this.lblfme = new System.Windows.Forms.Label();
            this.btnForeMeP = new System.Windows.Forms.Button();
            this.lblseme = new System.Windows.Forms.Label();
            this.btnSelectedBackMeP = new System.Windows.Forms.Button();
            this.btnForeStyleBright = new System.Windows.Forms.Button();
            this.btnSelectedBackMe = new System.Windows.Forms.Button();
            this.btnForeStyleP = new System.Windows.Forms.Button();
            this.txtNavSelectedForeColor = new YWControl.DLenTextBox();
            this.lblNavSelectedForeColor = new System.Windows.Forms.Label();
            this.grpOther = new System.Windows.Forms.GroupBox();
            this.lblTip2 = new System.Windows.Forms.Label();
            this.lblTip1 = new System.Windows.Forms.Label();
            this.cbDName = new System.Windows.Forms.CheckBox();
            this.lblDName = new System.Windows.Forms.Label();
            this.grpPageSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoods)).BeginInit();
            this.grpColor.SuspendLayout();
            this.grpBottom.SuspendLayout();
            this.grpTheme.SuspendLayout();
            this.grpButton.SuspendLayout();
            this.grpLoad.SuspendLayout();
            this.grpReport.SuspendLayout();
            this.grpNav.SuspendLayout();
            this.grpOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPageSize
            // 
            this.grpPageSize.Controls.Add(this.btnManageP);
            this.grpPageSize.Controls.Add(this.numManage);
            this.grpPageSize.Controls.Add(this.lblManage);
            this.grpPageSize.Location = new System.Drawing.Point(336, 178);
            this.grpPageSize.Name = "grpPageSize";
            this.grpPageSize.Size = new System.Drawing.Size(306, 48);
            this.grpPageSize.TabIndex = 0;
            this.grpPageSize.TabStop = false;
            this.grpPageSize.Text = "";
            // 
            // btnManageP
            // 
            this.btnManageP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnManageP.FlatAppearance.BorderSize = 0;
            this.btnManageP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManageP.ForeColor = System.Drawing.Color.White;
            this.btnManageP.Location = new System.Drawing.Point(119, 16);
            this.btnManageP.Name = "btnManageP";
            this.btnManageP.Size = new System.Drawing.Size(48, 23);
            this.btnManageP.TabIndex = 4;
            this.btnManageP.Text = "";
            this.btnManageP.UseVisualStyleBackColor = false;
            this.btnManageP.Click += new System.EventHandler(this.btnManageP_Click);
            // 
            // numManage
            // 
            this.numManage.Location = new System.Drawing.Point(70, 18);
            this.numManage.Maximum = new decimal(new int[] { 260, 0, 0, 0 });
            this.numManage.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numManage.Name = "numManage";
            this.numManage.Size = new System.Drawing.Size(42, 21);
            this.numManage.TabIndex = 3;
            this.numManage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblManage
            // 
            this.lblManage.AutoSize = true;
            this.lblManage.Location = new System.Drawing.Point(8, 24);
            this.lblManage.Name = "lblManage";
            this.lblManage.Size = new System.Drawing.Size(65, 12);
            this.lblManage.TabIndex = 0;
            this.lblManage.Text = "";
            // 
            // numGoods
            // 
            this.numGoods.Location = new System.Drawing.Point(48, -2);
            this.numGoods.Maximum = new decimal(new int[] { 260, 0, 0, 0 });
            this.numGoods.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numGoods.Name = "numGoods";
            this.numGoods.Size = new System.Drawing.Size(39, 21);
            this.numGoods.TabIndex = 5;
            this.numGoods.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.Location = new System.Drawing.Point(-16, 4);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(65, 12);
            this.lblGoods.TabIndex = 1;
            this.lblGoods.Text = "";
            // 
            // btnGoodsP
            // 
            this.btnGoodsP.BackColor = System.Drawing.SystemColors.Control;
            this.btnGoodsP.FlatAppearance.BorderSize = 0;
            this.btnGoodsP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGoodsP.Location = new System.Drawing.Point(95, -2);
            this.btnGoodsP.Name = "btnGoodsP";
            this.btnGoodsP.Size = new System.Drawing.Size(47, 23);
            this.btnGoodsP.TabIndex = 6;
            this.btnGoodsP.Text = "";
            this.btnGoodsP.UseVisualStyleBackColor = false;
            this.btnGoodsP.Click += new System.EventHandler(this.btnGoodsP_Click);
            // 
            // grpColor
            // 
            this.grpColor.Controls.Add(this.tx02Clear);
            this.grpColor.Controls.Add(this.tx02P);
            this.grpColor.Controls.Add(this.txt02);
            this.grpColor.Controls.Add(this.lbl02);
            this.grpColor.Controls.Add(this.chkIsBorderNone);
            this.grpColor.Controls.Add(this.btnHeadFColorClear);
            this.grpColor.Controls.Add(this.btnHeadFColorP);
            this.grpColor.Controls.Add(this.txtGridHeadFColor);
            this.grpColor.Controls.Add(this.lblGridHeadFColor);
            this.grpColor.Controls.Add(this.btnGridBgColorClear);
            this.grpColor.Controls.Add(this.btnGridBgColorP);
            this.grpColor.Controls.Add(this.txtGridHeadBGColor);
            this.grpColor.Controls.Add(this.lblGridHeadBGColor);
            this.grpColor.Controls.Add(this.btnGridFColorClear);
            this.grpColor.Controls.Add(this.btnGridFColorP);
            this.grpColor.Controls.Add(this.txtGridFColor);
            this.grpColor.Controls.Add(this.lblGridFColor);
            this.grpColor.Controls.Add(this.btnGridBgClear);
            this.grpColor.Controls.Add(this.btnGridBgP);
            this.grpColor.Controls.Add(this.txtGridBGColor);
            this.grpColor.Controls.Add(this.lblGridBGColor);
            this.grpColor.Controls.Add(this.btnGridLineClear);
            this.grpColor.Controls.Add(this.btnGridLineP);
            this.grpColor.Controls.Add(this.txtGridColor);
            this.grpColor.Controls.Add(this.lblGridColor);
            this.grpColor.Controls.Add(this.btnForecolorBright);
            this.grpColor.Controls.Add(this.btnFColorSeP);
            this.grpColor.Controls.Add(this.txtfcolorse);
            this.grpColor.Controls.Add(this.lblfcolorse);
            this.grpColor.Controls.Add(this.btnSelectedf);
            this.grpColor.Controls.Add(this.btnSelectedfP);
            this.grpColor.Controls.Add(this.txtfcolor);
            this.grpColor.Controls.Add(this.lblfcolor);
            this.grpColor.Controls.Add(this.btnSelectedbg);
            this.grpColor.Controls.Add(this.btnDownbg);
            this.grpColor.Controls.Add(this.btnNormalbg);
            this.grpColor.Controls.Add(this.btnSelectedbgP);
            this.grpColor.Controls.Add(this.btnDownbgP);
            this.grpColor.Controls.Add(this.btnNormalbgP);
            this.grpColor.Controls.Add(this.txtbgcolorSe);
            this.grpColor.Controls.Add(this.txtbgcolorT);
            this.grpColor.Controls.Add(this.txtbgcolor);
            this.grpColor.Controls.Add(this.lblbgcolorSe);
            this.grpColor.Controls.Add(this.lblbgcolorT);
            this.grpColor.Controls.Add(this.lblbgcolor);
            this.grpColor.Location = new System.Drawing.Point(12, 12);
            this.grpColor.Name = "grpColor";
            this.grpColor.Size = new System.Drawing.Size(318, 355);
            this.grpColor.TabIndex = 1;
            this.grpColor.TabStop = false;
            this.grpColor.Text = "";
            // 
            // tx02Clear
            // 
            this.tx02Clear.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.tx02Clear.FlatAppearance.BorderSize = 0;
            this.tx02Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tx02Clear.ForeColor = System.Drawing.Color.White;
            this.tx02Clear.Location = new System.Drawing.Point(265, 154);
            this.tx02Clear.Name = "tx02Clear";
            this.tx02Clear.Size = new System.Drawing.Size(47, 23);
            this.tx02Clear.TabIndex = 56;
            this.tx02Clear.Text = "";
            this.tx02Clear.UseVisualStyleBackColor = false;
            this.tx02Clear.Click += new System.EventHandler(this.tx02Clear_Click);
            // 
            // tx02P
            // 
            this.tx02P.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.tx02P.FlatAppearance.BorderSize = 0;
            this.tx02P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tx02P.ForeColor = System.Drawing.Color.White;
            this.tx02P.Location = new System.Drawing.Point(208, 154);
            this.tx02P.Name = "tx02P";
            this.tx02P.Size = new System.Drawing.Size(49, 23);
            this.tx02P.TabIndex = 55;
            this.tx02P.Text = "";
            this.tx02P.UseVisualStyleBackColor = false;
            this.tx02P.Click += new System.EventHandler(this.tx02P_Click);
            // 
            // txt02
            // 
            this.txt02.BackColor = System.Drawing.Color.White;
            this.txt02.BorderColor = System.Drawing.Color.Black;
            this.txt02.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt02.Location = new System.Drawing.Point(113, 155);
            this.txt02.Name = "txt02";
            this.txt02.ReadOnly = true;
            this.txt02.Size = new System.Drawing.Size(87, 21);
            this.txt02.TabIndex = 58;
            this.txt02.TabStop = false;
            // 
            // lbl02
            // 
            this.lbl02.AutoSize = true;
            this.lbl02.Location = new System.Drawing.Point(6, 160);
            this.lbl02.Name = "lbl02";
            this.lbl02.Size = new System.Drawing.Size(113, 12);
            this.lbl02.TabIndex = 57;
            this.lbl02.Text = "";
            // 
            // chkIsBorderNone
            // 
            this.chkIsBorderNone.AutoSize = true;
            this.chkIsBorderNone.Location = new System.Drawing.Point(113, 329);
            this.chkIsBorderNone.Name = "chkIsBorderNone";
            this.chkIsBorderNone.Size = new System.Drawing.Size(144, 16);
            this.chkIsBorderNone.TabIndex = 46;
            this.chkIsBorderNone.Text = "";
            this.chkIsBorderNone.UseVisualStyleBackColor = true;
            // 
            // btnHeadFColorClear
            // 
            this.btnHeadFColorClear.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnHeadFColorClear.FlatAppearance.BorderSize = 0;
            this.btnHeadFColorClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHeadFColorClear.ForeColor = System.Drawing.Color.White;
            this.btnHeadFColorClear.Location = new System.Drawing.Point(265, 297);
            this.btnHeadFColorClear.Name = "btnHeadFColorClear";
            this.btnHeadFColorClear.Size = new System.Drawing.Size(47, 23);
            this.btnHeadFColorClear.TabIndex = 43;
            this.btnHeadFColorClear.Text = "";
            this.btnHeadFColorClear.UseVisualStyleBackColor = false;
            this.btnHeadFColorClear.Click += new System.EventHandler(this.btnHeadFColorClear_Click);
            // 
            // btnHeadFColorP
            // 
            this.btnHeadFColorP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnHeadFColorP.FlatAppearance.BorderSize = 0;
            this.btnHeadFColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHeadFColorP.ForeColor = System.Drawing.Color.White;
            this.btnHeadFColorP.Location = new System.Drawing.Point(208, 297);
            this.btnHeadFColorP.Name = "btnHeadFColorP";
            this.btnHeadFColorP.Size = new System.Drawing.Size(49, 23);
            this.btnHeadFColorP.TabIndex = 42;
            this.btnHeadFColorP.Text = "";
            this.btnHeadFColorP.UseVisualStyleBackColor = false;
            this.btnHeadFColorP.Click += new System.EventHandler(this.btnHeadFColorP_Click);
            // 
            // txtGridHeadFColor
            // 
            this.txtGridHeadFColor.BackColor = System.Drawing.Color.White;
            this.txtGridHeadFColor.BorderColor = System.Drawing.Color.Black;
            this.txtGridHeadFColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGridHeadFColor.Location = new System.Drawing.Point(113, 298);
            this.txtGridHeadFColor.Name = "txtGridHeadFColor";
            this.txtGridHeadFColor.ReadOnly = true;
            this.txtGridHeadFColor.Size = new System.Drawing.Size(87, 21);
            this.txtGridHeadFColor.TabIndex = 45;
            this.txtGridHeadFColor.TabStop = false;
            // 
            // lblGridHeadFColor
            // 
            this.lblGridHeadFColor.AutoSize = true;
            this.lblGridHeadFColor.Location = new System.Drawing.Point(5, 303);
            this.lblGridHeadFColor.Name = "lblGridHeadFColor";
            this.lblGridHeadFColor.Size = new System.Drawing.Size(113, 12);
            this.lblGridHeadFColor.TabIndex = 44;
            this.lblGridHeadFColor.Text = "";
            // 
            // btnGridBgColorClear
            // 
            this.btnGridBgColorClear.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnGridBgColorClear.FlatAppearance.BorderSize = 0;
            this.btnGridBgColorClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridBgColorClear.ForeColor = System.Drawing.Color.White;
            this.btnGridBgColorClear.Location = new System.Drawing.Point(265, 269);
            this.btnGridBgColorClear.Name = "btnGridBgColorClear";
            this.btnGridBgColorClear.Size = new System.Drawing.Size(47, 23);
            this.btnGridBgColorClear.TabIndex = 41;
            this.btnGridBgColorClear.Text = "";
            this.btnGridBgColorClear.UseVisualStyleBackColor = false;
            this.btnGridBgColorClear.Click += new System.EventHandler(this.btnGridBgColorClear_Click);
            // 
            // btnGridBgColorP
            // 
            this.btnGridBgColorP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnGridBgColorP.FlatAppearance.BorderSize = 0;
            this.btnGridBgColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridBgColorP.ForeColor = System.Drawing.Color.White;
            this.btnGridBgColorP.Location = new System.Drawing.Point(208, 269);
            this.btnGridBgColorP.Name = "btnGridBgColorP";
            this.btnGridBgColorP.Size = new System.Drawing.Size(49, 23);
            this.btnGridBgColorP.TabIndex = 40;
            this.btnGridBgColorP.Text = "";
            this.btnGridBgColorP.UseVisualStyleBackColor = false;
            this.btnGridBgColorP.Click += new System.EventHandler(this.btnGridBgColorP_Click);
            // 
            // txtGridHeadBGColor
            // 
            this.txtGridHeadBGColor.BackColor = System.Drawing.Color.White;
            this.txtGridHeadBGColor.BorderColor = System.Drawing.Color.Black;
            this.txtGridHeadBGColor.Location = new System.Drawing.Point(113, 270);
            this.txtGridHeadBGColor.Name = "txtGridHeadBGColor";
            this.txtGridHeadBGColor.ReadOnly = true;
            this.txtGridHeadBGColor.Size = new System.Drawing.Size(87, 21);
            this.txtGridHeadBGColor.TabIndex = 39;
            this.txtGridHeadBGColor.TabStop = false;
            // 
            // lblGridHeadBGColor
            // 
            this.lblGridHeadBGColor.AutoSize = true;
            this.lblGridHeadBGColor.Location = new System.Drawing.Point(5, 275);
            this.lblGridHeadBGColor.Name = "lblGridHeadBGColor";
            this.lblGridHeadBGColor.Size = new System.Drawing.Size(113, 12);
            this.lblGridHeadBGColor.TabIndex = 38;
            this.lblGridHeadBGColor.Text = "";
            // 
            // btnGridFColorClear
            // 
            this.btnGridFColorClear.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnGridFColorClear.FlatAppearance.BorderSize = 0;
            this.btnGridFColorClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridFColorClear.ForeColor = System.Drawing.Color.White;
            this.btnGridFColorClear.Location = new System.Drawing.Point(265, 240);
            this.btnGridFColorClear.Name = "btnGridFColorClear";
            this.btnGridFColorClear.Size = new System.Drawing.Size(47, 23);
            this.btnGridFColorClear.TabIndex = 35;
            this.btnGridFColorClear.Text = "";
            this.btnGridFColorClear.UseVisualStyleBackColor = false;
            this.btnGridFColorClear.Click += new System.EventHandler(this.btnGridFColorClear_Click);
            // 
            // btnGridFColorP
            // 
            this.btnGridFColorP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnGridFColorP.FlatAppearance.BorderSize = 0;
            this.btnGridFColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridFColorP.ForeColor = System.Drawing.Color.White;
            this.btnGridFColorP.Location = new System.Drawing.Point(208, 240);
            this.btnGridFColorP.Name = "btnGridFColorP";
            this.btnGridFColorP.Size = new System.Drawing.Size(49, 23);
            this.btnGridFColorP.TabIndex = 34;
            this.btnGridFColorP.Text = "";
            this.btnGridFColorP.UseVisualStyleBackColor = false;
            this.btnGridFColorP.Click += new System.EventHandler(this.btnGridFColorP_Click);
            // 
            // txtGridFColor
            // 
            this.txtGridFColor.BackColor = System.Drawing.Color.White;
            this.txtGridFColor.BorderColor = System.Drawing.Color.Black;
            this.txtGridFColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGridFColor.Location = new System.Drawing.Point(113, 241);
            this.txtGridFColor.Name = "txtGridFColor";
            this.txtGridFColor.ReadOnly = true;
            this.txtGridFColor.Size = new System.Drawing.Size(87, 21);
            this.txtGridFColor.TabIndex = 37;
            this.txtGridFColor.TabStop = false;
            // 
            // lblGridFColor
            // 
            this.lblGridFColor.AutoSize = true;
            this.lblGridFColor.Location = new System.Drawing.Point(29, 246);
            this.lblGridFColor.Name = "lblGridFColor";
            this.lblGridFColor.Size = new System.Drawing.Size(89, 12);
            this.lblGridFColor.TabIndex = 36;
            this.lblGridFColor.Text = "";
            // 
            // btnGridBgClear
            // 
            this.btnGridBgClear.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnGridBgClear.FlatAppearance.BorderSize = 0;
            this.btnGridBgClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridBgClear.ForeColor = System.Drawing.Color.White;
            this.btnGridBgClear.Location = new System.Drawing.Point(265, 212);
            this.btnGridBgClear.Name = "btnGridBgClear";
            this.btnGridBgClear.Size = new System.Drawing.Size(47, 23);
            this.btnGridBgClear.TabIndex = 33;
            this.btnGridBgClear.Text = "";
            this.btnGridBgClear.UseVisualStyleBackColor = false;
            this.btnGridBgClear.Click += new System.EventHandler(this.btnGridBgClear_Click);
            // 
            // btnGridBgP
            // 
            this.btnGridBgP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnGridBgP.FlatAppearance.BorderSize = 0;
            this.btnGridBgP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridBgP.ForeColor = System.Drawing.Color.White;
            this.btnGridBgP.Location = new System.Drawing.Point(208, 212);
            this.btnGridBgP.Name = "btnGridBgP";
            this.btnGridBgP.Size = new System.Drawing.Size(49, 23);
            this.btnGridBgP.TabIndex = 32;
            this.btnGridBgP.Text = "";
            this.btnGridBgP.UseVisualStyleBackColor = false;
            this.btnGridBgP.Click += new System.EventHandler(this.btnGridBgP_Click);
            // 
            // txtGridBGColor
            // 
            this.txtGridBGColor.BackColor = System.Drawing.Color.White;
            this.txtGridBGColor.BorderColor = System.Drawing.Color.Black;
            this.txtGridBGColor.Location = new System.Drawing.Point(113, 213);
            this.txtGridBGColor.Name = "txtGridBGColor";
            this.txtGridBGColor.ReadOnly = true;
            this.txtGridBGColor.Size = new System.Drawing.Size(87, 21);
            this.txtGridBGColor.TabIndex = 31;
            this.txtGridBGColor.TabStop = false;
            // 
            // lblGridBGColor
            // 
            this.lblGridBGColor.AutoSize = true;
            this.lblGridBGColor.Location = new System.Drawing.Point(29, 218);
            this.lblGridBGColor.Name = "lblGridBGColor";
            this.lblGridBGColor.Size = new System.Drawing.Size(89, 12);
            this.lblGridBGColor.TabIndex = 30;
            this.lblGridBGColor.Text = "";
            // 
            // btnGridLineClear
            // 
            this.btnGridLineClear.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnGridLineClear.FlatAppearance.BorderSize = 0;
            this.btnGridLineClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridLineClear.ForeColor = System.Drawing.Color.White;
            this.btnGridLineClear.Location = new System.Drawing.Point(265, 183);
            this.btnGridLineClear.Name = "btnGridLineClear";
            this.btnGridLineClear.Size = new System.Drawing.Size(47, 23);
            this.btnGridLineClear.TabIndex = 27;
            this.btnGridLineClear.Text = "";
            this.btnGridLineClear.UseVisualStyleBackColor = false;
            this.btnGridLineClear.Click += new System.EventHandler(this.btnGridLineClear_Click);
            // 
            // btnGridLineP
            // 
            this.btnGridLineP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnGridLineP.FlatAppearance.BorderSize = 0;
            this.btnGridLineP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGridLineP.ForeColor = System.Drawing.Color.White;
            this.btnGridLineP.Location = new System.Drawing.Point(208, 183);
            this.btnGridLineP.Name = "btnGridLineP";
            this.btnGridLineP.Size = new System.Drawing.Size(49, 23);
            this.btnGridLineP.TabIndex = 26;
            this.btnGridLineP.Text = "";
            this.btnGridLineP.UseVisualStyleBackColor = false;
            this.btnGridLineP.Click += new System.EventHandler(this.btnGridLineP_Click);
            // 
            // txtGridColor
            // 
            this.txtGridColor.BackColor = System.Drawing.Color.White;
            this.txtGridColor.BorderColor = System.Drawing.Color.Black;
            this.txtGridColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGridColor.Location = new System.Drawing.Point(113, 184);
            this.txtGridColor.Name = "txtGridColor";
            this.txtGridColor.ReadOnly = true;
            this.txtGridColor.Size = new System.Drawing.Size(87, 21);
            this.txtGridColor.TabIndex = 29;
            this.txtGridColor.TabStop = false;
            // 
            // lblGridColor
            // 
            this.lblGridColor.AutoSize = true;
            this.lblGridColor.Location = new System.Drawing.Point(6, 189);
            this.lblGridColor.Name = "lblGridColor";
            this.lblGridColor.Size = new System.Drawing.Size(113, 12);
            this.lblGridColor.TabIndex = 28;
            this.lblGridColor.Text = "";
            // 
            // btnForecolorBright
            // 
            this.btnForecolorBright.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnForecolorBright.FlatAppearance.BorderSize = 0;
            this.btnForecolorBright.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForecolorBright.ForeColor = System.Drawing.Color.White;
            this.btnForecolorBright.Location = new System.Drawing.Point(265, 126);
            this.btnForecolorBright.Name = "btnForecolorBright";
            this.btnForecolorBright.Size = new System.Drawing.Size(47, 23);
            this.btnForecolorBright.TabIndex = 16;
            this.btnForecolorBright.Text = "";
            this.btnForecolorBright.UseVisualStyleBackColor = false;
            this.btnForecolorBright.Click += new System.EventHandler(this.btnForecolorBright_Click);
            // 
            // btnFColorSeP
            // 
            this.btnFColorSeP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnFColorSeP.FlatAppearance.BorderSize = 0;
            this.btnFColorSeP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFColorSeP.ForeColor = System.Drawing.Color.White;
            this.btnFColorSeP.Location = new System.Drawing.Point(208, 126);
            this.btnFColorSeP.Name = "btnFColorSeP";
            this.btnFColorSeP.Size = new System.Drawing.Size(49, 23);
            this.btnFColorSeP.TabIndex = 15;
            this.btnFColorSeP.Text = "";
            this.btnFColorSeP.UseVisualStyleBackColor = false;
            this.btnFColorSeP.Click += new System.EventHandler(this.btnFColorSeP_Click);
            // 
            // txtfcolorse
            // 
            this.txtfcolorse.BackColor = System.Drawing.Color.White;
            this.txtfcolorse.BorderColor = System.Drawing.Color.Black;
            this.txtfcolorse.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtfcolorse.Location = new System.Drawing.Point(113, 127);
            this.txtfcolorse.Name = "txtfcolorse";
            this.txtfcolorse.ReadOnly = true;
            this.txtfcolorse.Size = new System.Drawing.Size(87, 21);
            this.txtfcolorse.TabIndex = 21;
            this.txtfcolorse.TabStop = false;
            // 
            // lblfcolorse
            // 
            this.lblfcolorse.AutoSize = true;
            this.lblfcolorse.Location = new System.Drawing.Point(6, 132);
            this.lblfcolorse.Name = "lblfcolorse";
            this.lblfcolorse.Size = new System.Drawing.Size(113, 12);
            this.lblfcolorse.TabIndex = 20;
            this.lblfcolorse.Text = "";
            // 
            // btnSelectedf
            // 
            this.btnSelectedf.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSelectedf.FlatAppearance.BorderSize = 0;
            this.btnSelectedf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectedf.ForeColor = System.Drawing.Color.White;
            this.btnSelectedf.Location = new System.Drawing.Point(265, 71);
            this.btnSelectedf.Name = "btnSelectedf";
            this.btnSelectedf.Size = new System.Drawing.Size(47, 23);
            this.btnSelectedf.TabIndex = 12;
            this.btnSelectedf.Text = "";
            this.btnSelectedf.UseVisualStyleBackColor = false;
            this.btnSelectedf.Click += new System.EventHandler(this.btnSelectedf_Click);
            // 
            // btnSelectedfP
            // 
            this.btnSelectedfP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSelectedfP.FlatAppearance.BorderSize = 0;
            this.btnSelectedfP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectedfP.ForeColor = System.Drawing.Color.White;
            this.btnSelectedfP.Location = new System.Drawing.Point(208, 71);
            this.btnSelectedfP.Name = "btnSelectedfP";
            this.btnSelectedfP.Size = new System.Drawing.Size(49, 23);
            this.btnSelectedfP.TabIndex = 11;
            this.btnSelectedfP.Text = "";
            this.btnSelectedfP.UseVisualStyleBackColor = false;
            this.btnSelectedfP.Click += new System.EventHandler(this.btnSelectedfP_Click);
            // 
            // txtfcolor
            // 
            this.txtfcolor.BackColor = System.Drawing.Color.White;
            this.txtfcolor.BorderColor = System.Drawing.Color.Black;
            this.txtfcolor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtfcolor.Location = new System.Drawing.Point(113, 72);
            this.txtfcolor.Name = "txtfcolor";
            this.txtfcolor.ReadOnly = true;
            this.txtfcolor.Size = new System.Drawing.Size(87, 21);
            this.txtfcolor.TabIndex = 13;
            this.txtfcolor.TabStop = false;
            // 
            // lblfcolor
            // 
            this.lblfcolor.AutoSize = true;
            this.lblfcolor.Location = new System.Drawing.Point(29, 77);
            this.lblfcolor.Name = "lblfcolor";
            this.lblfcolor.Size = new System.Drawing.Size(89, 12);
            this.lblfcolor.TabIndex = 12;
            this.lblfcolor.Text = "";
            // 
            // btnSelectedbg
            // 
            this.btnSelectedbg.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSelectedbg.FlatAppearance.BorderSize = 0;
            this.btnSelectedbg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectedbg.ForeColor = System.Drawing.Color.White;
            this.btnSelectedbg.Location = new System.Drawing.Point(265, 99);
            this.btnSelectedbg.Name = "btnSelectedbg";
            this.btnSelectedbg.Size = new System.Drawing.Size(47, 23);
            this.btnSelectedbg.TabIndex = 14;
            this.btnSelectedbg.Text = "";
            this.btnSelectedbg.UseVisualStyleBackColor = false;
            this.btnSelectedbg.Click += new System.EventHandler(this.btnSelectedbg_Click);
            // 
            // btnDownbg
            // 
            this.btnDownbg.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnDownbg.FlatAppearance.BorderSize = 0;
            this.btnDownbg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownbg.ForeColor = System.Drawing.Color.White;
            this.btnDownbg.Location = new System.Drawing.Point(265, 43);
            this.btnDownbg.Name = "btnDownbg";
            this.btnDownbg.Size = new System.Drawing.Size(47, 23);
            this.btnDownbg.TabIndex = 10;
            this.btnDownbg.Text = "";
            this.btnDownbg.UseVisualStyleBackColor = false;
            this.btnDownbg.Click += new System.EventHandler(this.btnDownbg_Click);
            // 
            // btnNormalbg
            // 
            this.btnNormalbg.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnNormalbg.FlatAppearance.BorderSize = 0;
            this.btnNormalbg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormalbg.ForeColor = System.Drawing.Color.White;
            this.btnNormalbg.Location = new System.Drawing.Point(265, 16);
            this.btnNormalbg.Name = "btnNormalbg";
            this.btnNormalbg.Size = new System.Drawing.Size(47, 23);
            this.btnNormalbg.TabIndex = 8;
            this.btnNormalbg.Text = "";
            this.btnNormalbg.UseVisualStyleBackColor = false;
            this.btnNormalbg.Click += new System.EventHandler(this.btnNormalbg_Click);
            // 
            // btnSelectedbgP
            // 
            this.btnSelectedbgP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSelectedbgP.FlatAppearance.BorderSize = 0;
            this.btnSelectedbgP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectedbgP.ForeColor = System.Drawing.Color.White;
            this.btnSelectedbgP.Location = new System.Drawing.Point(208, 99);
            this.btnSelectedbgP.Name = "btnSelectedbgP";
            this.btnSelectedbgP.Size = new System.Drawing.Size(49, 23);
            this.btnSelectedbgP.TabIndex = 13;
            this.btnSelectedbgP.Text = "";
            this.btnSelectedbgP.UseVisualStyleBackColor = false;
            this.btnSelectedbgP.Click += new System.EventHandler(this.btnSelectedbgP_Click);
            // 
            // btnDownbgP
            // 
            this.btnDownbgP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnDownbgP.FlatAppearance.BorderSize = 0;
            this.btnDownbgP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDownbgP.ForeColor = System.Drawing.Color.White;
            this.btnDownbgP.Location = new System.Drawing.Point(208, 43);
            this.btnDownbgP.Name = "btnDownbgP";
            this.btnDownbgP.Size = new System.Drawing.Size(49, 23);
            this.btnDownbgP.TabIndex = 9;
            this.btnDownbgP.Text = "";
            this.btnDownbgP.UseVisualStyleBackColor = false;
            this.btnDownbgP.Click += new System.EventHandler(this.btnDownbgP_Click);
            // 
            // btnNormalbgP
            // 
            this.btnNormalbgP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnNormalbgP.FlatAppearance.BorderSize = 0;
            this.btnNormalbgP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNormalbgP.ForeColor = System.Drawing.Color.White;
            this.btnNormalbgP.Location = new System.Drawing.Point(208, 16);
            this.btnNormalbgP.Name = "btnNormalbgP";
            this.btnNormalbgP.Size = new System.Drawing.Size(49, 23);
            this.btnNormalbgP.TabIndex = 7;
            this.btnNormalbgP.Text = "";
            this.btnNormalbgP.UseVisualStyleBackColor = false;
            this.btnNormalbgP.Click += new System.EventHandler(this.btnNormalbgP_Click);
            // 
            // txtbgcolorSe
            // 
            this.txtbgcolorSe.BackColor = System.Drawing.Color.White;
            this.txtbgcolorSe.BorderColor = System.Drawing.Color.Black;
            this.txtbgcolorSe.Location = new System.Drawing.Point(113, 100);
            this.txtbgcolorSe.Name = "txtbgcolorSe";
            this.txtbgcolorSe.ReadOnly = true;
            this.txtbgcolorSe.Size = new System.Drawing.Size(87, 21);
            this.txtbgcolorSe.TabIndex = 5;
            this.txtbgcolorSe.TabStop = false;
            // 
            // txtbgcolorT
            // 
            this.txtbgcolorT.BackColor = System.Drawing.Color.White;
            this.txtbgcolorT.BorderColor = System.Drawing.Color.Black;
            this.txtbgcolorT.Location = new System.Drawing.Point(113, 44);
            this.txtbgcolorT.Name = "txtbgcolorT";
            this.txtbgcolorT.ReadOnly = true;
            this.txtbgcolorT.Size = new System.Drawing.Size(87, 21);
            this.txtbgcolorT.TabIndex = 4;
            this.txtbgcolorT.TabStop = false;
            // 
            // txtbgcolor
            // 
            this.txtbgcolor.BackColor = System.Drawing.Color.White;
            this.txtbgcolor.BorderColor = System.Drawing.Color.Black;
            this.txtbgcolor.Location = new System.Drawing.Point(113, 18);
            this.txtbgcolor.Name = "txtbgcolor";
            this.txtbgcolor.ReadOnly = true;
            this.txtbgcolor.Size = new System.Drawing.Size(87, 21);
            this.txtbgcolor.TabIndex = 3;
            this.txtbgcolor.TabStop = false;
            // 
            // lblbgcolorSe
            // 
            this.lblbgcolorSe.AutoSize = true;
            this.lblbgcolorSe.Location = new System.Drawing.Point(6, 105);
            this.lblbgcolorSe.Name = "lblbgcolorSe";
            this.lblbgcolorSe.Size = new System.Drawing.Size(113, 12);
            this.lblbgcolorSe.TabIndex = 2;
            this.lblbgcolorSe.Text = "";
            // 
            // lblbgcolorT
            // 
            this.lblbgcolorT.AutoSize = true;
            this.lblbgcolorT.Location = new System.Drawing.Point(18, 50);
            this.lblbgcolorT.Name = "lblbgcolorT";
            this.lblbgcolorT.Size = new System.Drawing.Size(101, 12);
            this.lblbgcolorT.TabIndex = 1;
            this.lblbgcolorT.Text = "";
            // 
            // lblbgcolor
            // 
            this.lblbgcolor.AutoSize = true;
            this.lblbgcolor.Location = new System.Drawing.Point(18, 24);
            this.lblbgcolor.Name = "lblbgcolor";
            this.lblbgcolor.Size = new System.Drawing.Size(101, 12);
            this.lblbgcolor.TabIndex = 0;
            this.lblbgcolor.Text = "";
            // 
            // btnTipMsgColorClear
            // 
            this.btnTipMsgColorClear.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnTipMsgColorClear.FlatAppearance.BorderSize = 0;
            this.btnTipMsgColorClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipMsgColorClear.ForeColor = System.Drawing.Color.White;
            this.btnTipMsgColorClear.Location = new System.Drawing.Point(249, 129);
            this.btnTipMsgColorClear.Name = "btnTipMsgColorClear";
            this.btnTipMsgColorClear.Size = new System.Drawing.Size(47, 23);
            this.btnTipMsgColorClear.TabIndex = 23;
            this.btnTipMsgColorClear.Text = "";
            this.btnTipMsgColorClear.UseVisualStyleBackColor = false;
            this.btnTipMsgColorClear.Click += new System.EventHandler(this.btnTipMsgColorClear_Click);
            // 
            // btnTipMsgColorP
            // 
            this.btnTipMsgColorP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnTipMsgColorP.FlatAppearance.BorderSize = 0;
            this.btnTipMsgColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTipMsgColorP.ForeColor = System.Drawing.Color.White;
            this.btnTipMsgColorP.Location = new System.Drawing.Point(192, 129);
            this.btnTipMsgColorP.Name = "btnTipMsgColorP";
            this.btnTipMsgColorP.Size = new System.Drawing.Size(49, 23);
            this.btnTipMsgColorP.TabIndex = 22;
            this.btnTipMsgColorP.Text = "";
            this.btnTipMsgColorP.UseVisualStyleBackColor = false;
            this.btnTipMsgColorP.Click += new System.EventHandler(this.btnTipMsgColorP_Click);
            // 
            // lblTipMsgColor
            // 
            this.lblTipMsgColor.AutoSize = true;
            this.lblTipMsgColor.Location = new System.Drawing.Point(19, 135);
            this.lblTipMsgColor.Name = "lblTipMsgColor";
            this.lblTipMsgColor.Size = new System.Drawing.Size(113, 12);
            this.lblTipMsgColor.TabIndex = 24;
            this.lblTipMsgColor.Text = "";
            // 
            // btnBrightBackMe
            // 
            this.btnBrightBackMe.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnBrightBackMe.FlatAppearance.BorderSize = 0;
            this.btnBrightBackMe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrightBackMe.ForeColor = System.Drawing.Color.White;
            this.btnBrightBackMe.Location = new System.Drawing.Point(249, 14);
            this.btnBrightBackMe.Name = "btnBrightBackMe";
            this.btnBrightBackMe.Size = new System.Drawing.Size(47, 23);
            this.btnBrightBackMe.TabIndex = 24;
            this.btnBrightBackMe.Text = "";
            this.btnBrightBackMe.UseVisualStyleBackColor = false;
            this.btnBrightBackMe.Click += new System.EventHandler(this.btnBrightBackMe_Click);
            // 
            // btnMeColorP
            // 
            this.btnMeColorP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnMeColorP.FlatAppearance.BorderSize = 0;
            this.btnMeColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMeColorP.ForeColor = System.Drawing.Color.White;
            this.btnMeColorP.Location = new System.Drawing.Point(192, 14);
            this.btnMeColorP.Name = "btnMeColorP";
            this.btnMeColorP.Size = new System.Drawing.Size(49, 23);
            this.btnMeColorP.TabIndex = 23;
            this.btnMeColorP.Text = "";
            this.btnMeColorP.UseVisualStyleBackColor = false;
            this.btnMeColorP.Click += new System.EventHandler(this.btnMeColorP_Click);
            // 
            // lblbgme
            // 
            this.lblbgme.AutoSize = true;
            this.lblbgme.Location = new System.Drawing.Point(17, 21);
            this.lblbgme.Name = "lblbgme";
            this.lblbgme.Size = new System.Drawing.Size(113, 12);
            this.lblbgme.TabIndex = 16;
            this.lblbgme.Text = "";
            // 
            // grpBottom
            // 
            this.grpBottom.Controls.Add(this.grpTheme);
            this.grpBottom.Controls.Add(this.btnDateFormat);
            this.grpBottom.Controls.Add(this.btnOK);
            this.grpBottom.Controls.Add(this.grpLoad);
            this.grpBottom.Controls.Add(this.btnHomeFColorClear);
            this.grpBottom.Controls.Add(this.btnCancle);
            this.grpBottom.Controls.Add(this.btnHomeFColorP);
            this.grpBottom.Controls.Add(this.grpReport);
            this.grpBottom.Controls.Add(this.txtHomeFColor);
            this.grpBottom.Controls.Add(this.lblHomeFColor);
            this.grpBottom.Location = new System.Drawing.Point(12, 368);
            this.grpBottom.Name = "grpBottom";
            this.grpBottom.Size = new System.Drawing.Size(630, 44);
            this.grpBottom.TabIndex = 2;
            this.grpBottom.TabStop = false;
            // 
            // grpTheme
            // 
            this.grpTheme.Controls.Add(this.btnInClear);
            this.grpTheme.Controls.Add(this.grpButton);
            this.grpTheme.Controls.Add(this.btnInP);
            this.grpTheme.Controls.Add(this.chkDarkMode);
            this.grpTheme.Controls.Add(this.txtInBGColor);
            this.grpTheme.Controls.Add(this.btnSet);
            this.grpTheme.Controls.Add(this.lblInBGColor);
            this.grpTheme.Controls.Add(this.ddlProj);
            this.grpTheme.Controls.Add(this.lblProj);
            this.grpTheme.Controls.Add(this.btnHomeBgColorP);
            this.grpTheme.Controls.Add(this.btnHomeBgColorClear);
            this.grpTheme.Controls.Add(this.txtHomeBgColor);
            this.grpTheme.Location = new System.Drawing.Point(20, 15);
            this.grpTheme.Name = "grpTheme";
            this.grpTheme.Size = new System.Drawing.Size(306, 20);
            this.grpTheme.TabIndex = 7;
            this.grpTheme.TabStop = false;
            this.grpTheme.Text = "";
            this.grpTheme.Visible = false;
            // 
            // btnInClear
            // 
            this.btnInClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnInClear.FlatAppearance.BorderSize = 0;
            this.btnInClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInClear.Location = new System.Drawing.Point(225, -3);
            this.btnInClear.Name = "btnInClear";
            this.btnInClear.Size = new System.Drawing.Size(47, 23);
            this.btnInClear.TabIndex = 43;
            this.btnInClear.Text = "";
            this.btnInClear.UseVisualStyleBackColor = false;
            this.btnInClear.Visible = false;
            this.btnInClear.Click += new System.EventHandler(this.btnInClear_Click);
            // 
            // grpButton
            // 
            this.grpButton.Controls.Add(this.btnButtonForeColorClear);
            this.grpButton.Controls.Add(this.numGoods);
            this.grpButton.Controls.Add(this.lblGoods);
            this.grpButton.Controls.Add(this.btnButtonForeColorP);
            this.grpButton.Controls.Add(this.btnGoodsP);
            this.grpButton.Controls.Add(this.txtForecolor);
            this.grpButton.Controls.Add(this.lblForecolor);
            this.grpButton.Controls.Add(this.btnBtnBgColorsClear);
            this.grpButton.Controls.Add(this.btnButtonBackColorP);
            this.grpButton.Controls.Add(this.txtBtnBgColor);
            this.grpButton.Controls.Add(this.lblHomeBgColor);
            this.grpButton.Controls.Add(this.lblBtnBgColor);
            this.grpButton.Location = new System.Drawing.Point(20, 4);
            this.grpButton.Name = "grpButton";
            this.grpButton.Size = new System.Drawing.Size(103, 16);
            this.grpButton.TabIndex = 6;
            this.grpButton.TabStop = false;
            this.grpButton.Text = "";
            this.grpButton.Visible = false;
            // 
            // btnButtonForeColorClear
            // 
            this.btnButtonForeColorClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnButtonForeColorClear.FlatAppearance.BorderSize = 0;
            this.btnButtonForeColorClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnButtonForeColorClear.Location = new System.Drawing.Point(571, 14);
            this.btnButtonForeColorClear.Name = "btnButtonForeColorClear";
            this.btnButtonForeColorClear.Size = new System.Drawing.Size(47, 23);
            this.btnButtonForeColorClear.TabIndex = 24;
            this.btnButtonForeColorClear.Text = "";
            this.btnButtonForeColorClear.UseVisualStyleBackColor = false;
            this.btnButtonForeColorClear.Click += new System.EventHandler(this.btnButtonForeColorClear_Click);
            // 
            // btnButtonForeColorP
            // 
            this.btnButtonForeColorP.BackColor = System.Drawing.SystemColors.Control;
            this.btnButtonForeColorP.FlatAppearance.BorderSize = 0;
            this.btnButtonForeColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnButtonForeColorP.Location = new System.Drawing.Point(514, 14);
            this.btnButtonForeColorP.Name = "btnButtonForeColorP";
            this.btnButtonForeColorP.Size = new System.Drawing.Size(49, 23);
            this.btnButtonForeColorP.TabIndex = 23;
            this.btnButtonForeColorP.Text = "";
            this.btnButtonForeColorP.UseVisualStyleBackColor = false;
            this.btnButtonForeColorP.Click += new System.EventHandler(this.btnButtonForeColorP_Click);
            // 
            // txtForecolor
            // 
            this.txtForecolor.BackColor = System.Drawing.Color.White;
            this.txtForecolor.BorderColor = System.Drawing.Color.Black;
            this.txtForecolor.Location = new System.Drawing.Point(419, 16);
            this.txtForecolor.Name = "txtForecolor";
            this.txtForecolor.ReadOnly = true;
            this.txtForecolor.Size = new System.Drawing.Size(87, 21);
            this.txtForecolor.TabIndex = 22;
            this.txtForecolor.TabStop = false;
            // 
            // lblForecolor
            // 
            this.lblForecolor.AutoSize = true;
            this.lblForecolor.Location = new System.Drawing.Point(324, 22);
            this.lblForecolor.Name = "lblForecolor";
            this.lblForecolor.Size = new System.Drawing.Size(89, 12);
            this.lblForecolor.TabIndex = 21;
            this.lblForecolor.Text = "";
            // 
            // btnBtnBgColorsClear
            // 
            this.btnBtnBgColorsClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnBtnBgColorsClear.FlatAppearance.BorderSize = 0;
            this.btnBtnBgColorsClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBtnBgColorsClear.Location = new System.Drawing.Point(265, 17);
            this.btnBtnBgColorsClear.Name = "btnBtnBgColorsClear";
            this.btnBtnBgColorsClear.Size = new System.Drawing.Size(47, 23);
            this.btnBtnBgColorsClear.TabIndex = 20;
            this.btnBtnBgColorsClear.Text = "";
            this.btnBtnBgColorsClear.UseVisualStyleBackColor = false;
            this.btnBtnBgColorsClear.Click += new System.EventHandler(this.btnBtnBgColorsClear_Click);
            // 
            // btnButtonBackColorP
            // 
            this.btnButtonBackColorP.BackColor = System.Drawing.SystemColors.Control;
            this.btnButtonBackColorP.FlatAppearance.BorderSize = 0;
            this.btnButtonBackColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnButtonBackColorP.Location = new System.Drawing.Point(208, 17);
            this.btnButtonBackColorP.Name = "btnButtonBackColorP";
            this.btnButtonBackColorP.Size = new System.Drawing.Size(49, 23);
            this.btnButtonBackColorP.TabIndex = 19;
            this.btnButtonBackColorP.Text = "";
            this.btnButtonBackColorP.UseVisualStyleBackColor = false;
            this.btnButtonBackColorP.Click += new System.EventHandler(this.btnButtonBackColor_P_Click);
            // 
            // txtBtnBgColor
            // 
            this.txtBtnBgColor.BackColor = System.Drawing.Color.White;
            this.txtBtnBgColor.BorderColor = System.Drawing.Color.Black;
            this.txtBtnBgColor.Location = new System.Drawing.Point(113, 19);
            this.txtBtnBgColor.Name = "txtBtnBgColor";
            this.txtBtnBgColor.ReadOnly = true;
            this.txtBtnBgColor.Size = new System.Drawing.Size(87, 21);
            this.txtBtnBgColor.TabIndex = 18;
            this.txtBtnBgColor.TabStop = false;
            // 
            // lblHomeBgColor
            // 
            this.lblHomeBgColor.AutoSize = true;
            this.lblHomeBgColor.Location = new System.Drawing.Point(37, 2);
            this.lblHomeBgColor.Name = "lblHomeBgColor";
            this.lblHomeBgColor.Size = new System.Drawing.Size(89, 12);
            this.lblHomeBgColor.TabIndex = 36;
            this.lblHomeBgColor.Text = "";
            this.lblHomeBgColor.Visible = false;
            // 
            // lblBtnBgColor
            // 
            this.lblBtnBgColor.AutoSize = true;
            this.lblBtnBgColor.Location = new System.Drawing.Point(18, 25);
            this.lblBtnBgColor.Name = "lblBtnBgColor";
            this.lblBtnBgColor.Size = new System.Drawing.Size(89, 12);
            this.lblBtnBgColor.TabIndex = 17;
            this.lblBtnBgColor.Text = "";
            // 
            // btnInP
            // 
            this.btnInP.BackColor = System.Drawing.SystemColors.Control;
            this.btnInP.FlatAppearance.BorderSize = 0;
            this.btnInP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInP.Location = new System.Drawing.Point(171, -3);
            this.btnInP.Name = "btnInP";
            this.btnInP.Size = new System.Drawing.Size(49, 23);
            this.btnInP.TabIndex = 42;
            this.btnInP.Text = "";
            this.btnInP.UseVisualStyleBackColor = false;
            this.btnInP.Visible = false;
            this.btnInP.Click += new System.EventHandler(this.btnInP_Click);
            // 
            // chkDarkMode
            // 
            this.chkDarkMode.AutoSize = true;
            this.chkDarkMode.Location = new System.Drawing.Point(95, 46);
            this.chkDarkMode.Name = "chkDarkMode";
            this.chkDarkMode.Size = new System.Drawing.Size(144, 16);
            this.chkDarkMode.TabIndex = 47;
            this.chkDarkMode.Text = "";
            this.chkDarkMode.UseVisualStyleBackColor = true;
            // 
            // txtInBGColor
            // 
            this.txtInBGColor.BackColor = System.Drawing.Color.White;
            this.txtInBGColor.BorderColor = System.Drawing.Color.Black;
            this.txtInBGColor.Location = new System.Drawing.Point(113, 1);
            this.txtInBGColor.Name = "txtInBGColor";
            this.txtInBGColor.ReadOnly = true;
            this.txtInBGColor.Size = new System.Drawing.Size(61, 21);
            this.txtInBGColor.TabIndex = 45;
            this.txtInBGColor.TabStop = false;
            this.txtInBGColor.Visible = false;
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.SystemColors.Control;
            this.btnSet.FlatAppearance.BorderSize = 0;
            this.btnSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSet.Location = new System.Drawing.Point(222, 15);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(78, 23);
            this.btnSet.TabIndex = 25;
            this.btnSet.Text = "";
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lblInBGColor
            // 
            this.lblInBGColor.AutoSize = true;
            this.lblInBGColor.Location = new System.Drawing.Point(6, 4);
            this.lblInBGColor.Name = "lblInBGColor";
            this.lblInBGColor.Size = new System.Drawing.Size(101, 12);
            this.lblInBGColor.TabIndex = 44;
            this.lblInBGColor.Text = "";
            this.lblInBGColor.Visible = false;
            // 
            // ddlProj
            // 
            this.ddlProj.BackColor = System.Drawing.Color.White;
            this.ddlProj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlProj.FormattingEnabled = true;
            this.ddlProj.Items.AddRange(new object[] {
            "",
            ""});
            this.ddlProj.Location = new System.Drawing.Point(95, 17);
            this.ddlProj.Name = "ddlProj";
            this.ddlProj.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.ddlProj.Size = new System.Drawing.Size(121, 20);
            this.ddlProj.TabIndex = 0;
            // 
            // lblProj
            // 
            this.lblProj.AutoSize = true;
            this.lblProj.Location = new System.Drawing.Point(7, 22);
            this.lblProj.Name = "lblProj";
            this.lblProj.Size = new System.Drawing.Size(89, 12);
            this.lblProj.TabIndex = 22;
            this.lblProj.Text = "";
            // 
            // btnHomeBgColorP
            // 
            this.btnHomeBgColorP.BackColor = System.Drawing.SystemColors.Control;
            this.btnHomeBgColorP.FlatAppearance.BorderSize = 0;
            this.btnHomeBgColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomeBgColorP.Location = new System.Drawing.Point(206, -1);
            this.btnHomeBgColorP.Name = "btnHomeBgColorP";
            this.btnHomeBgColorP.Size = new System.Drawing.Size(49, 23);
            this.btnHomeBgColorP.TabIndex = 34;
            this.btnHomeBgColorP.Text = "";
            this.btnHomeBgColorP.UseVisualStyleBackColor = false;
            this.btnHomeBgColorP.Visible = false;
            this.btnHomeBgColorP.Click += new System.EventHandler(this.btnHomeBgColorP_Click);
            // 
            // btnHomeBgColorClear
            // 
            this.btnHomeBgColorClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnHomeBgColorClear.FlatAppearance.BorderSize = 0;
            this.btnHomeBgColorClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomeBgColorClear.Location = new System.Drawing.Point(261, -1);
            this.btnHomeBgColorClear.Name = "btnHomeBgColorClear";
            this.btnHomeBgColorClear.Size = new System.Drawing.Size(47, 23);
            this.btnHomeBgColorClear.TabIndex = 35;
            this.btnHomeBgColorClear.Text = "";
            this.btnHomeBgColorClear.UseVisualStyleBackColor = false;
            this.btnHomeBgColorClear.Visible = false;
            this.btnHomeBgColorClear.Click += new System.EventHandler(this.btnHomeBgColorClear_Click);
            // 
            // txtHomeBgColor
            // 
            this.txtHomeBgColor.BackColor = System.Drawing.Color.White;
            this.txtHomeBgColor.BorderColor = System.Drawing.Color.Black;
            this.txtHomeBgColor.Location = new System.Drawing.Point(139, 0);
            this.txtHomeBgColor.Name = "txtHomeBgColor";
            this.txtHomeBgColor.ReadOnly = true;
            this.txtHomeBgColor.Size = new System.Drawing.Size(61, 21);
            this.txtHomeBgColor.TabIndex = 37;
            this.txtHomeBgColor.TabStop = false;
            this.txtHomeBgColor.Visible = false;
            // 
            // btnDateFormat
            // 
            this.btnDateFormat.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnDateFormat.FlatAppearance.BorderSize = 0;
            this.btnDateFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDateFormat.ForeColor = System.Drawing.Color.White;
            this.btnDateFormat.Location = new System.Drawing.Point(343, 12);
            this.btnDateFormat.Name = "btnDateFormat";
            this.btnDateFormat.Size = new System.Drawing.Size(123, 23);
            this.btnDateFormat.TabIndex = 49;
            this.btnDateFormat.Text = "";
            this.btnDateFormat.UseVisualStyleBackColor = false;
            this.btnDateFormat.Click += new System.EventHandler(this.btnDateFormat_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::com.YW.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(472, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 29;
            this.btnOK.Text = "";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpLoad
            // 
            this.grpLoad.Controls.Add(this.cbkIsLoadCustomer);
            this.grpLoad.Controls.Add(this.lblIsLoadCustomer);
            this.grpLoad.Controls.Add(this.cbkIsLoadData);
            this.grpLoad.Controls.Add(this.lblLoadWeb);
            this.grpLoad.Controls.Add(this.cbLoadWeb);
            this.grpLoad.Controls.Add(this.lblIsLoadData);
            this.grpLoad.Location = new System.Drawing.Point(48, 15);
            this.grpLoad.Name = "grpLoad";
            this.grpLoad.Size = new System.Drawing.Size(239, 20);
            this.grpLoad.TabIndex = 5;
            this.grpLoad.TabStop = false;
            this.grpLoad.Text = "";
            this.grpLoad.Visible = false;
            // 
            // cbkIsLoadCustomer
            // 
            this.cbkIsLoadCustomer.AutoSize = true;
            this.cbkIsLoadCustomer.Location = new System.Drawing.Point(155, 58);
            this.cbkIsLoadCustomer.Name = "cbkIsLoadCustomer";
            this.cbkIsLoadCustomer.Size = new System.Drawing.Size(72, 16);
            this.cbkIsLoadCustomer.TabIndex = 45;
            this.cbkIsLoadCustomer.Text = "";
            this.cbkIsLoadCustomer.UseVisualStyleBackColor = true;
            // 
            // lblIsLoadCustomer
            // 
            this.lblIsLoadCustomer.AutoSize = true;
            this.lblIsLoadCustomer.Location = new System.Drawing.Point(9, 59);
            this.lblIsLoadCustomer.Name = "lblIsLoadCustomer";
            this.lblIsLoadCustomer.Size = new System.Drawing.Size(149, 12);
            this.lblIsLoadCustomer.TabIndex = 44;
            this.lblIsLoadCustomer.Text = "";
            // 
            // cbkIsLoadData
            // 
            this.cbkIsLoadData.AutoSize = true;
            this.cbkIsLoadData.Location = new System.Drawing.Point(115, 14);
            this.cbkIsLoadData.Name = "cbkIsLoadData";
            this.cbkIsLoadData.Size = new System.Drawing.Size(120, 16);
            this.cbkIsLoadData.TabIndex = 40;
            this.cbkIsLoadData.Text = "";
            this.cbkIsLoadData.UseVisualStyleBackColor = true;
            // 
            // lblLoadWeb
            // 
            this.lblLoadWeb.AutoSize = true;
            this.lblLoadWeb.Location = new System.Drawing.Point(9, 37);
            this.lblLoadWeb.Name = "lblLoadWeb";
            this.lblLoadWeb.Size = new System.Drawing.Size(89, 12);
            this.lblLoadWeb.TabIndex = 43;
            this.lblLoadWeb.Text = "";
            // 
            // cbLoadWeb
            // 
            this.cbLoadWeb.AutoSize = true;
            this.cbLoadWeb.Location = new System.Drawing.Point(115, 36);
            this.cbLoadWeb.Name = "cbLoadWeb";
            this.cbLoadWeb.Size = new System.Drawing.Size(96, 16);
            this.cbLoadWeb.TabIndex = 42;
            this.cbLoadWeb.Text = "";
            this.cbLoadWeb.UseVisualStyleBackColor = true;
            // 
            // lblIsLoadData
            // 
            this.lblIsLoadData.AutoSize = true;
            this.lblIsLoadData.Location = new System.Drawing.Point(6, 15);
            this.lblIsLoadData.Name = "lblIsLoadData";
            this.lblIsLoadData.Size = new System.Drawing.Size(113, 12);
            this.lblIsLoadData.TabIndex = 41;
            this.lblIsLoadData.Text = "";
            // 
            // btnHomeFColorClear
            // 
            this.btnHomeFColorClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnHomeFColorClear.FlatAppearance.BorderSize = 0;
            this.btnHomeFColorClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomeFColorClear.Location = new System.Drawing.Point(283, 20);
            this.btnHomeFColorClear.Name = "btnHomeFColorClear";
            this.btnHomeFColorClear.Size = new System.Drawing.Size(47, 23);
            this.btnHomeFColorClear.TabIndex = 39;
            this.btnHomeFColorClear.Text = "";
            this.btnHomeFColorClear.UseVisualStyleBackColor = false;
            this.btnHomeFColorClear.Visible = false;
            this.btnHomeFColorClear.Click += new System.EventHandler(this.btnHomeFColorClear_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnCancle.FlatAppearance.BorderSize = 0;
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancle.ForeColor = System.Drawing.Color.White;
            this.btnCancle.Image = global::com.YW.Properties.Resources.cancel;
            this.btnCancle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle.Location = new System.Drawing.Point(548, 12);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(70, 23);
            this.btnCancle.TabIndex = 30;
            this.btnCancle.Text = "";
            this.btnCancle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnHomeFColorP
            // 
            this.btnHomeFColorP.BackColor = System.Drawing.SystemColors.Control;
            this.btnHomeFColorP.FlatAppearance.BorderSize = 0;
            this.btnHomeFColorP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHomeFColorP.Location = new System.Drawing.Point(226, 20);
            this.btnHomeFColorP.Name = "btnHomeFColorP";
            this.btnHomeFColorP.Size = new System.Drawing.Size(49, 23);
            this.btnHomeFColorP.TabIndex = 38;
            this.btnHomeFColorP.Text = "";
            this.btnHomeFColorP.UseVisualStyleBackColor = false;
            this.btnHomeFColorP.Visible = false;
            this.btnHomeFColorP.Click += new System.EventHandler(this.btnHomeFColorP_Click);
            // 
            // grpReport
            // 
            this.grpReport.Controls.Add(this.cbkSmallReport);
            this.grpReport.Controls.Add(this.lblSmallReport);
            this.grpReport.Controls.Add(this.cbkIL);
            this.grpReport.Location = new System.Drawing.Point(31, 24);
            this.grpReport.Name = "grpReport";
            this.grpReport.Size = new System.Drawing.Size(208, 11);
            this.grpReport.TabIndex = 4;
            this.grpReport.TabStop = false;
            this.grpReport.Text = "";
            this.grpReport.Visible = false;
            // 
            // cbkSmallReport
            // 
            this.cbkSmallReport.AutoSize = true;
            this.cbkSmallReport.Location = new System.Drawing.Point(71, 24);
            this.cbkSmallReport.Name = "cbkSmallReport";
            this.cbkSmallReport.Size = new System.Drawing.Size(84, 16);
            this.cbkSmallReport.TabIndex = 38;
            this.cbkSmallReport.Text = "";
            this.cbkSmallReport.UseVisualStyleBackColor = true;
            // 
            // lblSmallReport
            // 
            this.lblSmallReport.AutoSize = true;
            this.lblSmallReport.Location = new System.Drawing.Point(7, 26);
            this.lblSmallReport.Name = "lblSmallReport";
            this.lblSmallReport.Size = new System.Drawing.Size(65, 12);
            this.lblSmallReport.TabIndex = 39;
            this.lblSmallReport.Text = "";
            // 
            // cbkIL
            // 
            this.cbkIL.AutoSize = true;
            this.cbkIL.Enabled = false;
            this.cbkIL.Location = new System.Drawing.Point(70, 52);
            this.cbkIL.Name = "cbkIL";
            this.cbkIL.Size = new System.Drawing.Size(132, 16);
            this.cbkIL.TabIndex = 45;
            this.cbkIL.Text = "";
            this.cbkIL.UseVisualStyleBackColor = true;
            this.cbkIL.Visible = false;
            // 
            // txtHomeFColor
            // 
            this.txtHomeFColor.BackColor = System.Drawing.Color.White;
            this.txtHomeFColor.BorderColor = System.Drawing.Color.Black;
            this.txtHomeFColor.Location = new System.Drawing.Point(159, 21);
            this.txtHomeFColor.Name = "txtHomeFColor";
            this.txtHomeFColor.ReadOnly = true;
            this.txtHomeFColor.Size = new System.Drawing.Size(61, 21);
            this.txtHomeFColor.TabIndex = 41;
            this.txtHomeFColor.TabStop = false;
            this.txtHomeFColor.Visible = false;
            // 
            // lblHomeFColor
            // 
            this.lblHomeFColor.AutoSize = true;
            this.lblHomeFColor.Location = new System.Drawing.Point(77, 27);
            this.lblHomeFColor.Name = "lblHomeFColor";
            this.lblHomeFColor.Size = new System.Drawing.Size(89, 12);
            this.lblHomeFColor.TabIndex = 40;
            this.lblHomeFColor.Text = "";
            this.lblHomeFColor.Visible = false;
            // 
            // grpNav
            // 
            this.grpNav.Controls.Add(this.btnTipMsgColorClear);
            this.grpNav.Controls.Add(this.btnTipMsgColorP);
            this.grpNav.Controls.Add(this.txtTipMsgColor);
            this.grpNav.Controls.Add(this.lblTipMsgColor);
            this.grpNav.Controls.Add(this.txtfme);
            this.grpNav.Controls.Add(this.txtseme);
            this.grpNav.Controls.Add(this.btnBrightBackMe);
            this.grpNav.Controls.Add(this.btnMeColorP);
            this.grpNav.Controls.Add(this.btnForeMe);
            this.grpNav.Controls.Add(this.txtbgme);
            this.grpNav.Controls.Add(this.lblbgme);
            this.grpNav.Controls.Add(this.lblfme);
            this.grpNav.Controls.Add(this.btnForeMeP);
            this.grpNav.Controls.Add(this.lblseme);
            this.grpNav.Controls.Add(this.btnSelectedBackMeP);
            this.grpNav.Controls.Add(this.btnForeStyleBright);
            this.grpNav.Controls.Add(this.btnSelectedBackMe);
            this.grpNav.Controls.Add(this.btnForeStyleP);
            this.grpNav.Controls.Add(this.txtNavSelectedForeColor);
            this.grpNav.Controls.Add(this.lblNavSelectedForeColor);
            this.grpNav.Location = new System.Drawing.Point(336, 12);
            this.grpNav.Name = "grpNav";
            this.grpNav.Size = new System.Drawing.Size(306, 160);
            this.grpNav.TabIndex = 3;
            this.grpNav.TabStop = false;
            this.grpNav.Text = "";
            this.grpNav.Enter += new System.EventHandler(this.grpNav_Enter);
            // 
            // txtTipMsgColor
            // 
            this.txtTipMsgColor.BackColor = System.Drawing.Color.White;
            this.txtTipMsgColor.BorderColor = System.Drawing.Color.Black;
            this.txtTipMsgColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTipMsgColor.Location = new System.Drawing.Point(125, 130);
            this.txtTipMsgColor.Name = "txtTipMsgColor";
            this.txtTipMsgColor.ReadOnly = true;
            this.txtTipMsgColor.Size = new System.Drawing.Size(61, 21);
            this.txtTipMsgColor.TabIndex = 25;
            this.txtTipMsgColor.TabStop = false;
            // 
            // txtfme
            // 
            this.txtfme.BackColor = System.Drawing.Color.White;
            this.txtfme.BorderColor = System.Drawing.Color.Black;
            this.txtfme.Location = new System.Drawing.Point(125, 43);
            this.txtfme.Name = "txtfme";
            this.txtfme.ReadOnly = true;
            this.txtfme.Size = new System.Drawing.Size(61, 21);
            this.txtfme.TabIndex = 25;
            this.txtfme.TabStop = false;
            // 
            // txtseme
            // 
            this.txtseme.BackColor = System.Drawing.Color.White;
            this.txtseme.BorderColor = System.Drawing.Color.Black;
            this.txtseme.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtseme.Location = new System.Drawing.Point(125, 71);
            this.txtseme.Name = "txtseme";
            this.txtseme.ReadOnly = true;
            this.txtseme.Size = new System.Drawing.Size(61, 21);
            this.txtseme.TabIndex = 29;
            this.txtseme.TabStop = false;
            // 
            // btnForeMe
            // 
            this.btnForeMe.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnForeMe.FlatAppearance.BorderSize = 0;
            this.btnForeMe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForeMe.ForeColor = System.Drawing.Color.White;
            this.btnForeMe.Location = new System.Drawing.Point(249, 41);
            this.btnForeMe.Name = "btnForeMe";
            this.btnForeMe.Size = new System.Drawing.Size(45, 23);
            this.btnForeMe.TabIndex = 28;
            this.btnForeMe.Text = "";
            this.btnForeMe.UseVisualStyleBackColor = false;
            this.btnForeMe.Click += new System.EventHandler(this.btnForeMe_Click);
            // 
            // txtbgme
            // 
            this.txtbgme.BackColor = System.Drawing.Color.White;
            this.txtbgme.BorderColor = System.Drawing.Color.Black;
            this.txtbgme.Location = new System.Drawing.Point(125, 15);
            this.txtbgme.Name = "txtbgme";
            this.txtbgme.ReadOnly = true;
            this.txtbgme.Size = new System.Drawing.Size(61, 21);
            this.txtbgme.TabIndex = 17;
            this.txtbgme.TabStop = false;
            // 
            // lblfme
            // 
            this.lblfme.AutoSize = true;
            this.lblfme.Location = new System.Drawing.Point(5, 49);
            this.lblfme.Name = "lblfme";
            this.lblfme.Size = new System.Drawing.Size(125, 12);
            this.lblfme.TabIndex = 24;
            this.lblfme.Text = "";
            // 
            // btnForeMeP
            // 
            this.btnForeMeP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnForeMeP.FlatAppearance.BorderSize = 0;
            this.btnForeMeP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForeMeP.ForeColor = System.Drawing.Color.White;
            this.btnForeMeP.Location = new System.Drawing.Point(192, 41);
            this.btnForeMeP.Name = "btnForeMeP";
            this.btnForeMeP.Size = new System.Drawing.Size(49, 23);
            this.btnForeMeP.TabIndex = 27;
            this.btnForeMeP.Text = "";
            this.btnForeMeP.UseVisualStyleBackColor = false;
            this.btnForeMeP.Click += new System.EventHandler(this.btnForeMeP_Click);
            // 
            // lblseme
            // 
            this.lblseme.AutoSize = true;
            this.lblseme.Location = new System.Drawing.Point(17, 77);
            this.lblseme.Name = "lblseme";
            this.lblseme.Size = new System.Drawing.Size(113, 12);
            this.lblseme.TabIndex = 28;
            this.lblseme.Text = "";
            // 
            // btnSelectedBackMeP
            // 
            this.btnSelectedBackMeP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSelectedBackMeP.FlatAppearance.BorderSize = 0;
            this.btnSelectedBackMeP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectedBackMeP.ForeColor = System.Drawing.Color.White;
            this.btnSelectedBackMeP.Location = new System.Drawing.Point(192, 70);
            this.btnSelectedBackMeP.Name = "btnSelectedBackMeP";
            this.btnSelectedBackMeP.Size = new System.Drawing.Size(49, 23);
            this.btnSelectedBackMeP.TabIndex = 25;
            this.btnSelectedBackMeP.Text = "";
            this.btnSelectedBackMeP.UseVisualStyleBackColor = false;
            this.btnSelectedBackMeP.Click += new System.EventHandler(this.btnSelectedBackMeP_Click);
            // 
            // btnForeStyleBright
            // 
            this.btnForeStyleBright.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnForeStyleBright.FlatAppearance.BorderSize = 0;
            this.btnForeStyleBright.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForeStyleBright.ForeColor = System.Drawing.Color.White;
            this.btnForeStyleBright.Location = new System.Drawing.Point(249, 99);
            this.btnForeStyleBright.Name = "btnForeStyleBright";
            this.btnForeStyleBright.Size = new System.Drawing.Size(47, 23);
            this.btnForeStyleBright.TabIndex = 20;
            this.btnForeStyleBright.Text = "";
            this.btnForeStyleBright.UseVisualStyleBackColor = false;
            this.btnForeStyleBright.Click += new System.EventHandler(this.btnForeStyleBright_Click);
            // 
            // btnSelectedBackMe
            // 
            this.btnSelectedBackMe.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSelectedBackMe.FlatAppearance.BorderSize = 0;
            this.btnSelectedBackMe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectedBackMe.ForeColor = System.Drawing.Color.White;
            this.btnSelectedBackMe.Location = new System.Drawing.Point(249, 70);
            this.btnSelectedBackMe.Name = "btnSelectedBackMe";
            this.btnSelectedBackMe.Size = new System.Drawing.Size(47, 23);
            this.btnSelectedBackMe.TabIndex = 26;
            this.btnSelectedBackMe.Text = "";
            this.btnSelectedBackMe.UseVisualStyleBackColor = false;
            this.btnSelectedBackMe.Click += new System.EventHandler(this.btnSelectedBackMe_Click);
            // 
            // btnForeStyleP
            // 
            this.btnForeStyleP.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnForeStyleP.FlatAppearance.BorderSize = 0;
            this.btnForeStyleP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForeStyleP.ForeColor = System.Drawing.Color.White;
            this.btnForeStyleP.Location = new System.Drawing.Point(192, 99);
            this.btnForeStyleP.Name = "btnForeStyleP";
            this.btnForeStyleP.Size = new System.Drawing.Size(49, 23);
            this.btnForeStyleP.TabIndex = 19;
            this.btnForeStyleP.Text = "";
            this.btnForeStyleP.UseVisualStyleBackColor = false;
            this.btnForeStyleP.Click += new System.EventHandler(this.btnForeStyleP_Click);
            // 
            // txtNavSelectedForeColor
            // 
            this.txtNavSelectedForeColor.BackColor = System.Drawing.Color.White;
            this.txtNavSelectedForeColor.BorderColor = System.Drawing.Color.Black;
            this.txtNavSelectedForeColor.Location = new System.Drawing.Point(125, 100);
            this.txtNavSelectedForeColor.Name = "txtNavSelectedForeColor";
            this.txtNavSelectedForeColor.ReadOnly = true;
            this.txtNavSelectedForeColor.Size = new System.Drawing.Size(61, 21);
            this.txtNavSelectedForeColor.TabIndex = 33;
            this.txtNavSelectedForeColor.TabStop = false;
            // 
            // lblNavSelectedForeColor
            // 
            this.lblNavSelectedForeColor.AutoSize = true;
            this.lblNavSelectedForeColor.Location = new System.Drawing.Point(6, 106);
            this.lblNavSelectedForeColor.Name = "lblNavSelectedForeColor";
            this.lblNavSelectedForeColor.Size = new System.Drawing.Size(125, 12);
            this.lblNavSelectedForeColor.TabIndex = 32;
            this.lblNavSelectedForeColor.Text = "";
            // 
            // grpOther
            // 
            this.grpOther.Controls.Add(this.lblTip2);
            this.grpOther.Controls.Add(this.lblTip1);
            this.grpOther.Controls.Add(this.cbDName);
            this.grpOther.Controls.Add(this.lblDName);
            this.grpOther.Location = new System.Drawing.Point(336, 232);
            this.grpOther.Name = "grpOther";
            this.grpOther.Size = new System.Drawing.Size(306, 135);
            this.grpOther.TabIndex = 7;
            this.grpOther.TabStop = false;
            this.grpOther.Text = "";
            // 
            // lblTip2
            // 
            this.lblTip2.AutoSize = true;
            this.lblTip2.Location = new System.Drawing.Point(8, 73);
            this.lblTip2.Name = "lblTip2";
            this.lblTip2.Size = new System.Drawing.Size(125, 12);
            this.lblTip2.TabIndex = 9;
            this.lblTip2.Text = "";
            // 
            // lblTip1
            // 
            this.lblTip1.AutoSize = true;
            this.lblTip1.Location = new System.Drawing.Point(8, 51);
            this.lblTip1.Name = "lblTip1";
            this.lblTip1.Size = new System.Drawing.Size(281, 12);
            this.lblTip1.TabIndex = 8;
            this.lblTip1.Text = "";
            // 
            // cbDName
            // 
            this.cbDName.AutoSize = true;
            this.cbDName.Location = new System.Drawing.Point(115, 23);
            this.cbDName.Name = "cbDName";
            this.cbDName.Size = new System.Drawing.Size(120, 16);
            this.cbDName.TabIndex = 3;
            this.cbDName.Text = "";
            this.cbDName.UseVisualStyleBackColor = true;
            // 
            // lblDName
            // 
            this.lblDName.AutoSize = true;
            this.lblDName.Location = new System.Drawing.Point(8, 25);
            this.lblDName.Name = "lblDName";
            this.lblDName.Size = new System.Drawing.Size(113, 12);
            this.lblDName.TabIndex = 2;
            this.lblDName.Text = "";
            // 
            // frmSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 419);
            this.Controls.Add(this.grpOther);
            this.Controls.Add(this.grpNav);
            this.Controls.Add(this.grpBottom);
            this.Controls.Add(this.grpColor);
            this.Controls.Add(this.grpPageSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSysSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSysSet";
            this.Load += new System.EventHandler(this.formLoad);
            this.grpPageSize.ResumeLayout(false);
            this.grpPageSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoods)).EndInit();
            this.grpColor.ResumeLayout(false);
            this.grpColor.PerformLayout();
            this.grpBottom.ResumeLayout(false);
            this.grpBottom.PerformLayout();
            this.grpTheme.ResumeLayout(false);
            this.grpTheme.PerformLayout();
            this.grpButton.ResumeLayout(false);
            this.grpButton.PerformLayout();
            this.grpLoad.ResumeLayout(false);
            this.grpLoad.PerformLayout();
            this.grpReport.ResumeLayout(false);
            this.grpReport.PerformLayout();
            this.grpNav.ResumeLayout(false);
            this.grpNav.PerformLayout();
            this.grpOther.ResumeLayout(false);
            this.grpOther.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpPageSize;
        private System.Windows.Forms.Label lblManage;
        private System.Windows.Forms.Label lblGoods;
        private System.Windows.Forms.NumericUpDown numGoods;
        private System.Windows.Forms.NumericUpDown numManage;
        private System.Windows.Forms.GroupBox grpColor;
        private System.Windows.Forms.Label lblbgcolorSe;
        private System.Windows.Forms.Label lblbgcolorT;
        private System.Windows.Forms.Label lblbgcolor;
        private YWControl.DLenTextBox txtbgcolorSe;
        private YWControl.DLenTextBox txtbgcolorT;
        private YWControl.DLenTextBox txtbgcolor;
        private System.Windows.Forms.Button btnSelectedbgP;
        private System.Windows.Forms.Button btnDownbgP;
        private System.Windows.Forms.Button btnNormalbgP;
        private System.Windows.Forms.Button btnNormalbg;
        private System.Windows.Forms.Button btnGoodsP;
        private System.Windows.Forms.Button btnManageP;
        private System.Windows.Forms.Button btnSelectedbg;
        private System.Windows.Forms.Button btnDownbg;
        private System.Windows.Forms.GroupBox grpBottom;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnSelectedf;
        private System.Windows.Forms.Button btnSelectedfP;
        private YWControl.DLenTextBox txtfcolor;
        private System.Windows.Forms.Label lblfcolor;
        private System.Windows.Forms.Button btnBrightBackMe;
        private System.Windows.Forms.Button btnMeColorP;
        private YWControl.DLenTextBox txtbgme;
        private System.Windows.Forms.Label lblbgme;
        private System.Windows.Forms.Button btnForecolorBright;
        private System.Windows.Forms.Button btnFColorSeP;
        private YWControl.DLenTextBox txtfcolorse;
        private System.Windows.Forms.Label lblfcolorse;
        private System.Windows.Forms.GroupBox grpNav;
        private System.Windows.Forms.Button btnForeStyleBright;
        private System.Windows.Forms.Button btnForeStyleP;
        private YWControl.DLenTextBox txtNavSelectedForeColor;
        private System.Windows.Forms.Label lblNavSelectedForeColor;
        private System.Windows.Forms.Button btnSelectedBackMe;
        private System.Windows.Forms.Button btnSelectedBackMeP;
        private YWControl.DLenTextBox txtseme;
        private System.Windows.Forms.Label lblseme;
        private System.Windows.Forms.Button btnForeMe;
        private System.Windows.Forms.Button btnForeMeP;
        private YWControl.DLenTextBox txtfme;
        private System.Windows.Forms.Label lblfme;
        private System.Windows.Forms.GroupBox grpReport;
        private System.Windows.Forms.CheckBox cbkSmallReport;
        private System.Windows.Forms.Label lblSmallReport;
        private System.Windows.Forms.CheckBox cbkIL;
        private System.Windows.Forms.CheckBox cbkIsLoadData;
        private System.Windows.Forms.GroupBox grpLoad;
        private System.Windows.Forms.Label lblIsLoadData;
        private System.Windows.Forms.Label lblLoadWeb;
        private System.Windows.Forms.CheckBox cbLoadWeb;
        private System.Windows.Forms.Button btnDateFormat;
        private System.Windows.Forms.Label lblIsLoadCustomer;
        private System.Windows.Forms.CheckBox cbkIsLoadCustomer;
        private System.Windows.Forms.Button btnTipMsgColorClear;
        private System.Windows.Forms.Button btnTipMsgColorP;
        private YWControl.DLenTextBox txtTipMsgColor;
        private System.Windows.Forms.Label lblTipMsgColor;
        private System.Windows.Forms.GroupBox grpButton;
        private System.Windows.Forms.Button btnButtonForeColorClear;
        private System.Windows.Forms.Button btnButtonForeColorP;
        private YWControl.DLenTextBox txtForecolor;
        private System.Windows.Forms.Label lblForecolor;
        private System.Windows.Forms.Button btnBtnBgColorsClear;
        private System.Windows.Forms.Button btnButtonBackColorP;
        private YWControl.DLenTextBox txtBtnBgColor;
        private System.Windows.Forms.Label lblBtnBgColor;
        private System.Windows.Forms.Button btnHomeBgColorClear;
        private System.Windows.Forms.Button btnHomeBgColorP;
        private YWControl.DLenTextBox txtHomeBgColor;
        private System.Windows.Forms.Label lblHomeBgColor;
        private System.Windows.Forms.Button btnHomeFColorClear;
        private System.Windows.Forms.Button btnHomeFColorP;
        private YWControl.DLenTextBox txtHomeFColor;
        private System.Windows.Forms.Label lblHomeFColor;
        private System.Windows.Forms.Button btnGridLineClear;
        private System.Windows.Forms.Button btnGridLineP;
        private YWControl.DLenTextBox txtGridColor;
        private System.Windows.Forms.Label lblGridColor;
        private System.Windows.Forms.Button btnHeadFColorClear;
        private System.Windows.Forms.Button btnHeadFColorP;
        private YWControl.DLenTextBox txtGridHeadFColor;
        private System.Windows.Forms.Label lblGridHeadFColor;
        private System.Windows.Forms.Button btnGridBgColorClear;
        private System.Windows.Forms.Button btnGridBgColorP;
        private YWControl.DLenTextBox txtGridHeadBGColor;
        private System.Windows.Forms.Label lblGridHeadBGColor;
        private System.Windows.Forms.Button btnGridFColorClear;
        private System.Windows.Forms.Button btnGridFColorP;
        private YWControl.DLenTextBox txtGridFColor;
        private System.Windows.Forms.Label lblGridFColor;
        private System.Windows.Forms.Button btnGridBgClear;
        private System.Windows.Forms.Button btnGridBgP;
        private YWControl.DLenTextBox txtGridBGColor;
        private System.Windows.Forms.Label lblGridBGColor;
        private System.Windows.Forms.CheckBox chkIsBorderNone;
        private System.Windows.Forms.GroupBox grpTheme;
        private System.Windows.Forms.Label lblProj;
        private YWControl.ComboBoxEx ddlProj;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnInClear;
        private System.Windows.Forms.Button btnInP;
        private YWControl.DLenTextBox txtInBGColor;
        private System.Windows.Forms.Label lblInBGColor;
        private System.Windows.Forms.CheckBox chkDarkMode;
        private System.Windows.Forms.GroupBox grpOther;
        private System.Windows.Forms.CheckBox cbDName;
        private System.Windows.Forms.Label lblDName;
        private System.Windows.Forms.Label lblTip1;
        private System.Windows.Forms.Label lblTip2;
        private System.Windows.Forms.Button tx02Clear;
        private System.Windows.Forms.Button tx02P;
        private YWControl.DLenTextBox txt02;
        private System.Windows.Forms.Label lbl02;
    }
}
