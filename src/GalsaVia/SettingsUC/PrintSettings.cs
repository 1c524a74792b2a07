using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace ValdaLor.SettingsUC
{
    // Settings page of what a printed invoice or bill shows: its number and date, and the person's telephone, mobile and address.
    public class PrintSettings : UserControl
    {
        private readonly CheckBox chkNumber = new CheckBox { Text = "شماره" };
        private readonly CheckBox chkDate = new CheckBox { Text = "تاریخ" };
        private readonly CheckBox chkTel = new CheckBox { Text = "تلفن" };
        private readonly CheckBox chkMobile = new CheckBox { Text = "موبایل" };
        private readonly CheckBox chkAddress = new CheckBox { Text = "آدرس" };
        private readonly Button btnOk = new Button { Text = "ذخیره", Size = new Size(100, 30) };

        public PrintSettings()
        {
            Size = new Size(930, 489);
            var grp = new GroupBox { Text = "موارد چاپ شونده در صورتحساب", Location = new Point(620, 10), Size = new Size(300, 260), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            CheckBox[] checks = { chkNumber, chkDate, chkTel, chkMobile, chkAddress };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Location = new Point(20, 30 + i * 35);
                checks[i].Width = 260;
                grp.Controls.Add(checks[i]);
            }
            btnOk.Location = new Point(20, 210);
            btnOk.Click += btnOk_Click;
            grp.Controls.Add(btnOk);
            Controls.Add(grp);
            RightToLeft = RightToLeft.Yes;
        }

        public void Init()
        {
            DisplayInfo info = Utils.DisplayData;
            chkNumber.Checked = info.FactorNumber == 2;
            chkDate.Checked = info.FactorDate == 2;
            chkTel.Checked = info.FactorTel == 2;
            chkMobile.Checked = info.FactorMobile == 2;
            chkAddress.Checked = info.FactorAddress == 2;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DisplayInfo info = Utils.DisplayData;
            info.FactorNumber = chkNumber.Checked ? 2 : 1;
            info.FactorDate = chkDate.Checked ? 2 : 1;
            info.FactorTel = chkTel.Checked ? 2 : 1;
            info.FactorMobile = chkMobile.Checked ? 2 : 1;
            info.FactorAddress = chkAddress.Checked ? 2 : 1;
            info.SaveValues();
            MessageBoxFa.Show("تنظیمات چاپ با موفقیت ذخیره شد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
