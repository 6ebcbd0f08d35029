using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Forms;
using Xunit;

namespace GongZi.Tests
{
    public class RecordsTests
    {
        public RecordsTests()
        {
            TestDb.Fresh();
        }

        private static T Open<T>() where T : Form, new()
        {
            T f = new T();
            f.Show();
            return f;
        }

        private static void Set(Form f, string control, string text)
        {
            Ui.Get<Control>(f, control).Text = text;
        }

        /// <summary>
        /// Calls a handler that must answer with a message box.
        /// </summary>
        private static void Refused(Form f, string handler)
        {
            bool shown = false;
            Ui.Answer((Action<Form>)(d => { shown = true; d.DialogResult = DialogResult.OK; }));
            Ui.Call(f, handler, null, EventArgs.Empty);
            Assert.True(shown);
        }

        private static void Select(Form f, string cell0)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "dgddata");
            foreach (DataGridViewRow r in g.Rows)
            {
                if (r.Cells[0].Value.ToString() == cell0)
                {
                    g.CurrentCell = r.Cells[0];
                }
            }
        }

        private static object Scalar(string sql)
        {
            return TDBManager.GetDataTable(sql).Rows[0][0];
        }

        [Fact]
        public void MemberIsAddedAndPicked()
        {
            frmMember f = Open<frmMember>();
            Set(f, "txtId", "");
            Set(f, "txtName", "王五");
            Refused(f, "btnAdd_Click");
            Set(f, "txtId", "M41");
            Set(f, "txtName", " ");
            Refused(f, "btnAdd_Click");
            Set(f, "txtName", "王五");
            Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
            f.Close();

            string picked = null;
            f = new frmMember();
            f.SetGetStatus(true, true);
            f.TransfEvent += s => picked = s;
            f.Show();
            Select(f, "M41");
            Ui.Call(f, "btnChoose_Click", null, EventArgs.Empty);
            Assert.Equal("M41" + TConst.splitMark + "王五", picked);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.False(f.Visible);
        }
    }
}
