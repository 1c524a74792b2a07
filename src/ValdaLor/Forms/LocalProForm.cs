using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    // A borderless dialog with a title bar of its own: the form's name, a separator and a close button.
    public class LocalProForm : Form
    {
        protected Button btnClose;
        protected Label lblFormName;
        protected Label lblSep;

        public LocalProForm()
        {
            btnClose = new Button { FlatStyle = FlatStyle.Flat, Size = new Size(50, 50), Text = "×", TabStop = false };
            lblFormName = new Label { Location = new Point(0, 0), Size = new Size(500, 50), TextAlign = ContentAlignment.MiddleCenter };
            lblSep = new Label { Location = new Point(0, 50), Size = new Size(500, 1), BackColor = Color.Gray };
            btnClose.Click += (s, e) => Close();
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = RightToLeft.Yes;
            Controls.Add(lblSep);
            Controls.Add(btnClose);
            Controls.Add(lblFormName);
        }

        protected void Init()
        {
            lblFormName.Text = Text;
            lblFormName.Font = new Font(Font.FontFamily, 14f);
            lblSep.Width = lblFormName.Width = ClientSize.Width;
            btnClose.Location = new Point(0, 0);
            if (CancelButton == null)
                CancelButton = btnClose;
        }
    }
}
