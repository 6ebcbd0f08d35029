/*
 * Copies the database file at TConst.DBPath into a folder the user picks, naming the copy from the
 * program name and the current date text from TDate. Any failure is shown to the user and appended
 * to the log file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using com.PelraVo.Common;

namespace com.YW.Forms
{
    /// <summary>
    /// 数据备份: 把数据库文件复制到所选文件夹, 文件名与退出时的备份相同
    /// </summary>
    public partial class frmBackup : Form
    {
        public frmBackup()
        {
            InitializeComponent();
            this.Text = TConst.ProgramName + "数据备份";
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                string filepath = TDialog.showFolderBrowse("请选择数据库存储文件夹", "");
                // An empty path means no folder was chosen, so nothing happens.
                if (filepath == "")
                {
                    return;
                }
                if (!File.Exists(TConst.DBPath))
                {
                    TMsgBox.showError("数据库文件不存在：" + TConst.DBPath);
                    return;
                }
                string dstfull = Path.Combine(filepath, TConst.ProgramName + TDate.NowDatetoSring() + ".db");
                // Overwrite is on, so a later backup with the same file name replaces the earlier
                // one.
                File.Copy(TConst.DBPath, dstfull, true);
                TMsgBox.showMsg("备份成功！备份文件：" + dstfull);
                // The form closes only after a successful copy; after an error it stays open so
                // the user can try again.
                this.Close();
            }
            catch (Exception ex)
            {
                TMsgBox.showError("备份失败：" + ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
