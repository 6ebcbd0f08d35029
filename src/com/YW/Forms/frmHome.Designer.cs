namespace com.YW.Forms {
    partial class frmHome {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHome));
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelMonth1 = new YWControl.RoundPanel();
            this.labelmon1 = new System.Windows.Forms.Label();
            this.lblMonth1Unit = new System.Windows.Forms.Label();
            this.lblMonth1Title = new System.Windows.Forms.Label();
            this.panelLastYear = new YWControl.RoundPanel();
            this.labelpreyear = new System.Windows.Forms.Label();
            this.lblLastYearUnit = new System.Windows.Forms.Label();
            this.lblLastYearTitle = new System.Windows.Forms.Label();
            this.panelThisYear = new YWControl.RoundPanel();
            this.labelcurryear = new System.Windows.Forms.Label();
            this.lblThisYearUnit = new System.Windows.Forms.Label();
            this.lblThisYearTitle = new System.Windows.Forms.Label();
            this.panelMonth2 = new YWControl.RoundPanel();
            this.labelmon2 = new System.Windows.Forms.Label();
            this.lblMonth2Unit = new System.Windows.Forms.Label();
            this.lblMonth2Title = new System.Windows.Forms.Label();
            this.panelThisMonth = new YWControl.RoundPanel();
            this.labelthismon = new System.Windows.Forms.Label();
            this.lblThisMonthUnit = new System.Windows.Forms.Label();
            this.lblThisMonthTitle = new System.Windows.Forms.Label();
            this.dgList = new System.Windows.Forms.DataGridView();
            this.flowQuery = new System.Windows.Forms.FlowLayoutPanel();
            this.lblYear = new System.Windows.Forms.Label();
            this.nmYear = new System.Windows.Forms.NumericUpDown();
            this.btnselect = new System.Windows.Forms.Button();
            this.btnMonth = new System.Windows.Forms.Button();
            this.lblPerson = new System.Windows.Forms.Label();
            this.txtName = new YWControl.DLenTextBox();
            this.btnSelectPerson = new System.Windows.Forms.Button();
            this.btnPersonYear = new System.Windows.Forms.Button();
            this.btnPersonMonth = new System.Windows.Forms.Button();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelTop.SuspendLayout();
            this.panelMonth1.SuspendLayout();
            this.panelLastYear.SuspendLayout();
            this.panelThisYear.SuspendLayout();
            this.panelMonth2.SuspendLayout();
            this.panelThisMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).BeginInit();
            this.flowQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmYear)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.panelMonth1);
            this.panelTop.Controls.Add(this.panelLastYear);
            this.panelTop.Controls.Add(this.panelThisYear);
            this.panelTop.Controls.Add(this.panelMonth2);
            this.panelTop.Controls.Add(this.panelThisMonth);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1058, 85);
            this.panelTop.TabIndex = 2;
            // 
            // panelMonth1
            // 
            this.panelMonth1.Back = System.Drawing.Color.FromArgb(128, 128, 255);
            this.panelMonth1.Controls.Add(this.labelmon1);
            this.panelMonth1.Controls.Add(this.lblMonth1Unit);
            this.panelMonth1.Controls.Add(this.lblMonth1Title);
            this.panelMonth1.Location = new System.Drawing.Point(216, 6);
            this.panelMonth1.Name = "panelMonth1";
            this.panelMonth1.Radius = 8;
            this.panelMonth1.Size = new System.Drawing.Size(203, 72);
            this.panelMonth1.TabIndex = 6;
            // 
            // labelmon1
            // 
            this.labelmon1.AutoSize = true;
            this.labelmon1.BackColor = System.Drawing.Color.Transparent;
            this.labelmon1.Location = new System.Drawing.Point(76, 39);
            this.labelmon1.Name = "labelmon1";
            this.labelmon1.Size = new System.Drawing.Size(0, 12);
            this.labelmon1.TabIndex = 8;
            // 
            // lblMonth1Unit
            // 
            this.lblMonth1Unit.AutoSize = true;
            this.lblMonth1Unit.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth1Unit.Location = new System.Drawing.Point(16, 39);
            this.lblMonth1Unit.Name = "lblMonth1Unit";
            this.lblMonth1Unit.Size = new System.Drawing.Size(65, 12);
            this.lblMonth1Unit.TabIndex = 6;
            this.lblMonth1Unit.Text = "金额(元)：";
            // 
            // lblMonth1Title
            // 
            this.lblMonth1Title.AutoSize = true;
            this.lblMonth1Title.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth1Title.Location = new System.Drawing.Point(6, 13);
            this.lblMonth1Title.Name = "lblMonth1Title";
            this.lblMonth1Title.Size = new System.Drawing.Size(89, 12);
            this.lblMonth1Title.TabIndex = 5;
            this.lblMonth1Title.Text = "上月工资总额";
            // 
            // panelLastYear
            // 
            this.panelLastYear.Back = System.Drawing.Color.FromArgb(246, 108, 105);
            this.panelLastYear.Controls.Add(this.labelpreyear);
            this.panelLastYear.Controls.Add(this.lblLastYearUnit);
            this.panelLastYear.Controls.Add(this.lblLastYearTitle);
            this.panelLastYear.Location = new System.Drawing.Point(843, 6);
            this.panelLastYear.Name = "panelLastYear";
            this.panelLastYear.Radius = 8;
            this.panelLastYear.Size = new System.Drawing.Size(203, 72);
            this.panelLastYear.TabIndex = 4;
            // 
            // labelpreyear
            // 
            this.labelpreyear.AutoSize = true;
            this.labelpreyear.BackColor = System.Drawing.Color.Transparent;
            this.labelpreyear.Location = new System.Drawing.Point(78, 38);
            this.labelpreyear.Name = "labelpreyear";
            this.labelpreyear.Size = new System.Drawing.Size(0, 12);
            this.labelpreyear.TabIndex = 18;
            // 
            // lblLastYearUnit
            // 
            this.lblLastYearUnit.AutoSize = true;
            this.lblLastYearUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblLastYearUnit.Location = new System.Drawing.Point(18, 38);
            this.lblLastYearUnit.Name = "lblLastYearUnit";
            this.lblLastYearUnit.Size = new System.Drawing.Size(65, 12);
            this.lblLastYearUnit.TabIndex = 16;
            this.lblLastYearUnit.Text = "金额(元)：";
            // 
            // lblLastYearTitle
            // 
            this.lblLastYearTitle.AutoSize = true;
            this.lblLastYearTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblLastYearTitle.Location = new System.Drawing.Point(6, 12);
            this.lblLastYearTitle.Name = "lblLastYearTitle";
            this.lblLastYearTitle.Size = new System.Drawing.Size(89, 12);
            this.lblLastYearTitle.TabIndex = 15;
            this.lblLastYearTitle.Text = "去年工资总额";
            // 
            // panelThisYear
            // 
            this.panelThisYear.Back = System.Drawing.Color.FromArgb(230, 162, 65);
            this.panelThisYear.Controls.Add(this.labelcurryear);
            this.panelThisYear.Controls.Add(this.lblThisYearUnit);
            this.panelThisYear.Controls.Add(this.lblThisYearTitle);
            this.panelThisYear.Location = new System.Drawing.Point(634, 6);
            this.panelThisYear.Name = "panelThisYear";
            this.panelThisYear.Radius = 8;
            this.panelThisYear.Size = new System.Drawing.Size(203, 72);
            this.panelThisYear.TabIndex = 3;
            // 
            // labelcurryear
            // 
            this.labelcurryear.AutoSize = true;
            this.labelcurryear.BackColor = System.Drawing.Color.Transparent;
            this.labelcurryear.Location = new System.Drawing.Point(78, 38);
            this.labelcurryear.Name = "labelcurryear";
            this.labelcurryear.Size = new System.Drawing.Size(0, 12);
            this.labelcurryear.TabIndex = 13;
            // 
            // lblThisYearUnit
            // 
            this.lblThisYearUnit.AutoSize = true;
            this.lblThisYearUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblThisYearUnit.Location = new System.Drawing.Point(18, 38);
            this.lblThisYearUnit.Name = "lblThisYearUnit";
            this.lblThisYearUnit.Size = new System.Drawing.Size(65, 12);
            this.lblThisYearUnit.TabIndex = 11;
            this.lblThisYearUnit.Text = "金额(元)：";
            // 
            // lblThisYearTitle
            // 
            this.lblThisYearTitle.AutoSize = true;
            this.lblThisYearTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblThisYearTitle.Location = new System.Drawing.Point(5, 12);
            this.lblThisYearTitle.Name = "lblThisYearTitle";
            this.lblThisYearTitle.Size = new System.Drawing.Size(77, 12);
            this.lblThisYearTitle.TabIndex = 10;
            this.lblThisYearTitle.Text = "今年工资总额";
            // 
            // panelMonth2
            // 
            this.panelMonth2.Back = System.Drawing.Color.FromArgb(146, 146, 156);
            this.panelMonth2.Controls.Add(this.labelmon2);
            this.panelMonth2.Controls.Add(this.lblMonth2Unit);
            this.panelMonth2.Controls.Add(this.lblMonth2Title);
            this.panelMonth2.Location = new System.Drawing.Point(425, 6);
            this.panelMonth2.Name = "panelMonth2";
            this.panelMonth2.Radius = 8;
            this.panelMonth2.Size = new System.Drawing.Size(203, 72);
            this.panelMonth2.TabIndex = 2;
            // 
            // labelmon2
            // 
            this.labelmon2.AutoSize = true;
            this.labelmon2.BackColor = System.Drawing.Color.Transparent;
            this.labelmon2.Location = new System.Drawing.Point(78, 38);
            this.labelmon2.Name = "labelmon2";
            this.labelmon2.Size = new System.Drawing.Size(0, 12);
            this.labelmon2.TabIndex = 8;
            // 
            // lblMonth2Unit
            // 
            this.lblMonth2Unit.AutoSize = true;
            this.lblMonth2Unit.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth2Unit.Location = new System.Drawing.Point(18, 38);
            this.lblMonth2Unit.Name = "lblMonth2Unit";
            this.lblMonth2Unit.Size = new System.Drawing.Size(65, 12);
            this.lblMonth2Unit.TabIndex = 6;
            this.lblMonth2Unit.Text = "金额(元)：";
            // 
            // lblMonth2Title
            // 
            this.lblMonth2Title.AutoSize = true;
            this.lblMonth2Title.BackColor = System.Drawing.Color.Transparent;
            this.lblMonth2Title.Location = new System.Drawing.Point(6, 12);
            this.lblMonth2Title.Name = "lblMonth2Title";
            this.lblMonth2Title.Size = new System.Drawing.Size(89, 12);
            this.lblMonth2Title.TabIndex = 5;
            this.lblMonth2Title.Text = "前月工资总额";
            // 
            // panelThisMonth
            // 
            this.panelThisMonth.Back = System.Drawing.Color.FromArgb(105, 192, 61);
            this.panelThisMonth.Controls.Add(this.labelthismon);
            this.panelThisMonth.Controls.Add(this.lblThisMonthUnit);
            this.panelThisMonth.Controls.Add(this.lblThisMonthTitle);
            this.panelThisMonth.Location = new System.Drawing.Point(7, 6);
            this.panelThisMonth.Name = "panelThisMonth";
            this.panelThisMonth.Radius = 8;
            this.panelThisMonth.Size = new System.Drawing.Size(203, 72);
            this.panelThisMonth.TabIndex = 1;
            this.panelThisMonth.Click += new System.EventHandler(this.panelThisMonth_Click);
            this.panelThisMonth.Paint += new System.Windows.Forms.PaintEventHandler(this.panelThisMonth_Paint);
            // 
            // labelthismon
            // 
            this.labelthismon.AutoSize = true;
            this.labelthismon.BackColor = System.Drawing.Color.Transparent;
            this.labelthismon.Location = new System.Drawing.Point(77, 38);
            this.labelthismon.Name = "labelthismon";
            this.labelthismon.Size = new System.Drawing.Size(0, 12);
            this.labelthismon.TabIndex = 3;
            // 
            // lblThisMonthUnit
            // 
            this.lblThisMonthUnit.AutoSize = true;
            this.lblThisMonthUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblThisMonthUnit.Location = new System.Drawing.Point(17, 38);
            this.lblThisMonthUnit.Name = "lblThisMonthUnit";
            this.lblThisMonthUnit.Size = new System.Drawing.Size(65, 12);
            this.lblThisMonthUnit.TabIndex = 1;
            this.lblThisMonthUnit.Text = "金额(元)：";
            // 
            // lblThisMonthTitle
            // 
            this.lblThisMonthTitle.AutoSize = true;
            this.lblThisMonthTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblThisMonthTitle.Location = new System.Drawing.Point(6, 12);
            this.lblThisMonthTitle.Name = "lblThisMonthTitle";
            this.lblThisMonthTitle.Size = new System.Drawing.Size(77, 12);
            this.lblThisMonthTitle.TabIndex = 0;
            this.lblThisMonthTitle.Text = "本月工资总额";
            // 
            // dgList
            // 
            this.dgList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgList.Location = new System.Drawing.Point(0, 113);
            this.dgList.Name = "dgList";
            this.dgList.RowTemplate.Height = 23;
            this.dgList.Size = new System.Drawing.Size(1058, 508);
            this.dgList.TabIndex = 1;
            this.dgList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgList_DataBindingComplete);
            this.dgList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgList_RowStateChanged);
            this.dgList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgList_MouseDoubleClick);
            // 
            // flowQuery
            // 
            this.flowQuery.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flowQuery.Controls.Add(this.lblYear);
            this.flowQuery.Controls.Add(this.nmYear);
            this.flowQuery.Controls.Add(this.btnselect);
            this.flowQuery.Controls.Add(this.btnMonth);
            this.flowQuery.Controls.Add(this.lblPerson);
            this.flowQuery.Controls.Add(this.txtName);
            this.flowQuery.Controls.Add(this.btnSelectPerson);
            this.flowQuery.Controls.Add(this.btnPersonYear);
            this.flowQuery.Controls.Add(this.btnPersonMonth);
            this.flowQuery.Controls.Add(this.txtCode);
            this.flowQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowQuery.Location = new System.Drawing.Point(0, 85);
            this.flowQuery.Name = "flowQuery";
            this.flowQuery.Size = new System.Drawing.Size(1058, 28);
            this.flowQuery.TabIndex = 0;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("宋体", 11F);
            this.lblYear.Location = new System.Drawing.Point(5, 7);
            this.lblYear.Margin = new System.Windows.Forms.Padding(5, 7, 3, 0);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(52, 15);
            this.lblYear.TabIndex = 4;
            this.lblYear.Text = "年份：";
            // 
            // nmYear
            // 
            this.nmYear.Location = new System.Drawing.Point(63, 3);
            this.nmYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nmYear.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nmYear.Name = "nmYear";
            this.nmYear.Size = new System.Drawing.Size(48, 21);
            this.nmYear.TabIndex = 9;
            this.nmYear.Value = new decimal(new int[] { 2021, 0, 0, 0 });
            // 
            // btnselect
            // 
            this.btnselect.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnselect.FlatAppearance.BorderSize = 0;
            this.btnselect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnselect.ForeColor = System.Drawing.Color.White;
            this.btnselect.Location = new System.Drawing.Point(117, 3);
            this.btnselect.Name = "btnselect";
            this.btnselect.Size = new System.Drawing.Size(73, 23);
            this.btnselect.TabIndex = 14;
            this.btnselect.Text = "年度汇总";
            this.btnselect.UseVisualStyleBackColor = false;
            this.btnselect.Click += new System.EventHandler(this.btnselect_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnMonth.FlatAppearance.BorderSize = 0;
            this.btnMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonth.ForeColor = System.Drawing.Color.White;
            this.btnMonth.Location = new System.Drawing.Point(196, 3);
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(96, 23);
            this.btnMonth.TabIndex = 59;
            this.btnMonth.Text = "按月汇总";
            this.btnMonth.UseVisualStyleBackColor = false;
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Location = new System.Drawing.Point(298, 8);
            this.lblPerson.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(65, 12);
            this.lblPerson.TabIndex = 57;
            this.lblPerson.Text = "查询人员：";
            // 
            // txtName
            // 
            this.txtName.BorderColor = System.Drawing.Color.Black;
            this.txtName.Location = new System.Drawing.Point(369, 3);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(75, 21);
            this.txtName.TabIndex = 56;
            // 
            // btnSelectPerson
            // 
            this.btnSelectPerson.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnSelectPerson.FlatAppearance.BorderSize = 0;
            this.btnSelectPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPerson.ForeColor = System.Drawing.Color.White;
            this.btnSelectPerson.Location = new System.Drawing.Point(450, 3);
            this.btnSelectPerson.Name = "btnSelectPerson";
            this.btnSelectPerson.Size = new System.Drawing.Size(39, 23);
            this.btnSelectPerson.TabIndex = 55;
            this.btnSelectPerson.Text = "选择";
            this.btnSelectPerson.UseVisualStyleBackColor = false;
            this.btnSelectPerson.Click += new System.EventHandler(this.btnSelectPerson_Click);
            // 
            // btnPersonYear
            // 
            this.btnPersonYear.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnPersonYear.FlatAppearance.BorderSize = 0;
            this.btnPersonYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonYear.ForeColor = System.Drawing.Color.White;
            this.btnPersonYear.Location = new System.Drawing.Point(495, 3);
            this.btnPersonYear.Name = "btnPersonYear";
            this.btnPersonYear.Size = new System.Drawing.Size(92, 23);
            this.btnPersonYear.TabIndex = 58;
            this.btnPersonYear.Text = "人员年度汇总";
            this.btnPersonYear.UseVisualStyleBackColor = false;
            this.btnPersonYear.Click += new System.EventHandler(this.btnPersonYear_Click);
            // 
            // btnPersonMonth
            // 
            this.btnPersonMonth.BackColor = System.Drawing.Color.FromArgb(100, 188, 89);
            this.btnPersonMonth.FlatAppearance.BorderSize = 0;
            this.btnPersonMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPersonMonth.ForeColor = System.Drawing.Color.White;
            this.btnPersonMonth.Location = new System.Drawing.Point(593, 3);
            this.btnPersonMonth.Name = "btnPersonMonth";
            this.btnPersonMonth.Size = new System.Drawing.Size(119, 23);
            this.btnPersonMonth.TabIndex = 60;
            this.btnPersonMonth.Text = "人员按月汇总";
            this.btnPersonMonth.UseVisualStyleBackColor = false;
            this.btnPersonMonth.Click += new System.EventHandler(this.btnPersonMonth_Click);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(718, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(48, 21);
            this.txtCode.TabIndex = 61;
            this.txtCode.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "image0");
            this.imageList1.Images.SetKeyName(1, "image1");
            // 
            // frmHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 621);
            this.Controls.Add(this.dgList);
            this.Controls.Add(this.flowQuery);
            this.Controls.Add(this.panelTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHome";
            this.Load += new System.EventHandler(this.frmHome_Load);
            this.panelTop.ResumeLayout(false);
            this.panelMonth1.ResumeLayout(false);
            this.panelMonth1.PerformLayout();
            this.panelLastYear.ResumeLayout(false);
            this.panelLastYear.PerformLayout();
            this.panelThisYear.ResumeLayout(false);
            this.panelThisYear.PerformLayout();
            this.panelMonth2.ResumeLayout(false);
            this.panelMonth2.PerformLayout();
            this.panelThisMonth.ResumeLayout(false);
            this.panelThisMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgList)).EndInit();
            this.flowQuery.ResumeLayout(false);
            this.flowQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmYear)).EndInit();
            this.ResumeLayout(false);

        }

        private YWControl.RoundPanel panelThisMonth;
        private YWControl.RoundPanel panelMonth2;
        private YWControl.RoundPanel panelThisYear;
        private YWControl.RoundPanel panelLastYear;
        private System.Windows.Forms.FlowLayoutPanel flowQuery;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblThisMonthTitle;
        private System.Windows.Forms.Label lblThisMonthUnit;
        private System.Windows.Forms.Label labelthismon;
        private System.Windows.Forms.NumericUpDown nmYear;
        private System.Windows.Forms.DataGridView dgList;
        private System.Windows.Forms.Label labelmon2;
        private System.Windows.Forms.Label lblMonth2Unit;
        private System.Windows.Forms.Label lblMonth2Title;
        private System.Windows.Forms.Label labelcurryear;
        private System.Windows.Forms.Label lblThisYearUnit;
        private System.Windows.Forms.Label lblThisYearTitle;
        private System.Windows.Forms.Label labelpreyear;
        private System.Windows.Forms.Label lblLastYearUnit;
        private System.Windows.Forms.Label lblLastYearTitle;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnselect;
        private YWControl.RoundPanel panelMonth1;
        private System.Windows.Forms.Label labelmon1;
        private System.Windows.Forms.Label lblMonth1Unit;
        private System.Windows.Forms.Label lblMonth1Title;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblPerson;
        private YWControl.DLenTextBox txtName;
        private System.Windows.Forms.Button btnSelectPerson;
        private System.Windows.Forms.Button btnPersonYear;
        private System.Windows.Forms.Button btnMonth;
        private System.Windows.Forms.Button btnPersonMonth;
        private System.Windows.Forms.TextBox txtCode;
    }
}
