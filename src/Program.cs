using System;
using System.Data;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Forms;
using com.YW.Models;

namespace com.YW
{
    static class Program
    {
        /// <summary>
        /// 程序入口: 数据库不存在时按建库脚本创建, 以管理员和第一个账套打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            DataTable dtUser = TDBManager.GetDataTable("select username, password from T_User where username = @username",
                new[] { "@username" }, new object[] { TConst.AdminCode }, new[] { DbType.String });
            DataTable dtProject = TDBManager.GetDataTable("select ProjectCode, ProjectName from T_Project order by ProjectCode limit 1");
            frmMainGongZi f = new frmMainGongZi();
            f.SetUserInfo(new TUser { username = dtUser.Rows[0]["username"].ToString(), password = dtUser.Rows[0]["password"].ToString() });
            f.SetProjectInfo(new TProject { ProjectCode = dtProject.Rows[0]["ProjectCode"].ToString(), ProjectName = dtProject.Rows[0]["ProjectName"].ToString() });
            Application.Run(f);
        }
    }
}
