using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Tools
{
    // SMS to a group of people: they are picked by group and type, the text is written once,
    // and the messages go out through SMSSendingForm (the SMS panel set in the settings).
    public class SMSGroupSendForm : LocalForm
    {
        private readonly ComboBox cmbGroup = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cmbType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckedListBox lstPersons = new CheckedListBox { CheckOnClick = true };
        private readonly TextBox txtText = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly Label lblCount = new Label { AutoSize = true };
        private readonly Button btnSend = new Button { Text = "ارسال" };
        private readonly Button btnCancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
        private readonly List<PersonGroup> groups;
        private List<Person> persons = new List<Person>();

        public SMSGroupSendForm()
        {
            Text = "ارسال گروهی پیامک";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(520, 430);

            var lblGroup = new Label { Text = "گروه :", AutoSize = true, Location = new Point(12, 15) };
            cmbGroup.Bounds = new Rectangle(80, 12, 150, 21);
            var lblType = new Label { Text = "نوع شخص :", AutoSize = true, Location = new Point(250, 15) };
            cmbType.Bounds = new Rectangle(330, 12, 175, 21);
            var chkAll = new CheckBox { Text = "انتخاب همه", AutoSize = true, Location = new Point(12, 42) };
            lstPersons.Bounds = new Rectangle(12, 65, 493, 190);
            var lblText = new Label { Text = "متن پیام :", AutoSize = true, Location = new Point(12, 265) };
            txtText.Bounds = new Rectangle(12, 285, 493, 90);
            lblCount.Location = new Point(12, 390);
            btnSend.Bounds = new Rectangle(349, 392, 75, 25);
            btnCancel.Bounds = new Rectangle(430, 392, 75, 25);
            Controls.AddRange(new Control[] { lblGroup, cmbGroup, lblType, cmbType, chkAll, lstPersons, lblText, txtText, lblCount, btnSend, btnCancel });
            CancelButton = btnCancel;

            groups = PersonGroup.GetList();
            cmbGroup.Items.Add("همه");
            cmbGroup.Items.AddRange(groups.Select(g => (object)g.Name).ToArray());
            cmbType.Items.AddRange(new object[] { PersonTypes.All, PersonTypes.Resident, PersonTypes.Owner, PersonTypes.ResidentOwner, PersonTypes.ResidentOrOwner, PersonTypes.Other });
            cmbGroup.SelectedIndex = cmbType.SelectedIndex = 0;
            FillPersons();

            cmbGroup.SelectedIndexChanged += (s, e) => FillPersons();
            cmbType.SelectedIndexChanged += (s, e) => FillPersons();
            chkAll.CheckedChanged += (s, e) =>
            {
                for (int i = 0; i < lstPersons.Items.Count; i++)
                    lstPersons.SetItemChecked(i, chkAll.Checked);
            };
            lstPersons.ItemCheck += (s, e) => BeginInvoke((Action)ShowCount);
            btnSend.Click += btnSend_Click;
            btnCancel.Click += (s, e) => Close();
        }

        // The active people of the chosen group and type who have a mobile number.
        private void FillPersons()
        {
            int? groupID = cmbGroup.SelectedIndex <= 0 ? (int?)null : groups[cmbGroup.SelectedIndex - 1].ID;
            persons = Person.GetList(groupID, cmbType.Text, true).Where(p => (p.Mobile ?? "").Trim() != "").ToList();
            lstPersons.Items.Clear();
            foreach (Person p in persons)
                lstPersons.Items.Add(p.Name + " - " + p.Mobile);
            ShowCount();
        }

        private void ShowCount()
        {
            lblCount.Text = "انتخاب شده: " + lstPersons.CheckedIndices.Count + " از " + persons.Count;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (lstPersons.CheckedIndices.Count == 0)
            {
                MessageBoxFa.Show("کسی برای ارسال پیامک انتخاب نشده است.", "ارسال گروهی پیامک", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (txtText.Text.Trim() == "")
            {
                MessageBoxFa.Show("متن پیام را وارد کنید.", "ارسال گروهی پیامک", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            var messages = lstPersons.CheckedIndices.Cast<int>()
                .Select(i => new SMSMessage(persons[i].Name, persons[i].Mobile.Trim(), txtText.Text.Trim())).ToList();
            new SMSSendingForm(messages).ShowDialog();
        }
    }
}
