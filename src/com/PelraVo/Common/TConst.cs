namespace com.PelraVo.Common
{
    /// <summary>
    /// Static readonly fields start in the order they are written, once, when the type is first
    /// used. IPAdress reads HomePage, so HomePage must stay above it. If it were moved below,
    /// HomePage would still be null at that point and IPAdress would become "". DBPath, DirTrace,
    /// DirTemp and LogFileName call TSystemInfo.getCurrentDir() only at that moment, so later
    /// changes to the current directory do not reach them. Because the fields are readonly rather
    /// than const, other assemblies read the values at run time, and a change here needs only this
    /// assembly rebuilt. HasOver is the one field without readonly, so it can be reassigned while
    /// the program runs.
    /// </summary>
    public class TConst
    {
        /// <summary>
        /// 程序名
        /// </summary>
        static public readonly string ProgramName = "进货进销存";
        /// <summary>
        /// 提示信息字体颜色
        /// </summary>
        static public readonly System.Drawing.Color TipMsgColor = System.Drawing.Color.White;
        /// <summary>
        /// 企业首页
        /// </summary>
        static public readonly string HomePage = "shop-soft.example";
        /// <summary>
        /// 程序版本
        /// </summary>
        static public readonly string ProgramVersion = "1.1.2021.0204";
        /// <summary>
        /// 是否支持多项目
        /// </summary>
        static public readonly bool isSupportMultiProject = false;
        /// <summary>
        /// true是服务器 false是单机版
        /// </summary>
        static public readonly bool IsServer = false;
        /// <summary>
        /// 数据库类型
        /// </summary>
        static public readonly Data.TDBType DBType = Data.TDBType.Sqlite;
        /// <summary>
        /// 数据库密码
        /// </summary>
        static public readonly string DBPsw = @"<db-password>";
        /// <summary>
        /// 数据库名
        /// </summary>
        static public readonly string DBName = @"storedata.sourcedb";
        /// <summary>
        /// 数据库完整文件名
        /// </summary>
        static public readonly string DBPath = com.PelraVo.Common.TSystemInfo.getCurrentDir() + DBName;
        /// <summary>
        /// 数据库用户名
        /// </summary>
        static public readonly string DBUserName = @"";
        /// <summary>
        /// 配置文件名
        /// </summary>
        static public readonly string configFileName = @"minapp.config";
        /// <summary>
        /// 是否试用版
        /// </summary>
        static public readonly bool isDemoVersion = false;
        /// <summary>
        /// 支持进出货
        /// </summary>
        static public readonly bool isSupportFileDB = true;
        /// <summary>
        /// 初始化可以有几个项目
        /// </summary>
        static public readonly int ProjectNum = 2;
        /// <summary>
        /// 是专业版
        /// </summary>
        static public readonly bool isProVersion = true;
        /// <summary>
        /// 简易版
        /// </summary>
        static public readonly bool isSimpleVersion = false;
        /// <summary>
        /// 是小型零售版
        /// </summary>
        static public readonly bool isSmallVersion = false;
        /// <summary>
        /// 输出编码
        /// </summary>
        static public readonly System.Text.Encoding OutputEncoding = System.Text.Encoding.Default;
        /// <summary>
        /// 是否定制版
        /// </summary>
        static public readonly bool isCustom = true;
        /// <summary>
        /// 登录帐号数量
        /// </summary>
        static public readonly int UserNum = 15;
        /// <summary>
        /// 公司网址
        /// </summary>
        static public readonly string demo = "www.shop-soft.example";
        /// <summary>
        /// 演示版提示信息
        /// </summary>
        static public readonly string DemoInfo = "进货进销存软件 www.shop-soft.example  ";
        /// <summary>
        /// 进出货文件的份缀
        /// </summary>
        static public readonly string FileDBExt = "j23a1c1c2xlaaaa8s";
        /// <summary>
        /// 进出货数据库类型
        /// </summary>
        static public readonly Data.TDBType FileDBType = Data.TDBType.MySql;
        /// <summary>
        /// 检验报告最大长度
        /// </summary>
        static public readonly long JianYanReportFileSize = 4000000;
        /// <summary>
        /// 附件文件最大长度
        /// </summary>
        static public readonly long AttachFileSize = 500000;
        /// <summary>
        /// MySql链接字符串
        /// </summary>
        static public readonly string MySqlDBConectionStringOnlyIP = @"";
        /// <summary>
        /// 数据库服务器
        /// </summary>
        static public readonly string IPAdress = HomePage + "";
        /// <summary>
        /// 是否希望启用日志记录
        /// </summary>
        static public readonly bool isWantTrace = false;
        /// <summary>
        /// 日志文件目录   
        /// </summary>
        static public readonly string DirTrace = com.PelraVo.Common.TSystemInfo.getCurrentDir() + "trace\\";
        /// <summary>
        /// 临时目录           
        /// </summary>
        static public readonly string DirTemp = com.PelraVo.Common.TSystemInfo.getCurrentDir() + "temp\\";
        /// <summary>
        /// 是否页面风格
        /// </summary>
        static public readonly bool isTabStyle = true;
        /// <summary>
        /// 管理所有项目
        /// </summary>
        static public readonly string ManageAllProject = "1";
        /// <summary>
        /// This is the administrator code as plain text. It is separate from ManageAllProject,
        /// which holds "1".
        /// </summary>
        static public readonly string AdminCode = "admin";
        /// <summary>
        /// This is a separate text value next to AdminCode. Any change must keep the two strings
        /// different.
        /// </summary>
        static public readonly string AdminNothing = "nothing";
        /// <summary>
        /// 备忘录文件名
        /// </summary>
        static public readonly string MemoFileName = "mymemo.txt";
        /// <summary>
        /// 黑暗背景色
        /// </summary>
        static public readonly System.Drawing.Color DarkModeBackColor = System.Drawing.Color.FromArgb(0x1e, 0x1e, 0x1e);
        /// <summary>
        /// 黑暗前景色
        /// </summary>
        static public readonly System.Drawing.Color DarkModeForeColor = System.Drawing.Color.White;
        /// <summary>
        /// 明亮背景色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeBackColor = System.Drawing.Color.White;
        /// <summary>
        /// 明亮前景色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// 明亮导航栏背景色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeNavMenubgColor = System.Drawing.Color.FromArgb(0xee, 0xee, 0xee);
        /// <summary>
        /// 黑暗导航栏背景色
        /// </summary>
        static public readonly System.Drawing.Color DarkModeNavMenubgColor = System.Drawing.Color.FromArgb(0x2d, 0x2d, 0x30);
        /// <summary>
        /// 明亮导航栏选中时的背景色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeNavMenuSelectedColor = System.Drawing.Color.FromArgb(0xd4, 0xd4, 0xd4);
        /// <summary>
        /// 黑暗导航栏选中时的背景色
        /// </summary>
        static public readonly System.Drawing.Color DarkModeNavMenuSelectedColor = System.Drawing.Color.FromArgb(0x25, 0x25, 0x26);
        /// <summary>
        /// 明亮导航栏前景色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeNavMenuForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// 黑暗导航栏前景色
        /// </summary>
        static public readonly System.Drawing.Color DarkModeNavMenuForeColor = System.Drawing.Color.White;
        /// <summary>
        /// 明亮按钮背景色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeButtonBackColor = System.Drawing.Color.FromArgb(0xd4, 0xd4, 0xd4);
        /// <summary>
        /// 黑暗按钮背景色
        /// </summary>
        static public readonly System.Drawing.Color DarkModeButtonBackColor = System.Drawing.Color.FromArgb(0x25, 0x25, 0x26);
        /// <summary>
        /// 明亮按钮前景色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeButtonForeColor = System.Drawing.Color.Black;
        /// <summary>
        /// 黑暗按钮前景色
        /// </summary>
        static public readonly System.Drawing.Color DarkModeButtonForeColor = System.Drawing.Color.White;
        /// <summary>
        /// 默认内容背景色常规
        /// </summary>
        static public readonly System.Drawing.Color BrightModebgColor = System.Drawing.Color.FromArgb(224, 255, 251);
        /// <summary>
        /// 默认内容背景色常规
        /// </summary>
        static public readonly System.Drawing.Color BrightModebgColorT = System.Drawing.Color.FromArgb(251, 249, 240);
        /// <summary>
        /// 默认内容背景色常规
        /// </summary>
        static public readonly System.Drawing.Color BrightModebgColorSelected = System.Drawing.Color.Silver;
        /// <summary>
        /// 默认内容前景色常规
        /// </summary>
        static public readonly System.Drawing.Color BrightModefColor = System.Drawing.Color.Black;
        /// <summary>
        /// 超链接默认颜色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeLinkForeColor = System.Drawing.Color.FromArgb(unchecked((int)0xFF2F2E43));
        /// <summary>
        /// Tab Page的背景色
        /// </summary>
        static public readonly System.Drawing.Color BrightModeNavSelectedForeColor = System.Drawing.Color.FromArgb(unchecked((int)0xFFFF8000));
        /// <summary>
        /// 边框颜色3
        /// </summary>
        static public readonly System.Drawing.Color BrightModeNavBorderColor = System.Drawing.Color.FromArgb(unchecked((int)0xFFBFC1FF));
        /// <summary>
        /// These navigation colours have no Bright or Dark prefix and are separate from the themed
        /// sets above. This one is RGB 40, 43, 51.
        /// </summary>
        static public readonly System.Drawing.Color NavMenubgColor = System.Drawing.Color.FromArgb(0x28, 0x2b, 0x33);
        /// <summary>
        /// The selected item is a lighter shade of NavMenubgColor, RGB 57, 61, 73, so the selected
        /// row stands out from the menu background.
        /// </summary>
        static public readonly System.Drawing.Color NavMenuSelectedColor = System.Drawing.Color.FromArgb(0x39, 0x3d, 0x49);
        /// <summary>
        /// White text on the dark navigation colours above.
        /// </summary>
        static public readonly System.Drawing.Color NavMenuForeColor = System.Drawing.Color.White;
        /// <summary>
        /// 默认内容背景色常规
        /// </summary>
        static public readonly System.Drawing.Color bgColor = System.Drawing.Color.FromArgb(224, 255, 251);
        /// <summary>
        /// 默认内容背景色常规
        /// </summary>
        static public readonly System.Drawing.Color bgColorT = System.Drawing.Color.FromArgb(251, 249, 240);
        /// <summary>
        /// 默认内容背景色常规
        /// </summary>
        static public readonly System.Drawing.Color bgColorSelected = System.Drawing.Color.Silver;
        /// <summary>
        /// 默认内容前景色常规
        /// </summary>
        static public readonly System.Drawing.Color fColor = System.Drawing.Color.Black;
        /// <summary>
        /// 边框颜色常规中
        /// </summary>
        static public readonly System.Drawing.Color BorderColor = System.Drawing.SystemColors.Control;
        /// <summary>
        /// 边框颜色常规中
        /// </summary>
        static public readonly System.Drawing.Color BorderColorT = System.Drawing.SystemColors.Control;
        /// <summary>
        /// 超链接默认颜色
        /// </summary>
        static public readonly System.Drawing.Color HomeLinkColor = System.Drawing.Color.FromArgb(unchecked((int)0xFF2F2E43));
        /// <summary>
        /// Tab Page的背景色
        /// </summary>
        static public readonly System.Drawing.Color HomeLinkColorT = System.Drawing.Color.FromArgb(unchecked((int)0xFFFF8000));
        /// <summary>
        /// 默认侧边栏背景色
        /// </summary>
        static public readonly System.Drawing.Color cebianColor = System.Drawing.Color.FromArgb(unchecked((int)0xFFBFC1FF));
        /// <summary>
        /// 库存差显示门限值
        /// </summary>
        static public readonly int dKuCunCha = 10;
        /// <summary>
        /// dataGridView的头部宽度
        /// </summary>
        static public readonly int DgvHeaderWidth = 48;
        /// <summary>
        /// 管理界面分页大小15
        /// </summary>
        static public readonly int ManagePageSize = 15;
        /// <summary>
        /// 商品界面分页尺寸15
        /// </summary>
        static public readonly int GoodsPageSize = 15;
        /// <summary>
        /// 日志文件名
        /// </summary>
        static public readonly string LogFileName = com.PelraVo.Common.TSystemInfo.getCurrentDir() + @"TimeLog.txt";
        /// <summary>
        /// 支持的照片格式
        /// </summary>
        static public readonly string supportPicFileExts = ".jpeg.png.bmp.ico";
        /// <summary>
        /// 单据未审核打印提示
        /// </summary>
        static public readonly string DanJuUnShenHePrintTip = "单据未审核";
        /// <summary>
        /// 自定义分割符
        /// </summary>
        static public readonly string splitMark = "<A></A>";
        /// <summary>
        /// This marks an empty item and must stay distinct from splitMark. "&lt;AA&gt;&lt;/AA&gt;"
        /// does not contain "&lt;A&gt;&lt;/A&gt;", so splitting text on splitMark leaves this
        /// marker whole. Any new value should keep that property, or empty markers will be cut
        /// apart.
        /// </summary>
        static public readonly string splitEmptyString = "<AA></AA>";
        /// <summary>
        /// rdlc文件扩展名
        /// </summary>
        static public readonly string RDLCFileFilter = "rdlc files (*.rdlc)|*.rdlc";
        /// <summary>
        /// 扩展名
        /// </summary>
        static public readonly string RDLCDefaultExt = ".rdlc";
        /// <summary>
        /// 报表文件扩展名
        /// </summary>
        static public readonly string ReportFileFilter = "report files (*.rmdc)|*.rmdc";
        /// <summary>
        /// 扩展名
        /// </summary>
        static public readonly string ReportDefaultExt = ".rmdc";
        /// <summary>
        /// 附件文件扩展名
        /// </summary>
        static public readonly string AttachFileFilter = "jpg,bmp,png,ico,gif,icon,jpeg|*.jpg;*.bmp;*.png;*.ico;*.gif;*.icon;*.jpeg";
        /// <summary>
        /// 扩展名
        /// </summary>
        static public readonly string AttachDefaultExt = ".jpeg";
        /// <summary>
        /// 逗号分割文件
        /// </summary>
        static public readonly string CSVFileFilter = "CSV files (*.csv)|*.csv";
        /// <summary>
        /// 扩展名
        /// </summary>
        static public readonly string CSVDefaultExt = ".csv";
        /// <summary>
        /// 登录界面标题
        /// </summary>
        static public readonly string LoginTipWord = @"进货进销存软件带管理端单机网络版";
        /// <summary>
        /// 状态: 已申登记
        /// </summary>
        static public readonly string HasReg = @"已申登记";
        /// <summary>
        /// 状态: 已申审核
        /// </summary>
        static public readonly string HasShenHe = @"已申审核";
        /// <summary>
        /// 状态: 检验合格
        /// </summary>
        static public readonly string HasOK = @"检验合格";
        /// <summary>
        /// 状态: 已生成
        /// </summary>
        static public readonly string HasCreate = @"已生成";
        /// <summary>
        /// 状态: 已办承诺
        /// </summary>
        static public readonly string HasSaled = @"已办承诺";
        /// <summary>
        /// 状态: 已变更
        /// </summary>
        static public readonly string HasAction = @"已变更";
        /// <summary>
        /// 状态: 等待办件
        /// </summary>
        static public readonly string HasWait = @"等待办件";
        /// <summary>
        /// 状态: 已入库
        /// </summary>
        static public readonly string HasRuku = @"已入库";
        /// <summary>
        /// 状态: 已领用
        /// </summary>
        static public readonly string HasLingYong = @"已领用";
        /// <summary>
        /// 状态: 已送结
        /// </summary>
        static public string HasOver = @"已送结";
        /// <summary>
        /// Every yes/no pair below uses the same two strings, 是 and 否. C# string == compares
        /// content, so a value written with one pair's marker also matches any other pair's marker.
        /// If one pair is given new text, data already stored with the old text no longer matches
        /// that pair.
        /// </summary>
        static public readonly string Yes = @"是";
        /// <summary>
        /// This is the same text as every other "no" marker below. Changing it alone splits it from
        /// the others.
        /// </summary>
        static public readonly string No = @"否";
        /// <summary>
        /// This has the same text as Yes. isWN has the same text as No.
        /// </summary>
        static public readonly string isWW = @"是";
        static public readonly string isWN = @"否";
        /// <summary>
        /// This is the text stored or compared for an approved document. UnShenHeMark is the text
        /// for one not yet approved.
        /// </summary>
        static public readonly string ShenHeMARK = @"是";
        static public readonly string UnShenHeMark = @"否";
        /// <summary>
        /// This pair follows the same 是/否 rule for the return flag.
        /// </summary>
        static public readonly string TuihuoMark = @"是";
        static public readonly string UnTuihuoMark = @"否";
        /// <summary>
        /// This pair is the purchase flag. It uses the same text as GoodIsCaigou but is a separate
        /// field.
        /// </summary>
        static public readonly string IsCaigou = @"是";
        static public readonly string NotCaigou = @"否";
        /// <summary>
        /// This pair is the sales flag. It uses the same text as GoodIsXiaoshou.
        /// </summary>
        static public readonly string IsXiaoshou = @"是";
        static public readonly string NotXiaoshou = @"否";
        /// <summary>
        /// The GoodIs* pairs repeat the document-level values field by field. Changing one side
        /// does not change the other.
        /// </summary>
        static public readonly string GoodIsOk = @"是";
        static public readonly string GoodIsNotOk = @"否";
        static public readonly string GoodIsCaigou = @"是";
        static public readonly string GoodIsNotCaigou = @"否";
        static public readonly string GoodIsXiaoshou = @"是";
        static public readonly string GoodIsNotXiaoshou = @"否";
        /// <summary>
        /// 日志操作名插入
        /// </summary>
        static public readonly string LogActionNameInsert = @"插入:";
        /// <summary>
        /// 日志操作名更新
        /// </summary>
        static public readonly string LogActionNameUpdate = @"更新:";
        /// <summary>
        /// 日志操作名删除
        /// </summary>
        static public readonly string LogActionNameDelete = @"删除:";
        /// <summary>
        /// 日志操作名审核
        /// </summary>
        static public readonly string LogActionNameShenHe = @"审核:";
        /// <summary>
        /// 日志操作名撤销审核
        /// </summary>
        static public readonly string LogActionNameCancelShenHe = @"撤销审核:";
        /// <summary>
        /// 日志操作名下达
        /// </summary>
        static public readonly string LogActionNameXiaDa = @"下达:";
        /// <summary>
        /// 日志操作名撤销下达
        /// </summary>
        static public readonly string LogActionNameCancelXiaDa = @"撤销下达:";
        /// <summary>
        /// 日志操作名打印
        /// </summary>
        static public readonly string LogActionNameOutput = @"打印:";
        /// <summary>
        /// 日志操作名合格
        /// </summary>
        static public readonly string LogActionNameHeGe = @"合格:";
        /// <summary>
        /// 日志操作名取消合格
        /// </summary>
        static public readonly string LogActionNameCancelHeGe = @"取消合格:";
        /// <summary>
        /// 日志操作名进入
        /// </summary>
        static public readonly string LogActionNameEnter = @"主界面免登录进入";
        /// <summary>
        /// This is the start of a day as HH:mm:ss text. It is paired with DayEndTime to give the
        /// first and last second of a date.
        /// </summary>
        static public readonly string DayBeginTime = @"00:00:00";
        /// <summary>
        /// This is the last whole second of the day, with no fractional part. It must stay in the
        /// same HH:mm:ss form as DayBeginTime so the two strings pair up.
        /// </summary>
        static public readonly string DayEndTime = @"23:59:59";
        /// <summary>
        /// 无分页时的占位文字
        /// </summary>
        static public readonly string ConstString5 = "";
        /// <summary>
        /// 行号格式
        /// </summary>
        static public readonly string ConstString6 = "";
    }
}
