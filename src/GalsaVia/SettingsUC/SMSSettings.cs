using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    // Settings page of the SMS panel (which panel, its line and account) and of the texts sent from each part of the program.
    public class SMSSettings : UserControl
    {
        private readonly CheckBox chkEnable = new CheckBox { Text = "ارسال پیامک فعال باشد", Width = 200 };
        private readonly ComboBox cmbPanel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly TextBox txtTel = new TextBox { Width = 200 };
        private readonly TextBox txtUser = new TextBox { Width = 200 };
        private readonly TextBox txtPass = new TextBox { Width = 200, UseSystemPasswordChar = true };
        private readonly TextBox txtApiKey = new TextBox { Width = 200 };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
        private readonly Button btnOk = new Button { Text = "ذخیره", Size = new Size(100, 30) };

        public SMSSettings()
        {
            var grp = new GroupBox { Text = "پنل پیامک", Dock = DockStyle.Right, Width = 340 };
            chkEnable.Location = new Point(120, 25);
            grp.Controls.Add(chkEnable);
            Control[] fields = { cmbPanel, txtTel, txtUser, txtPass, txtApiKey };
            string[] titles = { "پنل:", "شماره خط:", "نام کاربری:", "رمز عبور:", "کلید API:" };
            for (int i = 0; i < fields.Length; i++)
            {
                grp.Controls.Add(new Label { Text = titles[i], Location = new Point(240, 63 + i * 35), AutoSize = true });
                fields[i].Location = new Point(20, 60 + i * 35);
                grp.Controls.Add(fields[i]);
            }
            btnOk.Location = new Point(20, 245);
            btnOk.Click += btnOk_Click;
            grp.Controls.Add(btnOk);
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Section", HeaderText = "بخش", ReadOnly = true, Width = 150 });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "AutoSend", HeaderText = "ارسال خودکار", Width = 90 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Text", HeaderText = "متن پیامک", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Controls.Add(grid);
            Controls.Add(grp);
            RightToLeft = RightToLeft.Yes;
        }

        public void Init()
        {
            chkEnable.Checked = SMS.Enable;
            cmbPanel.Items.Clear();
            foreach (SMSPanel panel in SMS.Panels)
                cmbPanel.Items.Add(panel);
            cmbPanel.SelectedItem = SMS.GetPanel(SMS.PanelID);
            txtTel.Text = SMS.TelNumber;
            txtUser.Text = SMS.UserName;
            txtPass.Text = SMS.Password;
            txtApiKey.Text = SMS.ApiKey;
            grid.Rows.Clear();
            foreach (SMSSection section in Spec.SMSSectionList)
                grid.Rows.Add(section.Name, section.AutoSend, section.Text);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            SMS.Enable = chkEnable.Checked;
            SMS.PanelID = cmbPanel.SelectedItem is SMSPanel panel ? panel.ID : -1;
            SMS.TelNumber = txtTel.Text.Trim();
            SMS.UserName = txtUser.Text.Trim();
            SMS.Password = txtPass.Text;
            SMS.ApiKey = txtApiKey.Text.Trim();
            for (int i = 0; i < Spec.SMSSectionList.Length; i++)
            {
                Spec.SMSSectionList[i].AutoSend = Convert.ToBoolean(grid.Rows[i].Cells["AutoSend"].Value);
                Spec.SMSSectionList[i].Text = Convert.ToString(grid.Rows[i].Cells["Text"].Value);
            }
            SMS.SaveDB();
            MessageBoxFa.Show("تنظیمات پیامک با موفقیت ذخیره شد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
