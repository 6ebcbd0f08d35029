/*
 * Builds one of three report tables from salary-slip rows handed in through setInfo and shows it
 * in a read-only grid. lst1 gives one payout line per slip plus a total line. lst2 gives every
 * slip with its ten amounts. Any other type sums the ten amounts per month. setInfo and
 * SetProjectInfo must be called before the form loads, because the load handler reads the month
 * title, the type, the rows and the account name. Fields and Names are parallel arrays that map
 * slip columns to report columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using com.PelraVo.Common;
using com.YW.Models;

namespace com.YW.Forms
{
    /// <summary>
    /// 报表: lst1实发金额结算表, lst2月度明细, lst3月度总表
    /// </summary>
    public partial class frmReport : Form
    {
        // 金额列与报表列名
        private static readonly string[] Fields = { "gZong", "gJiangjin", "gbutie", "gotherbu", "gshebao", "ggongjijin", "ggeshui", "gjie", "gotherkou", "gzongshiji" };
        /// <summary>
        /// Names[i] is the report column for slip column Fields[i]. AddAmounts walks both arrays
        /// with one index, so they must keep the same length and order.
        /// </summary>
        private static readonly string[] Names = { "总工资", "结算奖金", "基本补贴", "其他补贴", "社会保险", "公积金", "个人所得税", "借款", "其他扣款", "总实际支付" };

        private TReportType m_type;

        // 报表参数: P_MONTH为标题
        private Hashtable m_param = new Hashtable();

        // 工资条(TGongZiServer的列)
        private DataTable m_data = new DataTable();

        // 工程信息
        private TProject m_project = new TProject();

        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置报表类型、参数和数据
        /// </summary>
        public void setInfo(TReportType _type, Hashtable _param, DataTable _data)
        {
            m_type = _type;
            m_param = _param;
            m_data = _data;
        }

        /// <summary>
        /// 设置工程信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            m_project = _tp;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {
            try
            {
                // A Hashtable returns null for a missing key, and concatenating null adds nothing,
                // so a missing P_MONTH leaves the titles without a month.
                this.Text = TConst.ProgramName + " " + m_param["P_MONTH"];
                lblTitle.Text = m_project.ProjectName + " " + m_param["P_MONTH"];
                TFormUtil.FormatDataGridView(dgddata, TConfigFile.Instance, true, true, true, true);
                dgddata.DataSource = GetReportTable();
                TFormUtil.AutoSizeColumn(dgddata);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 按报表类型生成表格
        /// </summary>
        private DataTable GetReportTable()
        {
            DataTable rpt = new DataTable();
            // Only lst1 and lst2 have their own branches. Every other value of the type falls to
            // the monthly summary.
            switch (m_type)
            {
                case TReportType.lst1:
                    AddColumns(rpt, new[] { "姓名", "部门", "年月" }, new[] { "实发金额" });
                    foreach (DataRow r in m_data.Rows)
                    {
                        // The amount is parsed from its text. An empty or non-numeric value
                        // throws, which frmReport_Load catches and reports.
                        rpt.Rows.Add(r["memberName"], r["gDepartName"], r["gYearMonth"], decimal.Parse(r["gzongshiji"].ToString()));
                    }
                    // Compute runs before the total line is added, so the sum covers only the slip
                    // lines. For example, 100.5 and 200 give a total of 300.5.
                    rpt.Rows.Add("合计", "", "", rpt.Compute("sum(实发金额)", ""));
                    break;
                case TReportType.lst2:
                    AddColumns(rpt, new[] { "年月", "姓名", "部门" }, Names);
                    foreach (DataRow r in m_data.Rows)
                    {
                        // Rows.Add returns the new row, whose amount columns start at 0, so
                        // AddAmounts adds each slip's values onto zero.
                        AddAmounts(rpt.Rows.Add(r["gYearMonth"], r["memberName"], r["gDepartName"]), r);
                    }
                    break;
                default:
                    // 每月一行, 各项金额合计
                    AddColumns(rpt, new[] { "年月" }, Names);
                    // The primary key on the month column lets Rows.Find look up a month's row
                    // below.
                    rpt.PrimaryKey = new[] { rpt.Columns[0] };
                    foreach (DataRow r in m_data.Rows)
                    {
                        // The first slip of a month finds nothing and adds a row with only the
                        // month set. Later slips of that month add onto the same row. For example,
                        // 3000 and 2000 of 总工资 give 5000.
                        AddAmounts(rpt.Rows.Find(r["gYearMonth"]) ?? rpt.Rows.Add(r["gYearMonth"]), r);
                    }
                    // The grid shows the table's DefaultView, so the rows appear sorted by the
                    // month text.
                    rpt.DefaultView.Sort = "年月";
                    break;
            }
            return rpt;
        }

        /// <summary>
        /// 加文字列和金额列(默认0)
        /// </summary>
        private static void AddColumns(DataTable rpt, string[] texts, string[] amounts)
        {
            foreach (string s in texts)
            {
                rpt.Columns.Add(s, typeof(string));
            }
            foreach (string s in amounts)
            {
                // The default of 0 lets AddAmounts cast a new row's cells to decimal and add to
                // them.
                rpt.Columns.Add(s, typeof(decimal)).DefaultValue = 0m;
            }
        }

        /// <summary>
        /// 把工资条的各项金额加到报表行
        /// </summary>
        private static void AddAmounts(DataRow row, DataRow slip)
        {
            for (int i = 0; i < Fields.Length; i++)
            {
                // Adds onto the row's current value. A slip value that cannot be parsed throws out
                // of GetReportTable.
                row[Names[i]] = (decimal)row[Names[i]] + decimal.Parse(slip[Fields[i]].ToString());
            }
        }
    }
}
