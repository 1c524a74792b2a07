using System;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;
using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The users job through its screens: the list, the user's form, the password form.
    [Collection("Database")]
    public class UsersTests : DatabaseTest
    {
        private static User[] Shown(EasyListView view)
        {
            return Enumerable.Range(0, view.Items.Count).Select(i => (User)view.Items[i].Tag).ToArray();
        }

        private static void Select(EasyListView view, string name)
        {
            view.SelectedIndex = Array.FindIndex(Shown(view), u => u.Name == name);
            Pump();
        }

        [Fact]
        public void UserIsAddedEditedGivenANewPasswordAndDeletedFromTheList()
        {
            using (var list = new UserListForm())
            {
                list.Show();
                Pump();
                var view = Field<EasyListView>(list, "listView1");
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    Field<TextBox>(dialog, "txtName").Text = "منشی";
                    Field<TextBox>(dialog, "txtFirstName").Text = "مریم";
                    Field<TextBox>(dialog, "txtLastName").Text = "کریمی";
                    Field<TextBox>(dialog, "txtPassword").Text = "123";
                    Field<TextBox>(dialog, "txtConfirm").Text = "123";
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                Pump();
                User added = Shown(view).Single(u => u.Name == "منشی");
                Assert.Equal(new[] { "مریم", "کریمی", "123" }, new[] { added.FirstName, added.LastName, added.Password });

                Select(view, "منشی");
                WithDialog(Field<ToolStripButton>(list, "btnEdit").PerformClick, dialog =>
                {
                    Assert.Equal("مریم", Field<TextBox>(dialog, "txtFirstName").Text);
                    Field<TextBox>(dialog, "txtLastName").Text = "رضایی";
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                Pump();
                Assert.Equal("رضایی", Shown(view).Single(u => u.Name == "منشی").LastName);

                Select(view, "منشی");
                WithDialog(Field<ToolStripButton>(list, "btnPass").PerformClick, dialog =>
                {
                    Field<TextBox>(dialog, "txtOldPassword").Text = "123";
                    Field<TextBox>(dialog, "txtNewPassword").Text = "456";
                    Field<TextBox>(dialog, "txtConfirm").Text = "456";
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                Assert.Equal("456", User.Get(added.ID).Password);

                Select(view, "منشی");
                WithDialog(Field<ToolStripButton>(list, "btnDelete").PerformClick, box => box.DialogResult = DialogResult.Yes);
                Pump();
                Assert.DoesNotContain(Shown(view), u => u.Name == "منشی");
                Assert.Null(User.Get(added.ID));
            }
        }

        [Fact]
        public void UserFormsRefuseATakenNameAMismatchedPasswordAndAWrongPresentPassword()
        {
            string refusal = null;
            using (var form = new UserAddForm(0))
            {
                form.Show();
                Field<TextBox>(form, "txtName").Text = "admin";
                WithDialog(Field<Button>(form, "btnOK").PerformClick, box => { refusal = box.Text; box.Close(); });
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                Field<TextBox>(form, "txtName").Text = "انباردار";
                Field<TextBox>(form, "txtPassword").Text = "1";
                Field<TextBox>(form, "txtConfirm").Text = "2";
                WithDialog(Field<Button>(form, "btnOK").PerformClick, box => box.Close());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.DoesNotContain(User.GetList(), u => u.Name == "انباردار");

            using (var form = new UserPassForm(1))
            {
                form.Show();
                Field<TextBox>(form, "txtOldPassword").Text = "wrong";
                Field<TextBox>(form, "txtNewPassword").Text = Field<TextBox>(form, "txtConfirm").Text = "9";
                WithDialog(Field<Button>(form, "btnOK").PerformClick, box => box.Close());
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("", User.Get(1).Password);

            // a user who has recorded a payment stays
            int clerk = User.Insert(new User(0, "تحویلدار") { Password = "", FirstName = "", LastName = "", AccessList = new System.Collections.Generic.List<string>() });
            Utils.OpenConnection();
            Db.Execute("INSERT INTO Pay (CPrice, UserID) VALUES (1000, " + clerk + ")");
            Db.DbSoft.Close();
            using (var list = new UserListForm())
            {
                list.Show();
                Pump();
                var view = Field<EasyListView>(list, "listView1");
                Select(view, "تحویلدار");
                // the list says why instead of asking; were it to ask, the user answers yes
                WithDialog(Field<ToolStripButton>(list, "btnDelete").PerformClick, box => box.DialogResult = DialogResult.Yes);
            }
            Assert.NotNull(User.Get(clerk));
        }

        [Fact]
        public void ProgramOutlivesAUserFormClosedUndisposedAfterItsMessage()
        {
            ShowMessageAndCancel();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // As UserListForm opens it: shown as a dialog and never disposed.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ShowMessageAndCancel()
        {
            var form = new UserAddForm(0);
            WithDialog(() => form.ShowDialog(), dialog =>
            {
                WithDialog(Field<Button>(dialog, "btnOK").PerformClick, box => box.Close());
                Field<Button>(dialog, "btnCancel").PerformClick();
            });
            Assert.Empty(form.OwnedForms);
        }

        [Fact]
        public void AUserGivenTwoMenusLogsInAndSeesOnlyThose()
        {
            string[] given = { "اطلاعات پایه > افراد", "امور مالی > پرداخت ها" };
            SystemHash.RunningTask = true;
            using (var main = new MainForm())
            {
                main.Show();
                Pump();
                Field<ToolStripMenuItem>(main, "toolStripMenuItem47").PerformClick();
                Pump();
                UserListForm list = main.MdiChildren.OfType<UserListForm>().Single();
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    Field<TextBox>(dialog, "txtName").Text = "حسابدار";
                    var access = Field<CheckedListBox>(dialog, "chkAccess");
                    for (int i = 0; i < access.Items.Count; i++)
                        access.SetItemChecked(i, given.Contains(access.Items[i].ToString()));
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                list.Close();
            }
            try
            {
                using (var login = new LoginForm())
                {
                    login.Show();
                    Pump();
                    var users = Field<ComboBox>(login, "cmbUser");
                    users.SelectedIndex = users.Items.IndexOf("حسابدار");
                    Field<Button>(login, "btnOK").PerformClick();
                }
                using (var main = new MainForm())
                {
                    main.Show();
                    Pump();
                    var menus = Field<MenuStrip>(main, "menuStrip1").Items.OfType<ToolStripMenuItem>().Where(m => m.Available);
                    Assert.Equal(given, menus.SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()
                        .Where(i => i.Available && i.Tag != null).Select(i => m.Text + " > " + i.Text)));
                    Assert.Equal(new[] { "اطلاعات پایه", "امور مالی" }, menus.Where(m => m.DropDownItems.Count > 0).Select(m => m.Text));
                }
            }
            finally
            {
                User.SetDefault(1);
                User.CurrentUser = User.Get(1);
            }
        }
    }
}
