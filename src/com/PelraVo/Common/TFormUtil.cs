using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 窗体与表格工具
    /// </summary>
    public class TFormUtil
    {
        /// <summary>
        /// Applies the settings' grid colours and the given behaviour to a grid. The hover colour
        /// marks the row under the mouse.
        /// </summary>
        public static void FormatDataGridView(DataGridView dgv, TConfigFile cf, bool isMultiSelect, bool isReadOnly, bool isFullRowSelect, bool isAlternating)
        {
            dgv.MultiSelect = isMultiSelect;
            dgv.ReadOnly = isReadOnly;
            if (isReadOnly)
            {
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
            }
            if (isFullRowSelect)
            {
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            dgv.EnableHeadersVisualStyles = false;
            dgv.GridColor = ToColor(cf.GridColor);
            dgv.BackgroundColor = ToColor(cf.GridBGColor);
            dgv.DefaultCellStyle.BackColor = ToColor(cf.GridBGColor);
            dgv.DefaultCellStyle.ForeColor = ToColor(cf.GridFColor);
            dgv.DefaultCellStyle.SelectionBackColor = ToColor(cf.BGColorSelected);
            dgv.DefaultCellStyle.SelectionForeColor = ToColor(cf.FSelectedColor);
            if (isAlternating)
            {
                dgv.AlternatingRowsDefaultCellStyle.BackColor = ToColor(cf.BGColorT);
            }
            dgv.ColumnHeadersDefaultCellStyle.BackColor = ToColor(cf.GridHeaderBGColor);
            dgv.ColumnHeadersDefaultCellStyle.ForeColor = ToColor(cf.GridHeaderFColor);
            dgv.RowHeadersDefaultCellStyle.BackColor = ToColor(cf.GridHeaderBGColor);
            dgv.RowHeadersDefaultCellStyle.ForeColor = ToColor(cf.GridHeaderFColor);
            Color hover = ToColor(cf.GirdHoverColor);
            dgv.CellMouseEnter += delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0)
                {
                    dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = hover;
                    dgv.InvalidateRow(e.RowIndex);
                }
            };
            dgv.CellMouseLeave += delegate (object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0 && e.RowIndex < dgv.Rows.Count)
                {
                    dgv.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
                    dgv.InvalidateRow(e.RowIndex);
                }
            };
        }

        /// <summary>
        /// 按内容调整列宽
        /// </summary>
        public static void AutoSizeColumn(DataGridView dgv)
        {
            dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// 行最后一列的值
        /// </summary>
        public static string GetDGVRowLastColumnValue(int rowIndex, DataGridView dgv)
        {
            return Convert.ToString(dgv.Rows[rowIndex].Cells[dgv.Columns.Count - 1].Value);
        }

        /// <summary>
        /// 第i个选中行最后一列的值
        /// </summary>
        public static string GetDGVRowLastColumnValue(int i, DataGridView dgv, DataGridViewSelectedRowCollection rows)
        {
            return Convert.ToString(rows[i].Cells[dgv.Columns.Count - 1].Value);
        }

        /// <summary>
        /// True when a tab page with this text is open; that tab is then selected.
        /// </summary>
        public static bool isTabNameExists(TabControl tc, string title)
        {
            foreach (TabPage tp in tc.TabPages)
            {
                if (tp.Text == title)
                {
                    tc.SelectedTab = tp;
                    return true;
                }
            }
            return false;
        }

        private static Color ToColor(string argb)
        {
            return Color.FromArgb(int.Parse(argb));
        }
    }
}
