using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace GalsaVia
{
    // The user logs in: a user of table Users and his password. On success User.CurrentUser is that user.
    public partial class LoginForm : LocalForm
    {
        private List<User> users;

        public LoginForm()
        {
            InitializeComponent();
            Text = "ورود به " + Spec.SoftwareNameFa;
            lblTitle.Text = Spec.SoftwareNameFa;
            if (Spec.LoginFontSize > 0)
                lblTitle.Font = new System.Drawing.Font(lblTitle.Font.FontFamily, Spec.LoginFontSize, System.Drawing.FontStyle.Bold);
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            users = User.GetList();
            cmbUser.Items.Clear();
            foreach (User u in users)
                cmbUser.Items.Add(u.Name);
            int index = users.FindIndex(u => u.Default == 1);
            cmbUser.SelectedIndex = users.Count == 0 ? -1 : Math.Max(index, 0);
            txtPassword.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            lblError.Text = "";
            int index = cmbUser.SelectedIndex;
            if (index < 0)
            {
                lblError.Text = "کاربر را انتخاب کنید";
                return;
            }
            if (users[index].Password != txtPassword.Text)
            {
                lblError.Text = "رمز عبور اشتباه است";
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            User.CurrentUser = User.Get(users[index].ID);
            User.SetDefault(users[index].ID);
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
