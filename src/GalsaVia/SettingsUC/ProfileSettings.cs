using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    // Settings page of the profile printed on the reports' header: the name, telephone and address, where each is printed, and the logo's place.
    public class ProfileSettings : UserControl
    {
        private DisplayInfo Info;
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtTel = new TextBox();
        private readonly TextBox txtAddress = new TextBox();
        private readonly ComboBox cmbName = Combo("چاپ نشود", "چاپ شود");
        private readonly ComboBox cmbLogo = Combo("فقط نام", "لوگو بالای نام", "نام بالای لوگو", "نام و لوگو در کنار هم", "لوگو و نام در کنار هم");
        private readonly ComboBox cmbTel = Combo("چاپ نشود", "در سربرگ", "در پاورقی");
        private readonly ComboBox cmbAddress = Combo("چاپ نشود", "در سربرگ", "در پاورقی");
        private readonly Button btnOk = new Button { Text = "ذخیره", Size = new Size(100, 30) };

        public ProfileSettings()
        {
            Size = new Size(930, 489);
            var grp = new GroupBox { Text = "مشخصات سربرگ", Location = new Point(460, 10), Size = new Size(460, 250), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            AddRow(grp, 0, "نام مجموعه:", txtName, cmbName);
            AddRow(grp, 1, "تلفن:", txtTel, cmbTel);
            AddRow(grp, 2, "آدرس:", txtAddress, cmbAddress);
            grp.Controls.Add(new Label { Text = "لوگو:", Location = new Point(370, 140), AutoSize = true });
            cmbLogo.Location = new Point(150, 137);
            cmbLogo.Width = 210;
            grp.Controls.Add(cmbLogo);
            btnOk.Location = new Point(10, 200);
            btnOk.Click += btnOk_Click;
            grp.Controls.Add(btnOk);
            Controls.Add(grp);
            RightToLeft = RightToLeft.Yes;
        }

        private static ComboBox Combo(params string[] items)
        {
            var cmb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cmb.Items.AddRange(items);
            return cmb;
        }

        private static void AddRow(Control grp, int row, string title, TextBox txt, ComboBox cmb)
        {
            int y = 30 + row * 35;
            grp.Controls.Add(new Label { Text = title, Location = new Point(370, y + 3), AutoSize = true });
            txt.Location = new Point(150, y);
            txt.Width = 210;
            cmb.Location = new Point(10, y);
            cmb.Width = 130;
            grp.Controls.Add(txt);
            grp.Controls.Add(cmb);
        }

        public void Init(MainSettingsForm parent)
        {
            Info = parent.Info;
            txtName.Text = Info.NameText;
            txtTel.Text = Info.TelText;
            txtAddress.Text = Info.AddressText;
            cmbName.SelectedIndex = Info.Name == 2 ? 1 : 0;
            cmbLogo.SelectedIndex = Info.Logo >= 1 && Info.Logo <= 5 ? Info.Logo - 1 : 0;
            cmbTel.SelectedIndex = Info.Tel >= 1 && Info.Tel <= 3 ? Info.Tel - 1 : 0;
            cmbAddress.SelectedIndex = Info.Address >= 1 && Info.Address <= 3 ? Info.Address - 1 : 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (DisplayInfo info in new[] { Info, Utils.DisplayData })
            {
                info.NameText = txtName.Text.Trim();
                info.TelText = txtTel.Text.Trim();
                info.AddressText = txtAddress.Text.Trim();
                info.Name = cmbName.SelectedIndex + 1;
                info.Logo = cmbLogo.SelectedIndex + 1;
                info.Tel = cmbTel.SelectedIndex + 1;
                info.Address = cmbAddress.SelectedIndex + 1;
            }
            Utils.DisplayData.SaveValues();
            MessageBoxFa.Show("مشخصات سربرگ با موفقیت ذخیره شد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
