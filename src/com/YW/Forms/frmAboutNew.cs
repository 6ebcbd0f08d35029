/*
 * Shows an about dialog filled from TConst with the program name, version and home page.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace com.YW.Forms
{
    /// <summary>
    /// 关于: 程序名称、版本和主页
    /// </summary>
    public partial class frmAboutNew : Form
    {
        public frmAboutNew()
        {
            InitializeComponent();
            // The labels are set after InitializeComponent, which is what creates them.
            this.Text = "关于" + TConst.ProgramName;
            lblName.Text = TConst.ProgramName;
            lblVersion.Text = "版本：" + TConst.ProgramVersion;
            lblHomePage.Text = "主页：" + TConst.HomePage;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
