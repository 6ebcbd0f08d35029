namespace com.YW.Forms
{
    partial class frmGongZiAdd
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

        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGongZiAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAddMember = new System.Windows.Forms.Button();
            this.nudKQDays = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudOtherkou = new System.Windows.Forms.NumericUpDown();
            this.nudGeshui = new System.Windows.Forms.NumericUpDown();
            this.nudShebao = new System.Windows.Forms.NumericUpDown();
            this.nudButie = new System.Windows.Forms.NumericUpDown();
            this.nudZong = new System.Windows.Forms.NumericUpDown();
            this.nudShijifa = new System.Windows.Forms.NumericUpDown();
            this.nudJie = new System.Windows.Forms.NumericUpDown();
            this.nudJigong = new System.Windows.Forms.NumericUpDown();
            this.nudOhterbu = new System.Windows.Forms.NumericUpDown();
            this.nudJiangjin = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dpkMonth = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMemo = new YWControl.DLenTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblUserNames = new YWControl.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGetLast = new System.Windows.Forms.Button();
            this.btnSaveClose = new System.Windows.Forms.Button();
            this.btnInsertOne = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblUserIDs = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKQDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOtherkou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGeshui)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShebao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudButie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShijifa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJigong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOhterbu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJiangjin)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAddMember);
            this.groupBox1.Controls.Add(this.nudKQDays);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nudOtherkou);
            this.groupBox1.Controls.Add(this.nudGeshui);
            this.groupBox1.Controls.Add(this.nudShebao);
            this.groupBox1.Controls.Add(this.nudButie);
            this.groupBox1.Controls.Add(this.nudZong);
            this.groupBox1.Controls.Add(this.nudShijifa);
            this.groupBox1.Controls.Add(this.nudJie);
            this.groupBox1.Controls.Add(this.nudJigong);
            this.groupBox1.Controls.Add(this.nudOhterbu);
            this.groupBox1.Controls.Add(this.nudJiangjin);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dpkMonth);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtMemo);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.lblUserNames);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 270);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // btnAddMember
            // 
            this.btnAddMember.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnAddMember.FlatAppearance.BorderSize = 0;
            this.btnAddMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMember.ForeColor = System.Drawing.Color.White;
            this.btnAddMember.Image = global::com.YW.Properties.Resources.user_add;
            this.btnAddMember.Location = new System.Drawing.Point(337, 19);
            this.btnAddMember.Name = "btnAddMember";
            this.btnAddMember.Size = new System.Drawing.Size(27, 23);
            this.btnAddMember.TabIndex = 1;
            this.btnAddMember.UseVisualStyleBackColor = false;
            this.btnAddMember.Click += new System.EventHandler(this.btnAddMember_Click);
            // 
            // nudKQDays
            // 
            this.nudKQDays.DecimalPlaces = 2;
            this.nudKQDays.Location = new System.Drawing.Point(67, 51);
            this.nudKQDays.Name = "nudKQDays";
            this.nudKQDays.Size = new System.Drawing.Size(120, 21);
            this.nudKQDays.TabIndex = 2;
            this.nudKQDays.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 83;
            this.label3.Text = "";
            // 
            // nudOtherkou
            // 
            this.nudOtherkou.DecimalPlaces = 2;
            this.nudOtherkou.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudOtherkou.Location = new System.Drawing.Point(67, 206);
            this.nudOtherkou.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudOtherkou.Name = "nudOtherkou";
            this.nudOtherkou.Size = new System.Drawing.Size(120, 21);
            this.nudOtherkou.TabIndex = 11;
            this.nudOtherkou.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudOtherkou.Enter += new System.EventHandler(this.nudOtherkou_Enter);
            // 
            // nudGeshui
            // 
            this.nudGeshui.DecimalPlaces = 2;
            this.nudGeshui.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudGeshui.Location = new System.Drawing.Point(67, 175);
            this.nudGeshui.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudGeshui.Name = "nudGeshui";
            this.nudGeshui.Size = new System.Drawing.Size(120, 21);
            this.nudGeshui.TabIndex = 9;
            this.nudGeshui.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudGeshui.Enter += new System.EventHandler(this.nudGeshui_Enter);
            // 
            // nudShebao
            // 
            this.nudShebao.DecimalPlaces = 2;
            this.nudShebao.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudShebao.Location = new System.Drawing.Point(67, 144);
            this.nudShebao.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudShebao.Name = "nudShebao";
            this.nudShebao.Size = new System.Drawing.Size(120, 21);
            this.nudShebao.TabIndex = 7;
            this.nudShebao.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudShebao.Enter += new System.EventHandler(this.nudShebao_Enter);
            // 
            // nudButie
            // 
            this.nudButie.DecimalPlaces = 2;
            this.nudButie.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudButie.Location = new System.Drawing.Point(67, 113);
            this.nudButie.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudButie.Name = "nudButie";
            this.nudButie.Size = new System.Drawing.Size(120, 21);
            this.nudButie.TabIndex = 5;
            this.nudButie.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudButie.Enter += new System.EventHandler(this.nudButie_Enter);
            // 
            // nudZong
            // 
            this.nudZong.DecimalPlaces = 2;
            this.nudZong.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudZong.Location = new System.Drawing.Point(67, 82);
            this.nudZong.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudZong.Name = "nudZong";
            this.nudZong.Size = new System.Drawing.Size(120, 21);
            this.nudZong.TabIndex = 3;
            this.nudZong.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudZong.Enter += new System.EventHandler(this.nudZong_Enter);
            // 
            // nudShijifa
            // 
            this.nudShijifa.DecimalPlaces = 2;
            this.nudShijifa.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudShijifa.Location = new System.Drawing.Point(256, 206);
            this.nudShijifa.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudShijifa.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.nudShijifa.Name = "nudShijifa";
            this.nudShijifa.ReadOnly = true;
            this.nudShijifa.Size = new System.Drawing.Size(120, 21);
            this.nudShijifa.TabIndex = 12;
            // 
            // nudJie
            // 
            this.nudJie.DecimalPlaces = 2;
            this.nudJie.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudJie.Location = new System.Drawing.Point(256, 175);
            this.nudJie.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudJie.Name = "nudJie";
            this.nudJie.Size = new System.Drawing.Size(120, 21);
            this.nudJie.TabIndex = 10;
            this.nudJie.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudJie.Enter += new System.EventHandler(this.nudJie_Enter);
            // 
            // nudJigong
            // 
            this.nudJigong.DecimalPlaces = 2;
            this.nudJigong.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudJigong.Location = new System.Drawing.Point(256, 144);
            this.nudJigong.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudJigong.Name = "nudJigong";
            this.nudJigong.Size = new System.Drawing.Size(120, 21);
            this.nudJigong.TabIndex = 8;
            this.nudJigong.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudJigong.Enter += new System.EventHandler(this.nudJigong_Enter);
            // 
            // nudOhterbu
            // 
            this.nudOhterbu.DecimalPlaces = 2;
            this.nudOhterbu.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudOhterbu.Location = new System.Drawing.Point(256, 113);
            this.nudOhterbu.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudOhterbu.Name = "nudOhterbu";
            this.nudOhterbu.Size = new System.Drawing.Size(120, 21);
            this.nudOhterbu.TabIndex = 6;
            this.nudOhterbu.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudOhterbu.Enter += new System.EventHandler(this.nudOhterbu_Enter);
            // 
            // nudJiangjin
            // 
            this.nudJiangjin.DecimalPlaces = 2;
            this.nudJiangjin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudJiangjin.Location = new System.Drawing.Point(256, 82);
            this.nudJiangjin.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudJiangjin.Name = "nudJiangjin";
            this.nudJiangjin.Size = new System.Drawing.Size(120, 21);
            this.nudJiangjin.TabIndex = 4;
            this.nudJiangjin.ValueChanged += new System.EventHandler(this.nudInput_ValueChanged);
            this.nudJiangjin.Enter += new System.EventHandler(this.nudJiangjin_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(194, 212);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 81;
            this.label13.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(194, 181);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 80;
            this.label11.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(188, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 79;
            this.label9.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(194, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 78;
            this.label7.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(194, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 77;
            this.label5.Text = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 212);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 76;
            this.label12.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 181);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 75;
            this.label10.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 150);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 74;
            this.label8.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 73;
            this.label6.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 72;
            this.label4.Text = "";
            // 
            // dpkMonth
            // 
            this.dpkMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpkMonth.Location = new System.Drawing.Point(67, 20);
            this.dpkMonth.Name = "dpkMonth";
            this.dpkMonth.Size = new System.Drawing.Size(121, 21);
            this.dpkMonth.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 60;
            this.label1.Text = "";
            // 
            // txtMemo
            // 
            this.txtMemo.BorderColor = System.Drawing.Color.Black;
            this.txtMemo.Location = new System.Drawing.Point(66, 237);
            this.txtMemo.MaxLength = 100;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(310, 21);
            this.txtMemo.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 242);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 57;
            this.label14.Text = "";
            // 
            // lblUserNames
            // 
            this.lblUserNames.BorderColor = System.Drawing.Color.Black;
            this.lblUserNames.Location = new System.Drawing.Point(256, 20);
            this.lblUserNames.MaxLength = 20;
            this.lblUserNames.Name = "lblUserNames";
            this.lblUserNames.ReadOnly = true;
            this.lblUserNames.Size = new System.Drawing.Size(75, 21);
            this.lblUserNames.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 54;
            this.label2.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnGetLast);
            this.groupBox2.Controls.Add(this.btnSaveClose);
            this.groupBox2.Controls.Add(this.btnInsertOne);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Location = new System.Drawing.Point(12, 338);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(391, 46);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnGetLast
            // 
            this.btnGetLast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnGetLast.FlatAppearance.BorderSize = 0;
            this.btnGetLast.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetLast.ForeColor = System.Drawing.Color.White;
            this.btnGetLast.Location = new System.Drawing.Point(58, 15);
            this.btnGetLast.Name = "btnGetLast";
            this.btnGetLast.Size = new System.Drawing.Size(85, 23);
            this.btnGetLast.TabIndex = 13;
            this.btnGetLast.Text = "";
            this.btnGetLast.UseVisualStyleBackColor = false;
            this.btnGetLast.Click += new System.EventHandler(this.btnGetLast_Click);
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnSaveClose.FlatAppearance.BorderSize = 0;
            this.btnSaveClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveClose.ForeColor = System.Drawing.Color.White;
            this.btnSaveClose.Location = new System.Drawing.Point(149, 15);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(75, 23);
            this.btnSaveClose.TabIndex = 18;
            this.btnSaveClose.Text = "";
            this.btnSaveClose.UseVisualStyleBackColor = false;
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnInsertOne
            // 
            this.btnInsertOne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnInsertOne.FlatAppearance.BorderSize = 0;
            this.btnInsertOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsertOne.ForeColor = System.Drawing.Color.White;
            this.btnInsertOne.Image = global::com.YW.Properties.Resources.save;
            this.btnInsertOne.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsertOne.Location = new System.Drawing.Point(230, 15);
            this.btnInsertOne.Name = "btnInsertOne";
            this.btnInsertOne.Size = new System.Drawing.Size(70, 23);
            this.btnInsertOne.TabIndex = 17;
            this.btnInsertOne.Text = "";
            this.btnInsertOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInsertOne.UseVisualStyleBackColor = false;
            this.btnInsertOne.Click += new System.EventHandler(this.btnInsertOne_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = global::com.YW.Properties.Resources.close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(306, 15);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 23);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblUserIDs
            // 
            this.lblUserIDs.Location = new System.Drawing.Point(303, 42);
            this.lblUserIDs.Name = "lblUserIDs";
            this.lblUserIDs.Size = new System.Drawing.Size(48, 21);
            this.lblUserIDs.TabIndex = 7;
            this.lblUserIDs.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::com.YW.Properties.Resources.top_banner;
            this.pictureBox1.Location = new System.Drawing.Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(387, 60);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // frmGongZiAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 396);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblUserIDs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGongZiAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGongZiAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmGongZiAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKQDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOtherkou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGeshui)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShebao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudButie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShijifa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJigong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOhterbu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudJiangjin)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private YWControl.DLenTextBox txtMemo;
        private System.Windows.Forms.Label label14;
        private YWControl.DLenTextBox lblUserNames;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dpkMonth;
        private System.Windows.Forms.NumericUpDown nudZong;
        private System.Windows.Forms.NumericUpDown nudOhterbu;
        private System.Windows.Forms.NumericUpDown nudButie;
        private System.Windows.Forms.NumericUpDown nudJiangjin;
        private System.Windows.Forms.NumericUpDown nudJigong;
        private System.Windows.Forms.NumericUpDown nudShebao;
        private System.Windows.Forms.NumericUpDown nudJie;
        private System.Windows.Forms.NumericUpDown nudGeshui;
        private System.Windows.Forms.NumericUpDown nudShijifa;
        private System.Windows.Forms.NumericUpDown nudOtherkou;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox lblUserIDs;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnInsertOne;
        private System.Windows.Forms.Button btnSaveClose;
        private System.Windows.Forms.NumericUpDown nudKQDays;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnGetLast;
        private System.Windows.Forms.Button btnAddMember;
    }
}
