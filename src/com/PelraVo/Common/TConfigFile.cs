using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using com.PelraVo.Security;

namespace com.PelraVo.Common
{
    /// <summary>
    /// The settings file TConst.configFileName beside the program, one "name=value" line per
    /// setting. A setting missing from the file reads as its default. Colours are ARGB integers
    /// as text, flags "1" or "0".
    /// </summary>
    public class TConfigFile
    {
        /// <summary>
        /// 唯一实例
        /// </summary>
        public static readonly TConfigFile Instance = new TConfigFile();

        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        private static string FileName
        {
            get { return TSystemInfo.getCurrentDir() + TConst.configFileName; }
        }

        private TConfigFile()
        {
            if (File.Exists(FileName))
            {
                foreach (string line in File.ReadAllLines(FileName))
                {
                    int i = line.IndexOf('=');
                    if (i > 0)
                    {
                        values[line.Substring(0, i)] = line.Substring(i + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 保存到配置文件
        /// </summary>
        public void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> kv in values)
            {
                lines.Add(kv.Key + "=" + kv.Value);
            }
            File.WriteAllLines(FileName, lines.ToArray());
        }

        private string Get(string def, [CallerMemberName] string name = null)
        {
            string value;
            return values.TryGetValue(name, out value) ? value : def;
        }

        private void Set(string value, [CallerMemberName] string name = null)
        {
            values[name] = value;
        }

        /// <summary>
        /// 管理界面分页大小
        /// </summary>
        public int ManagePageSize
        {
            get { return int.Parse(Get(TConst.ManagePageSize.ToString())); }
            set { Set(value.ToString()); }
        }

        /// <summary>
        /// 商品界面分页大小
        /// </summary>
        public int GoodsPageSize
        {
            get { return int.Parse(Get(TConst.GoodsPageSize.ToString())); }
            set { Set(value.ToString()); }
        }

        /// <summary>
        /// 表格悬停行背景色
        /// </summary>
        public string GirdHoverColor
        {
            get { return Get(Color.FromArgb(207, 207, 207).ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 按钮背景色
        /// </summary>
        public string ButtonBackColor
        {
            get { return Get(TConst.BrightModeButtonBackColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 按钮前景色
        /// </summary>
        public string ButtonForeColor
        {
            get { return Get(TConst.BrightModeButtonForeColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 内容背景色
        /// </summary>
        public string BGColor
        {
            get { return Get(TConst.BrightModebgColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 内容交替背景色
        /// </summary>
        public string BGColorT
        {
            get { return Get(TConst.BrightModebgColorT.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 选中背景色
        /// </summary>
        public string BGColorSelected
        {
            get { return Get(TConst.BrightModebgColorSelected.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 内容前景色
        /// </summary>
        public string FColor
        {
            get { return Get(TConst.BrightModefColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 选中前景色
        /// </summary>
        public string FSelectedColor
        {
            get { return Get(TConst.BrightModefColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 导航栏背景色
        /// </summary>
        public string NavBackColor
        {
            get { return Get(TConst.BrightModeNavMenubgColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 导航栏选中背景色
        /// </summary>
        public string NavSelectedBackColor
        {
            get { return Get(TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 导航栏前景色
        /// </summary>
        public string NavForeColor
        {
            get { return Get(TConst.BrightModeNavMenuForeColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 导航栏选中前景色
        /// </summary>
        public string NavSelectedForeColor
        {
            get { return Get(TConst.BrightModeNavSelectedForeColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 提示信息字体颜色
        /// </summary>
        public string TipMsgColor
        {
            get { return Get(TConst.TipMsgColor.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 首页背景色
        /// </summary>
        public string HomeBgColor
        {
            get { return Get(Color.White.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 首页前景色
        /// </summary>
        public string HomeForeColor
        {
            get { return Get(Color.Black.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 表格线颜色
        /// </summary>
        public string GridColor
        {
            get { return Get(SystemColors.ControlDark.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 表格背景色
        /// </summary>
        public string GridBGColor
        {
            get { return Get(Color.White.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 表格前景色
        /// </summary>
        public string GridFColor
        {
            get { return Get(Color.Black.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 表头背景色
        /// </summary>
        public string GridHeaderBGColor
        {
            get { return Get(Color.White.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 表头前景色
        /// </summary>
        public string GridHeaderFColor
        {
            get { return Get(Color.Black.ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 输入框背景色
        /// </summary>
        public string InputBgColor
        {
            get { return Get(Color.FromArgb(244, 244, 244).ToArgb().ToString()); }
            set { Set(value); }
        }

        /// <summary>
        /// 小票报表 (TDes加密的"1"或"0")
        /// </summary>
        public string SmallReport
        {
            get { return Get(TDes.EncryptString("0", "")); }
            set { Set(value); }
        }

        /// <summary>
        /// 企业首页 (TDes加密)
        /// </summary>
        public string HomePage
        {
            get { return Get(TDes.EncryptString(TConst.HomePage, "")); }
        }

        /// <summary>
        /// "1"或"0"
        /// </summary>
        public string IL
        {
            get { return Get("0"); }
            set { Set(value); }
        }

        /// <summary>
        /// 启动时加载数据, "1"或"0"
        /// </summary>
        public string isLoadData
        {
            get { return Get("0"); }
            set { Set(value); }
        }

        /// <summary>
        /// 加载往来单位数据, "1"或"0"
        /// </summary>
        public string isLoadSupplyCustomerData
        {
            get { return Get("0"); }
            set { Set(value); }
        }

        /// <summary>
        /// 显示名称, "1"或"0"
        /// </summary>
        public string isDisplayName
        {
            get { return Get("0"); }
            set { Set(value); }
        }

        /// <summary>
        /// 打开网页
        /// </summary>
        public bool isOpen
        {
            get { return Get("0") == "1"; }
            set { Set(value ? "1" : "0"); }
        }

        /// <summary>
        /// 无边框
        /// </summary>
        public bool isBorderNone
        {
            get { return Get("0") == "1"; }
            set { Set(value ? "1" : "0"); }
        }

        /// <summary>
        /// 黑暗模式
        /// </summary>
        public bool DarkMode
        {
            get { return Get("0") == "1"; }
            set { Set(value ? "1" : "0"); }
        }
    }
}
