/*
 * Lets the user pick a month and hands it back to the opener through TransfEvent, doing no data
 * work itself.
 */
using System;
using System.Windows.Forms;

using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 复制月份设置: 选择复制到的月份
    /// </summary>
    public partial class frmCopyMonthSet2 : Form
    {
        /// <summary>
        /// 回传所选日期
        /// </summary>
        public delegate void TransfDelegate(string value);

        /// <summary>
        /// 确定时回传所选日期(yyyy-MM-dd)
        /// </summary>
        public event TransfDelegate TransfEvent;

        // 用户信息
        private TUser m_user = new TUser();

        // 工程信息
        private TProject m_project = new TProject();

        public frmCopyMonthSet2()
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
        /// 确定: 回传所选月份
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (TransfEvent != null)
            {
                // The picker shows only year and month, but the value is sent as yyyy-MM-dd, so
                // the day is whatever day the picker's Value holds.
                TransfEvent(dtpMonth.Value.ToString("yyyy-MM-dd"));
            }
            // The event fires first, so a handler has the value before a ShowDialog call returns.
            DialogResult = DialogResult.OK;
        }
    }
}
