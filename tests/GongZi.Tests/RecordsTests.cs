/*
 * Tests the member, department, project, user and password forms through their own handlers. It
 * checks what each add refuses and stores, how picking and switching report back, and that the
 * grids show whole names. Forms are opened with Open, filled with Set and given a current row with
 * Select before a handler runs. Told checks that a message box appeared, and Scalar reads the
 * database directly to confirm what was stored.
 */
using System;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.YW.Forms;
using com.YW.Models;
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
            // Showing the form runs its Load before any field is set.
            f.Show();
            return f;
        }

        private static void Set(Form f, string control, string text)
        {
            Ui.Get<Control>(f, control).Text = text;
        }

        /// <summary>
        /// Calls a handler that must tell the user something in a message box (answered Yes, so a
        /// confirmation shown instead of a refusal goes ahead and is caught).
        /// </summary>
        private static void Told(Form f, string handler)
        {
            bool shown = false;
            Ui.Answer((Action<Form>)(d => { shown = true; d.DialogResult = DialogResult.Yes; }));
            Ui.Call(f, handler, null, EventArgs.Empty);
            Assert.True(shown);
        }

        private static void Select(Form f, string cell0)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "dgddata");
            foreach (DataGridViewRow r in g.Rows)
            {
                // Rows are matched on the text of their first cell. If several rows match, the
                // last one ends up current.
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
            // An empty id is refused with a message, and so is a name that is only a space, so
            // whitespace counts as blank. The third add has both fields filled and goes through
            // with no box.
            Told(f, "btnAdd_Click");
            Set(f, "txtId", "M41");
            Set(f, "txtName", " ");
            Told(f, "btnAdd_Click");
            Set(f, "txtName", "王五");
            Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
            f.Close();

            string picked = null;
            f = new frmMember();
            // In picking mode, Choose raises TransfEvent with the id and name joined by
            // TConst.splitMark. It then sets DialogResult to OK and hides the form.
            f.SetGetStatus(true, true);
            f.TransfEvent += s => picked = s;
            f.Show();
            Select(f, "M41");
            Ui.Call(f, "btnChoose_Click", null, EventArgs.Empty);
            Assert.Equal("M41" + TConst.splitMark + "王五", picked);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.False(f.Visible);
        }

        [Fact]
        public void ADepartmentGivenToAMemberIsTheSlipsDepartment()
        {
            frmBumen b = Open<frmBumen>();
            Set(b, "txtName", "财务部");
            Ui.Call(b, "btnAdd_Click", null, EventArgs.Empty);
            b.Close();
            frmMember f = Open<frmMember>();
            Set(f, "txtId", "M42");
            Set(f, "txtName", "赵六");
            ComboBox c = Ui.Get<ComboBox>(f, "cboBumen");
            c.SelectedIndex = c.FindStringExact("财务部");
            Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
            f.Close();
            // The slip is given no department, so the check shows that Add takes gDepartName from
            // the member's department.
            new TGongZi { gMonth = "202611", gMemberID = "M42", ProjectCode = "P4D" }.Add();
            Assert.Equal("财务部", Scalar("select gDepartName from T_Gongzi where gMemberID = 'M42'"));
        }

        [Fact]
        public void ProjectsAreLimitedAndASwitchChangesTheProject()
        {
            TProject p = new TProject { ProjectCode = "001" };
            frmProject f = new frmProject();
            f.SetProjectInfo(p);
            f.Show();
            Set(f, "txtCode", "P41");
            Set(f, "txtName", "二号账套");
            Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
            Set(f, "txtCode", "P42");
            // While 001 and P41 exist, a further project is refused. The switch then copies P41's
            // code and name into the same TProject object passed to SetProjectInfo.
            Told(f, "btnAdd_Click");
            Select(f, "P41");
            Told(f, "btnSwitch_Click");
            Assert.Equal("P41", p.ProjectCode);
            Assert.Equal("二号账套", p.ProjectName);
            Ui.Answer(DialogResult.Yes);
            // Delete is confirmed with Yes and removes the current row, P41, which leaves one
            // project.
            Ui.Call(f, "btnDelete_Click", null, EventArgs.Empty);
            Assert.Equal(1L, Scalar("select count(*) from T_Project"));
            f.Close();
        }

        [Fact]
        public void UsersAreLimitedAndTheAdminIsKept()
        {
            frmUser f = Open<frmUser>();
            Set(f, "txtName", "u41");
            Set(f, "txtPsw", "pw");
            Ui.Call(f, "btnAdd_Click", null, EventArgs.Empty);
            Assert.Equal("pw", Scalar("select password from T_User where username = 'u41'"));
            Select(f, TConst.AdminCode);
            Told(f, "btnDelete_Click");
            // Inserts TConst.UserNum more users directly, ignoring names already taken, so the
            // table is past the limit and the form refuses u42.
            for (int i = 0; i < TConst.UserNum; i++)
            {
                TDBManager.ExeSQL("insert or ignore into T_User (username) values ('u4f" + i + "')");
            }
            Set(f, "txtName", "u42");
            Told(f, "btnAdd_Click");
            Assert.Equal(0L, Scalar("select count(*) from T_User where username = 'u42'"));
            // Removes this test's users, so the shared file keeps only the admin for later user
            // checks.
            TDBManager.ExeSQL("delete from T_User where username like 'u4%'");
            Assert.Equal(1L, Scalar("select count(*) from T_User where username = 'admin'"));
            f.Close();
        }

        /// <summary>
        /// Every name in the form's grid fits its column.
        /// </summary>
        private static void Whole(Form f)
        {
            DataGridView g = Ui.Get<DataGridView>(f, "dgddata");
            foreach (DataGridViewRow r in g.Rows)
            {
                foreach (DataGridViewCell c in r.Cells)
                {
                    // Compares each column's width with the measured width of its cell's formatted
                    // text in the inherited font. That text is also the failure message, naming
                    // the cell that is cut off.
                    Assert.True(c.OwningColumn.Width >= TextRenderer.MeasureText(c.FormattedValue.ToString(), c.InheritedStyle.Font).Width, c.FormattedValue.ToString());
                }
            }
            f.Close();
        }

        [Fact]
        public void UserDepartmentAndProjectGridsShowWholeNamesAfterAnAddOrARename()
        {
            frmUser u = Open<frmUser>();
            Set(u, "txtName", "u43_with_a_long_name");
            Set(u, "txtPsw", "pw");
            Ui.Call(u, "btnAdd_Click", null, EventArgs.Empty);
            // The row is removed from the database at once so later tests keep their user count;
            // the grid filled by the add still shows it.
            TDBManager.ExeSQL("delete from T_User where username like 'u4%'");
            Whole(u);
            frmBumen b = Open<frmBumen>();
            Set(b, "txtName", "a_department_with_a_long_name");
            Ui.Call(b, "btnAdd_Click", null, EventArgs.Empty);
            Whole(b);
            frmProject p = Open<frmProject>();
            Set(p, "txtCode", "001");
            Set(p, "txtName", "an_account_set_with_a_long_name");
            // Renames the existing project 001 instead of adding one, so the rename path must also
            // widen the column.
            Ui.Call(p, "btnModify_Click", null, EventArgs.Empty);
            Whole(p);
        }

        [Fact]
        public void PasswordChangesOnlyWithTheRightOldOneAndRepeat()
        {
            TDBManager.ExeSQL("insert into T_User (username, password) values ('p41', 'old')");
            TUser u = new TUser { username = "p41", password = "old" };
            frmUserPswChange f = new frmUserPswChange();
            f.SetInfo(u);
            f.Show();
            Set(f, "txtOld", "bad");
            Set(f, "txtNew", "new");
            Set(f, "txtNew2", "new");
            // A wrong old password, and then a repeat that differs from the new one, are each
            // refused with a message and leave the stored password as old.
            Told(f, "btnOK_Click");
            Set(f, "txtOld", "old");
            Set(f, "txtNew2", "neu");
            Told(f, "btnOK_Click");
            Assert.Equal("old", Scalar("select password from T_User where username = 'p41'"));
            Set(f, "txtNew2", "new");
            Told(f, "btnOK_Click");
            Assert.Equal("new", Scalar("select password from T_User where username = 'p41'"));
            // A successful change updates both the T_User row and the password of the TUser object
            // passed to SetInfo.
            Assert.Equal("new", u.password);
        }
    }
}
