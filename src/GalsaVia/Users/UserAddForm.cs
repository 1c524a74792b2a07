using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia
{
    // A user of the program: his user name, name and password, and the main menu's items he may open
    // (the others are kept as his UserAccess rows).
    public partial class UserAddForm : LocalForm
    {
        // 0: a new user
        private int _ID;

        private List<string> _AccessList = new List<string>();

        // The items of the open main window's menu listed in chkAccess: tag and text.
        private List<KeyValuePair<string, string>> _AccessItems = new List<KeyValuePair<string, string>>();

        public UserAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            lblPassword.Visible = txtPassword.Visible = lblConfirm.Visible = txtConfirm.Visible = id == 0;
        }

        private void UserAddForm_Load(object sender, EventArgs e)
        {
            if (_ID != 0)
            {
                User u = User.Get(_ID);
                txtName.Text = u.Name;
                txtFirstName.Text = u.FirstName;
                txtLastName.Text = u.LastName;
                txtPassword.Text = txtConfirm.Text = u.Password;
                _AccessList = u.AccessList;
            }
            if (MainForm.Main != null && !MainForm.Main.IsDisposed)
                _AccessItems = MainForm.Main.GetAccessItems();
            foreach (KeyValuePair<string, string> item in _AccessItems)
                chkAccess.Items.Add(item.Value, !_AccessList.Contains(item.Key));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBoxFa.Show("نام کاربری را وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                txtName.Focus();
                return;
            }
            if (User.CheckDuplicate(_ID, name))
            {
                MessageBoxFa.Show("این نام کاربری قبلا ثبت شده است", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                txtName.Focus();
                return;
            }
            if (txtPassword.Text != txtConfirm.Text)
            {
                MessageBoxFa.Show("رمز عبور و تکرار آن یکی نیستند", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                txtConfirm.Focus();
                return;
            }

            // The listed items left unticked are refused; refusals of items not listed here stay.
            for (int i = 0; i < _AccessItems.Count; i++)
            {
                _AccessList.Remove(_AccessItems[i].Key);
                if (!chkAccess.GetItemChecked(i))
                    _AccessList.Add(_AccessItems[i].Key);
            }

            User u = new User(_ID, name)
            {
                Password = txtPassword.Text,
                FirstName = txtFirstName.Text,
                LastName = txtLastName.Text,
                AccessList = _AccessList
            };
            if (_ID == 0)
                User.Insert(u);
            else
                User.Update(u);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
