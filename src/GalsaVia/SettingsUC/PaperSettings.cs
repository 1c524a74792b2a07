using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    // What the A4, A5 and thermal pages share: the logo's height (and the slip's width) on that paper, and a preview of
    // the page MainSettingsForm.PrintMethod builds for it.
    public abstract class PaperSettings : UserControl
    {
        private MainSettingsForm settingsForm;
        protected readonly NumericUpDown numLogo = new NumericUpDown { Minimum = 10, Maximum = 300, RightToLeft = RightToLeft.No };
        protected readonly NumericUpDown numWidth = new NumericUpDown { Minimum = 100, Maximum = 1000, Visible = false, RightToLeft = RightToLeft.No };
        private readonly Label lblWidth = new Label { Text = "عرض فیش (پیکسل):", AutoSize = true, Visible = false };
        private readonly Button btnOk = new Button { Text = "ذخیره", Size = new Size(100, 30) };
        private readonly WebBrowser wbPreview = new WebBrowser();
        private readonly int page;

        protected PaperSettings(int page)
        {
            this.page = page;
            var grp = new GroupBox { Text = "تنظیمات چاپ", Dock = DockStyle.Right, Width = 300 };
            grp.Controls.Add(new Label { Text = "ارتفاع لوگو (پیکسل):", Location = new Point(150, 33), AutoSize = true });
            numLogo.Location = new Point(20, 30);
            numLogo.Width = 110;
            grp.Controls.Add(numLogo);
            lblWidth.Location = new Point(150, 68);
            numWidth.Location = new Point(20, 65);
            numWidth.Width = 110;
            grp.Controls.Add(lblWidth);
            grp.Controls.Add(numWidth);
            btnOk.Location = new Point(20, 110);
            btnOk.Click += btnOk_Click;
            grp.Controls.Add(btnOk);
            var preview = new GroupBox { Text = "پیش نمایش", Dock = DockStyle.Fill };
            wbPreview.Dock = DockStyle.Fill;
            preview.Controls.Add(wbPreview);
            Controls.Add(preview);
            Controls.Add(grp);
            RightToLeft = RightToLeft.Yes;
            VisibleChanged += (s, e) => { if (!Disposing && Visible) ShowPreview(); };
        }

        protected void ShowWidth()
        {
            lblWidth.Visible = numWidth.Visible = true;
        }

        public void Init(MainSettingsForm parent)
        {
            settingsForm = parent;
            Read(parent.Info);
        }

        protected abstract void Read(DisplayInfo info);
        protected abstract void Write(DisplayInfo info);

        private void ShowPreview()
        {
            if (settingsForm == null)
                return;
            try
            {
                wbPreview.DocumentText = settingsForm.PrintMethod(page);
            }
            catch
            {
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Write(settingsForm.Info);
            Write(Utils.DisplayData);
            Utils.DisplayData.SaveValues();
            ShowPreview();
            MessageBoxFa.Show("تنظیمات چاپ با موفقیت ذخیره شد", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
    }
}
