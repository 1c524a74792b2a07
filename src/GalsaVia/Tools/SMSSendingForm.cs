using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace GalsaVia.Tools
{
    // Lists the messages it is given; "send" sends each through the SMS panel and shows what became of it.
    public class SMSSendingForm : LocalForm
    {
        private readonly List<SMSMessage> messages;
        private readonly ListView lvMessages = new ListView();

        public SMSSendingForm(List<SMSMessage> messages)
        {
            this.messages = messages;
            Text = "ارسال پیامک";
            ClientSize = new Size(640, 420);
            var btnSend = new Button { Text = "ارسال", Bounds = new Rectangle(10, 10, 110, 26) };
            var btnClose = new Button { Text = "بستن", Bounds = new Rectangle(130, 10, 110, 26) };
            lvMessages.Bounds = new Rectangle(10, 46, 620, 364);
            lvMessages.View = View.Details;
            lvMessages.FullRowSelect = true;
            lvMessages.Columns.Add("نام", 120);
            lvMessages.Columns.Add("موبایل", 100);
            lvMessages.Columns.Add("متن", 250);
            lvMessages.Columns.Add("نتیجه", 140);
            foreach (SMSMessage m in messages)
                lvMessages.Items.Add(new ListViewItem(new[] { m.Name, m.Mobile, m.Text, "" }));
            btnSend.Click += (s, e) =>
            {
                btnSend.Enabled = false;
                Send();
            };
            btnClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { btnSend, btnClose, lvMessages });
        }

        private void Send()
        {
            for (int i = 0; i < messages.Count; i++)
            {
                string result;
                SMS.SendSMS(messages[i].Mobile ?? "", messages[i].Text ?? "", out result);
                lvMessages.Items[i].SubItems[3].Text = result;
                Application.DoEvents();
            }
        }
    }
}
