using System;
using System.Drawing;
using System.Windows.Forms;

using com.PelraVo.Common;
using System.Collections.Generic;
using com.YW.Models;
using com.YW.Properties;

namespace com.YW.Forms
{
    public class frmGongZiBatchEdit : Form
    {
        TUser tuser = new TUser();
        TProject tProject = new TProject();
        string[] arrID;

        private System.ComponentModel.IContainer components;  // 必需的设计器变量。
        private System.Windows.Forms.GroupBox gbox;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.GroupBox gbox2;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.ComboBox cbType;
        private System.Windows.Forms.NumericUpDown nudCount;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.RadioButton rbtnDate;
        private System.Windows.Forms.RadioButton rbtnSelectedData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel; //设计师变量
        private System.Windows.Forms.Button btnSave; //设计师变量

        public frmGongZiBatchEdit()
        {
            //对于此调用，Windows 窗体设计器是必需的。
            InitializeComponent();
        }

        public void SetUserInfo(TUser user)
        {
            this.tuser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.tProject = _tp;
        }
        public void SetIDs(string[] arID)
        {
            this.arrID = arID;
        }

        //-------------------------------------
        //取消按钮被单击
        void Button1Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //窗体加载处理程序
        void FrmGongZiBatchEditLoad(object sender, EventArgs e) //事件处理程序   
        {
            try
            {
                this.Text = TConst.ProgramName + Resources.modif_background;

                this.AcceptButton = this.btnSave;
                this.CancelButton = this.btnCancel;
                cbType.SelectedIndex = 0;

                dtpDate.Format = DateTimePickerFormat.Custom;
                dtpDate.CustomFormat = "yyyy-MM";
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        //窗体关闭处理程序
        void FrmGongZiBatchEditFormClosing(object sender, EventArgs e)
        {
            try
            {
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //取消按钮被单击
        void BtnCancelClick(object sender, EventArgs e)
        {
        }

        //确认按钮被单击
        void BtnSaveClick(object sender, EventArgs e)
        {
            try
            {
                if (TMsgBox.showAskTip("确定要修改选中的记录？") != DialogResult.Yes)
                {
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                List<TGongZi> gList = null;
                if (rbtnSelectedData.Checked)
                {
                    gList = TGongZi.GetGongZi(arrID);
                }
                else if (rbtnDate.Checked)
                {
                    gList = TGongZi.GetGongZi(dtpDate.Value.ToString("yyyy-MM-dd"), tProject.ProjectCode);
                }

                if (gList == null)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showMsg("无符合条件数据！");
                    return;
                }

                TLoadingHelper.CloseForm();

                switch (cbType.SelectedIndex)
                {
                    //应出勤天数
                    case 0:
                        if (nudCount.Value > 100)
                        {
                            TMsgBox.showMsg("应出勤天数应不大于100天");
                            return;
                        }
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].gdays = nudCount.Value;
                            gList[i].UpdateDays();
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                    case 1:
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].gZong = nudCount.Value;
                            gList[i].gzongshiji = gList[i].gZong + gList[i].gJiangjin + gList[i].gbutie + gList[i].gotherbu - gList[i].gshebao - gList[i].ggongjijin - gList[i].ggeshui - gList[i].gjie - gList[i].gotherkou;
                            gList[i].UpdateGongZi(TGongZi.UpdateType.Zong);
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                    case 2:
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].gJiangjin = nudCount.Value;
                            gList[i].gzongshiji = gList[i].gZong + gList[i].gJiangjin + gList[i].gbutie + gList[i].gotherbu - gList[i].gshebao - gList[i].ggongjijin - gList[i].ggeshui - gList[i].gjie - gList[i].gotherkou;
                            gList[i].UpdateGongZi(TGongZi.UpdateType.JiangJin);
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                    case 3:
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].gbutie = nudCount.Value;
                            gList[i].gzongshiji = gList[i].gZong + gList[i].gJiangjin + gList[i].gbutie + gList[i].gotherbu - gList[i].gshebao - gList[i].ggongjijin - gList[i].ggeshui - gList[i].gjie - gList[i].gotherkou;
                            gList[i].UpdateGongZi(TGongZi.UpdateType.Butie);
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                    case 4:
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].gotherbu = nudCount.Value;
                            gList[i].gzongshiji = gList[i].gZong + gList[i].gJiangjin + gList[i].gbutie + gList[i].gotherbu - gList[i].gshebao - gList[i].ggongjijin - gList[i].ggeshui - gList[i].gjie - gList[i].gotherkou;
                            gList[i].UpdateGongZi(TGongZi.UpdateType.OtherBu);
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                    case 5:
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].gshebao = nudCount.Value;
                            gList[i].gzongshiji = gList[i].gZong + gList[i].gJiangjin + gList[i].gbutie + gList[i].gotherbu - gList[i].gshebao - gList[i].ggongjijin - gList[i].ggeshui - gList[i].gjie - gList[i].gotherkou;
                            gList[i].UpdateGongZi(TGongZi.UpdateType.SheBao);
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                    case 6:
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].ggongjijin = nudCount.Value;
                            gList[i].gzongshiji = gList[i].gZong + gList[i].gJiangjin + gList[i].gbutie + gList[i].gotherbu - gList[i].gshebao - gList[i].ggongjijin - gList[i].ggeshui - gList[i].gjie - gList[i].gotherkou;
                            gList[i].UpdateGongZi(TGongZi.UpdateType.GongJiJin);
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                    case 7:
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].ggeshui = nudCount.Value;
                            gList[i].gzongshiji = gList[i].gZong + gList[i].gJiangjin + gList[i].gbutie + gList[i].gotherbu - gList[i].gshebao - gList[i].ggongjijin - gList[i].ggeshui - gList[i].gjie - gList[i].gotherkou;
                            gList[i].UpdateGongZi(TGongZi.UpdateType.GeShui);
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                    case 8:
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < gList.Count; i++)
                        {
                            gList[i].gotherkou = nudCount.Value;
                            gList[i].gzongshiji = gList[i].gZong + gList[i].gJiangjin + gList[i].gbutie + gList[i].gotherbu - gList[i].gshebao - gList[i].ggongjijin - gList[i].ggeshui - gList[i].gjie - gList[i].gotherkou;
                            gList[i].UpdateGongZi(TGongZi.UpdateType.OtherKou);
                        }
                        TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        this.DialogResult = DialogResult.OK;
                        break;
                }
            }
            catch (Exception ex)
            {
                TDBManager.RollbackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        // <summary>
        // 清理所有正在使用的资源。
        // </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGongZiBatchEdit));
            this.gbox = new System.Windows.Forms.GroupBox();
            this.rbtnSelectedData = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rbtnDate = new System.Windows.Forms.RadioButton();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.lbDate = new System.Windows.Forms.Label();
            this.nudCount = new System.Windows.Forms.NumericUpDown();
            this.cbType = new System.Windows.Forms.ComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.gbox2 = new System.Windows.Forms.GroupBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).BeginInit();
            this.gbox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbox
            // 
            this.gbox.Controls.Add(this.rbtnSelectedData);
            this.gbox.Controls.Add(this.label2);
            this.gbox.Controls.Add(this.rbtnDate);
            this.gbox.Controls.Add(this.dtpDate);
            this.gbox.Controls.Add(this.lbDate);
            this.gbox.Controls.Add(this.nudCount);
            this.gbox.Controls.Add(this.cbType);
            this.gbox.Controls.Add(this.lbType);
            this.gbox.Controls.Add(this.lbValue);
            this.gbox.Location = new System.Drawing.Point(10, 9);
            this.gbox.Name = "gbox";
            this.gbox.Size = new System.Drawing.Size(234, 164);
            this.gbox.TabIndex = 0;
            this.gbox.TabStop = false;
            this.gbox.Text = "项目";
            // 
            // rbtnSelectedData
            // 
            this.rbtnSelectedData.AutoSize = true;
            this.rbtnSelectedData.Checked = true;
            this.rbtnSelectedData.Location = new System.Drawing.Point(71, 118);
            this.rbtnSelectedData.Name = "rbtnSelectedData";
            this.rbtnSelectedData.Size = new System.Drawing.Size(119, 16);
            this.rbtnSelectedData.TabIndex = 9;
            this.rbtnSelectedData.TabStop = true;
            this.rbtnSelectedData.Text = "对选中的数据生效";
            this.rbtnSelectedData.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "修改数据：";
            // 
            // rbtnDate
            // 
            this.rbtnDate.AutoSize = true;
            this.rbtnDate.Location = new System.Drawing.Point(71, 142);
            this.rbtnDate.Name = "rbtnDate";
            this.rbtnDate.Size = new System.Drawing.Size(143, 16);
            this.rbtnDate.TabIndex = 10;
            this.rbtnDate.Text = "对指定年月份数据生效";
            this.rbtnDate.UseVisualStyleBackColor = true;
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(71, 86);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(157, 21);
            this.dtpDate.TabIndex = 8;
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(9, 92);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(65, 12);
            this.lbDate.TabIndex = 7;
            this.lbDate.Text = "年月份(*)：";
            // 
            // nudCount
            // 
            this.nudCount.DecimalPlaces = 2;
            this.nudCount.Location = new System.Drawing.Point(71, 55);
            this.nudCount.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new System.Drawing.Size(157, 21);
            this.nudCount.TabIndex = 6;
            // 
            // cbType
            // 
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FormattingEnabled = true;
            this.cbType.Items.AddRange(new object[] {
            "应出勤天数",
            "总金额",
            "奖金",
            "补贴",
            "其他补",
            "社保",
            "公积金",
            "个税",
            "其他扣"});
            this.cbType.Location = new System.Drawing.Point(71, 24);
            this.cbType.Name = "cbType";
            this.cbType.Size = new System.Drawing.Size(157, 20);
            this.cbType.TabIndex = 5;
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(8, 29);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(65, 12);
            this.lbType.TabIndex = 4;
            this.lbType.Text = "修改类型：";
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new System.Drawing.Point(9, 61);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(65, 12);
            this.lbValue.TabIndex = 3;
            this.lbValue.Text = "修改值(*)：";
            // 
            // gbox2
            // 
            this.gbox2.Controls.Add(this.btnSave);
            this.gbox2.Controls.Add(this.btnCancel);
            this.gbox2.Location = new System.Drawing.Point(10, 172);
            this.gbox2.Name = "gbox2";
            this.gbox2.Size = new System.Drawing.Size(234, 46);
            this.gbox2.TabIndex = 1;
            this.gbox2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = global::com.YW.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(86, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确认 ";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(188)))), ((int)(((byte)(89)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Image = global::com.YW.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(160, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // frmGongZiBatchEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 224);
            this.Controls.Add(this.gbox2);
            this.Controls.Add(this.gbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGongZiBatchEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改";
            this.Load += new System.EventHandler(this.FrmGongZiBatchEditLoad);
            this.gbox.ResumeLayout(false);
            this.gbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
            this.gbox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
