/*
 * Lets the user enter a new monthly pay slip for one member, or edit an existing one, within a
 * WinForms dialog. The caller sets the user and project, and optionally passes a TGongZi through
 * setInfo, before showing the form; Load then chooses add mode or edit mode depending on whether
 * that slip is null. Each editable amount box fires nudInput_ValueChanged, which recomputes the
 * read-only nudShijifa. The member comes back from the frmMember picker through SetSendData, and
 * btnGetLast can copy the previous month's figures for that member. Both save handlers build a
 * fresh TGongZi from the controls; in add mode, btnInsertOne clears the form for the next entry
 * and sets IsAddNew, which FormClosing turns into DialogResult.OK.
 */
using com.PelraVo;
using com.PelraVo.Common;
using com.YW.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace com.YW.Forms
{
    /// <summary>
    /// 人员工资编辑
    /// </summary>
    public partial class frmGongZiAdd : Form
    {
        /// <summary>
        /// 工资数据
        /// </summary>
        TGongZi _Info;
        /// <summary>
        /// 操作状态,是否新增
        /// </summary>
        bool IsNew;
        /// <summary>
        /// 编辑状态的人员编码
        /// </summary>
        string saveTID;
        /// <summary>
        /// 登录用户
        /// </summary>
        TUser _tu;
        /// <summary>
        /// 当前项目
        /// </summary>
        TProject _tp;
        /// <summary>
        /// 是否有新增
        /// </summary>
        bool IsAddNew;

        #region 初始化
        /// <summary>
        /// 人员工资编辑
        /// </summary>
        public frmGongZiAdd()
        {
            // Defaults keep _tu and _tp non-null, so Load and the save handlers can read them even
            // if the setters are never called. _Info stays null until setInfo hands a slip to edit.
            _Info = null;
            saveTID = "";
            _tu = new TUser();
            _tp = new TProject();
            InitializeComponent();
        }
        /// <summary>
        /// 设置登录用户
        /// </summary>
        /// <param name="user">登录用户</param>
        public void SetUserInfo(TUser user)
        {
            // Its username is stamped as UpdateUser on every saved slip, and the same object is
            // passed to the member picker.
            _tu = user;
        }
        /// <summary>
        /// 设置当前项目
        /// </summary>
        /// <param name="_tp">当前项目</param>
        public void SetProjectInfo(TProject _tp)
        {
            // Its ProjectCode is written into every saved slip and is also handed to the member
            // picker.
            this._tp = _tp;
        }
        /// <summary>
        /// 用于编辑,初始化工资数据
        /// </summary>
        /// <param name="_Info">指定的工资数据</param>
        public void setInfo(TGongZi _Info)
        {
            // Must be called before the form is shown, because Load reads _Info once; a non-null
            // value puts the form into edit mode.
            this._Info = _Info;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 点关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void frmGongZiAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // PageName in the error logs reuses this.Text, so log entries carry this prefixed
                // title.
                this.Text = TConst.ProgramName + "--" + this.Text;

                // Enter runs btnInsertOne, which saves and keeps the form open in add mode; Escape
                // runs btnClose.
                AcceptButton = btnInsertOne;
                CancelButton = btnClose;
                // Only year and month are shown, because the saves format the value as yyyyMM and
                // drop the day.
                dpkMonth.Format = DateTimePickerFormat.Custom;
                dpkMonth.CustomFormat = "yyyy-MM";

                if (_Info != null)
                {
                    // Kept so the save handlers can compare it with lblUserIDs and run the
                    // duplicate check only when the member differs from the loaded one.
                    saveTID = _Info.gMemberID;
                    // gMonth is read as yyyyMM and rebuilt as yyyy-MM-01 for parsing; a value
                    // shorter than six characters makes Substring throw, which is caught below.
                    dpkMonth.Value = DateTime.Parse(_Info.gMonth.Substring(0, 4) + "-" + _Info.gMonth.Substring(4, 2) + "-01");
                    lblUserNames.Text = _Info.MemberName;
                    lblUserIDs.Text = _Info.gMemberID;
                    txtMemo.Text = _Info.gmemo;
                    // Each assignment fires nudInput_ValueChanged, so nudShijifa ends up
                    // recomputed from the loaded parts and not taken from the stored gzongshiji. A
                    // stored amount outside 0 to 10,000,000 throws ArgumentOutOfRangeException.
                    nudZong.Value = _Info.gZong;
                    nudJiangjin.Value = _Info.gJiangjin;
                    nudButie.Value = _Info.gbutie;
                    nudShebao.Value = _Info.gshebao;
                    nudJigong.Value = _Info.ggongjijin;
                    nudGeshui.Value = _Info.ggeshui;
                    nudOhterbu.Value = _Info.gotherbu;
                    nudOtherkou.Value = _Info.gotherkou;
                    nudJie.Value = _Info.gjie;
                    nudKQDays.Value = _Info.gdays;

                    // Locking the month and the picker means an edit can change only amounts, days
                    // and memo.
                    dpkMonth.Enabled = false;
                    btnAddMember.Enabled = false;
                    IsNew = false;
                }
                else
                {
                    // IsNew is set only here, so its value depends on whether setInfo was called
                    // before Load.
                    IsNew = true;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown and logged, and the form stays open with whatever
                // fields were already filled.
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                _log.ErrorLog();
            }
        }
        /// <summary>
        /// 选人窗口,回传
        /// </summary>
        private void SetSendData(string str)
        {
            // The picker returns the member ID and name joined by TConst.splitMark, with the ID
            // first. A string with no separator leaves fewer than two parts, and parts[1] then
            // throws.
            List<string> parts = TString.Split(str, TConst.splitMark);

            // The hidden lblUserIDs holds the ID that the saves and the last-month lookup use;
            // lblUserNames is display only.
            lblUserIDs.Text = parts[0];
            lblUserNames.Text = parts[1];
        }
        /// <summary>
        /// 添加人员
        /// </summary>
        private void btnAddMember_Click(object sender, EventArgs e)
        {
            try
            {
                frmMember _frmSlect = new frmMember
                {
                    ShowInTaskbar = false
                };
                _frmSlect.SetUserInfo(_tu);
                _frmSlect.SetProjectInfo(_tp);
                _frmSlect.SetGetStatus(true, true);
                // SetSendData runs whenever the picker raises TransfEvent, filling the member ID
                // and name while the modal picker is open.
                _frmSlect.TransfEvent += new frmMember.TransfDelegate(SetSendData);
                _frmSlect.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here explicitly.
                _frmSlect.Dispose();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                _log.ErrorLog();
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnInsertOne_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty hidden ID means no member has been picked yet.
                if (lblUserIDs.Text == "")
                {
                    TMsgBox.showMsg("请选择人员");
                    return;
                }
                // Rejects the slip only when both gross and net are zero. Net may be negative,
                // since nudShijifa's minimum is -10,000,000: nudZong 0 with nudShebao 100 gives
                // net -100 and passes.
                if (nudZong.Value == 0 && nudShijifa.Value == 0)
                {
                    TMsgBox.showMsg("请输入工资");
                    return;
                }

                TGongZi _Infonew = new TGongZi();
                // The day is dropped; the month key is stored as yyyyMM, the same form Load
                // parses.
                _Infonew.gMonth = dpkMonth.Value.ToString("yyyyMM");
                _Infonew.gMemberID = lblUserIDs.Text;
                _Infonew.gZong = nudZong.Value;
                _Infonew.gJiangjin = nudJiangjin.Value;
                _Infonew.gbutie = nudButie.Value;
                _Infonew.gotherbu = nudOhterbu.Value;
                _Infonew.gshebao = nudShebao.Value;
                _Infonew.ggongjijin = nudJigong.Value;
                _Infonew.gotherkou = nudOtherkou.Value;
                _Infonew.gjie = nudJie.Value;
                _Infonew.ggeshui = nudGeshui.Value;
                // Net is taken from the computed box as it stands, not recalculated here.
                _Infonew.gzongshiji = nudShijifa.Value;
                _Infonew.UpdateDate = TDate.getNowDateTime();
                _Infonew.UpdateUser = _tu.username;
                _Infonew.ProjectCode = _tp.ProjectCode;
                _Infonew.gdays = nudKQDays.Value;
                // The memo is trimmed and passed through ReplaceSQLSpecialChar before it is
                // stored.
                _Infonew.gmemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                if (IsNew)
                {
                    // The duplicate check per member and month only warns; answering Yes stores a
                    // second slip for the same month.
                    if (TbGongZi.RecordIsExist(lblUserIDs.Text, _Infonew.gMonth))
                    {
                        if (TMsgBox.showAskTip("本月已经添加过同一个人员工资,是否确定再次添加?") != DialogResult.Yes)
                            return;
                    }
                    // After adding, member, memo and amounts are reset for the next entry, but
                    // dpkMonth and nudKQDays keep their values, so several members can be entered
                    // for one month. Each reset fires ValueChanged, bringing net back to 0.
                    _Infonew.Add();

                    lblUserNames.Text = "";
                    lblUserIDs.Text = "";
                    txtMemo.Text = "";
                    nudZong.Value = 0;
                    nudJiangjin.Value = 0;
                    nudButie.Value = 0;
                    nudOhterbu.Value = 0;
                    nudShebao.Value = 0;
                    nudJigong.Value = 0;
                    nudOtherkou.Value = 0;
                    nudJie.Value = 0;
                    nudGeshui.Value = 0;
                    btnAddMember.Focus();
                    // Makes FormClosing report OK, so the caller sees a change even if the user
                    // leaves with Close or the title bar X.
                    IsAddNew = true;
                }
                else
                {
                    //没保存时,又选择了另一个人名
                    if (saveTID != lblUserIDs.Text)
                    {
                        if (TbGongZi.RecordIsExist(lblUserIDs.Text, _Infonew.gMonth))
                        {
                            if (TMsgBox.showAskTip("本月已经添加过同一个人员工资,是否确定再次添加?") != DialogResult.Yes)
                                return;
                        }
                    }
                    // In edit mode _Info is non-null, because IsNew is false only when Load found
                    // a slip; the form's values replace the record with that id.
                    _Infonew.id = _Info.id;
                    _Infonew.Update();
                    // Setting DialogResult on a modal form closes it, so in edit mode btnInsertOne
                    // also ends the dialog.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                _log.ErrorLog();
            }
        }
        /// <summary>
        /// 计算
        /// </summary>
        private void nudInput_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Net is the sum of nudZong, nudJiangjin, nudButie and nudOhterbu, minus
                // nudShebao, nudJigong, nudGeshui, nudJie and nudOtherkou. For example, 5000 + 500
                // − 400 − 100 gives 5000. A result beyond ±10,000,000 makes the assignment throw;
                // the error is reported and nudShijifa keeps its old value.
                nudShijifa.Value = nudZong.Value + nudJiangjin.Value + nudButie.Value + nudOhterbu.Value - nudShebao.Value
                    - nudJigong.Value - nudGeshui.Value - nudJie.Value - nudOtherkou.Value;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                _log.ErrorLog();
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudZong_Enter(object sender, EventArgs e)
        {
            // Each Enter handler passes only its own box to TCUtil.SelectAll; nudKQDays and
            // nudShijifa have no such handler.
            TCUtil.SelectAll(nudZong);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudJiangjin_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudJiangjin);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudButie_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudButie);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudOhterbu_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudOhterbu);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudShebao_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudShebao);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudJigong_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudJigong);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudGeshui_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudGeshui);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudJie_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudJie);
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void nudOtherkou_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudOtherkou);
        }
        /// <summary>
        /// 保存并关闭
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks and record building are the same as in btnInsertOne; the difference is
                // that a successful add here also closes the form.
                if (lblUserIDs.Text == "")
                {
                    TMsgBox.showMsg("请选择人员");
                    return;
                }
                if (nudZong.Value == 0 && nudShijifa.Value == 0)
                {
                    TMsgBox.showMsg("请输入工资");
                    return;
                }

                TGongZi _Infonew = new TGongZi();
                _Infonew.gMonth = dpkMonth.Value.ToString("yyyyMM");
                _Infonew.gMemberID = lblUserIDs.Text;
                _Infonew.gZong = nudZong.Value;
                _Infonew.gJiangjin = nudJiangjin.Value;
                _Infonew.gbutie = nudButie.Value;
                _Infonew.gotherbu = nudOhterbu.Value;
                _Infonew.gshebao = nudShebao.Value;
                _Infonew.ggongjijin = nudJigong.Value;
                _Infonew.gotherkou = nudOtherkou.Value;
                _Infonew.gjie = nudJie.Value;
                _Infonew.ggeshui = nudGeshui.Value;
                _Infonew.gzongshiji = nudShijifa.Value;
                _Infonew.UpdateDate = TDate.getNowDateTime();
                _Infonew.UpdateUser = _tu.username;
                _Infonew.ProjectCode = _tp.ProjectCode;
                _Infonew.gdays = nudKQDays.Value;
                _Infonew.gmemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                if (IsNew)
                {
                    if (TbGongZi.RecordIsExist(lblUserIDs.Text, _Infonew.gMonth))
                    {
                        if (TMsgBox.showAskTip("本月已经添加过同一个人员工资,是否确定再次添加?") != DialogResult.Yes)
                            return;
                    }
                    _Infonew.Add();
                    // Closing through DialogResult OK lets the caller react to the new slip at
                    // once, with no form reset.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    //没保存时,又选择了另一个人名
                    if (saveTID != lblUserIDs.Text)
                    {
                        if (TbGongZi.RecordIsExist(lblUserIDs.Text, _Infonew.gMonth))
                        {
                            if (TMsgBox.showAskTip("本月已经添加过同一个人员工资,是否确定再次添加?") != DialogResult.Yes)
                                return;
                        }
                    }
                    _Infonew.id = _Info.id;
                    _Infonew.Update();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                _log.ErrorLog();
            }
        }
        /// <summary>
        /// 获取上月
        /// </summary>
        private void btnGetLast_Click(object sender, EventArgs e)
        {
            try
            {
                if(lblUserIDs.Text=="")
                {
                    TMsgBox.showMsg("请选择人员");
                    return;
                }
                // AddMonths rolls across year ends, so a January picker value looks up December of
                // the previous year.
                string lastmonth = dpkMonth.Value.AddMonths(-1).ToString("yyyyMM");
                TGongZi _TGong = TbGongZi.LoadSingle(lastmonth, lblUserIDs.Text);
                // A null result means no slip is stored for that member in the previous month; the
                // form is left unchanged.
                if (_TGong == null)
                {
                    TMsgBox.showMsg("无得上月信息!");
                    return;
                }
                txtMemo.Text = _TGong.gmemo;
                // Copies the amounts, days and memo but not the month or member; nudShijifa is
                // recomputed through ValueChanged as each box is set.
                nudZong.Value = _TGong.gZong;
                nudJiangjin.Value = _TGong.gJiangjin;
                nudButie.Value = _TGong.gbutie;
                nudShebao.Value = _TGong.gshebao;
                nudJigong.Value = _TGong.ggongjijin;
                nudGeshui.Value = _TGong.ggeshui;
                nudOhterbu.Value = _TGong.gotherbu;
                nudOtherkou.Value = _TGong.gotherkou;
                nudJie.Value = _TGong.gjie;
                nudKQDays.Value = _TGong.gdays;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog _log = new TLog(TConst.LogFileName)
                {
                    PageName = this.Text,
                    Message = ex.Message
                };
                _log.ErrorLog();
            }
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// 点左上角X后,保存状态参数,用在父级窗口显示
        /// </summary>
        void frmGongZiAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing also runs when closing comes from btnClose or a DialogResult, so OK
            // replaces the result whenever at least one slip was added during this session.
            if (IsAddNew)
            {
                DialogResult = DialogResult.OK;
            }
        }
        #endregion
}
}
