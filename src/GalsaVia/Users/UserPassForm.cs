using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia
{
    // Changes a user's password: his present password, then the new one twice.
    public partial class UserPassForm : LocalForm
    {
        private User _User;

        public UserPassForm(int userId)
        {
            InitializeComponent();
            _User = User.Get(userId);
            lblUserName.Text = _User.Name;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtOldPassword.Text != _User.Password)
            {
                MessageBoxFa.Show("رمز عبور فعلی درست نیست", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                txtOldPassword.Focus();
                return;
            }
            if (txtNewPassword.Text != txtConfirm.Text)
            {
                MessageBoxFa.Show("رمز عبور جدید و تکرار آن یکی نیستند", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                txtConfirm.Focus();
                return;
            }

            _User.Password = txtNewPassword.Text;
            User.Update(_User);
            if (User.CurrentUser.ID == _User.ID)
                User.CurrentUser.Password = _User.Password;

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
