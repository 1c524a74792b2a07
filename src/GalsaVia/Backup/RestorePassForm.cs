using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Backup
{
    // Asks for the password of a backup whose table Pass holds another password than the program's own (RestoreForm.ChangePass):
    // OK only when the password typed is the backup's.
    public class RestorePassForm : LocalForm
    {
        private readonly string pass;
        private IContainer components;
        private Label lblDesc;
        private TextBox txtPass;
        private Button btnOK;
        private Button btnCancel;

        public RestorePassForm(string keyPass, string pass)
        {
            InitializeComponent();
            this.pass = pass;
            lblDesc.Text = "فایل پشتیبان انتخاب شده رمز دارد (" + keyPass + ")؛ رمز آن را وارد کنید:";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtPass.Text != pass)
            {
                MessageBoxFa.Show("رمز وارد شده صحیح نیست", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                txtPass.SelectAll();
                txtPass.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(RestorePassForm));
            lblDesc = new Label();
            txtPass = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblDesc.Location = new Point(12, 12);
            lblDesc.Size = new Size(340, 30);
            lblDesc.Name = "lblDesc";
            txtPass.Location = new Point(12, 48);
            txtPass.Size = new Size(340, 21);
            txtPass.Name = "txtPass";
            txtPass.UseSystemPasswordChar = true;
            txtPass.RightToLeft = RightToLeft.No;
            btnOK.Location = new Point(146, 84);
            btnOK.Size = new Size(100, 25);
            btnOK.Name = "btnOK";
            btnOK.Text = "تایید";
            btnOK.Click += btnOK_Click;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(252, 84);
            btnCancel.Size = new Size(100, 25);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "انصراف";
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(364, 121);
            Controls.Add(lblDesc);
            Controls.Add(txtPass);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RestorePassForm";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "رمز فایل پشتیبان";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
