/*
 * Copies the previous month's wage records (TGongZi) of the current project into the month chosen
 * in the picker. Records already in the target month are replaced only after the user confirms.
 * SetProjectInfo and SetUserInfo should be called first, since the project code selects the
 * records and the user name stamps each copy. The delete and re-inserts run in one transaction
 * that is rolled back on any exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.YW.BLL;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 复制上月月结设置: 把所选月份上一个月的工资条复制到所选月份
    /// </summary>
    public partial class frmCopyMonthSet : Form
    {
        // 用户信息
        private TUser m_user = new TUser();

        // 工程信息
        private TProject m_project = new TProject();

        public frmCopyMonthSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            m_user = user;
        }

        /// <summary>
        /// 设置工程信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            m_project = _tp;
        }

        /// <summary>
        /// 确定: 复制上月工资条, 所选月份已有工资条时确认后替换
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string month = dtpMonth.Value.ToString("yyyyMM");
                // AddMonths(-1) rolls the year back, so choosing a January reads the previous
                // year's December; both months use the yyyyMM key.
                List<TGongZi> list = TGongZiBLL.GetMonthGongziList(dtpMonth.Value.AddMonths(-1).ToString("yyyyMM"), m_project.ProjectCode);
                if (list == null)
                {
                    TMsgBox.showMsg("上月没有工资数据");
                    return;
                }
                // The && short-circuits, so the replace prompt appears only when the target month
                // already has records, and any answer but Yes leaves them untouched.
                if (TGongZiBLL.ExistsMonthGongzi(month, m_project.ProjectCode)
                    && TMsgBox.showAskTip("该月已有工资数据,是否替换?") != DialogResult.Yes)
                {
                    return;
                }
                TDBManager.BeginTransation();
                TGongZi.DeleteByMonth(month, m_project.ProjectCode);
                foreach (TGongZi model in list)
                {
                    // Each source record is reused as the new row: month rewritten, memo cleared
                    // and update stamp set before Add inserts it.
                    model.gMonth = month;
                    model.gmemo = "";
                    model.UpdateDate = TDate.getNowDateTime();
                    model.UpdateUser = m_user.username;
                    model.Add();
                }
                TDBManager.CommitTransation();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TDBManager.RollbackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
    }
}
