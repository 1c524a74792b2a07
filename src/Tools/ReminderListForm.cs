using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Tools
{
    /// <summary>
    /// یادآوری ها؛ در شروع برنامه فقط یادآوری های دیده نشده امروز
    /// </summary>
    public partial class ReminderListForm : ListForm
    {
        private List<Reminder> _List;
        private bool _today;

        public ReminderListForm(bool today)
        {
            InitializeComponent();
            _today = today;
            new TypedObjectListView<Reminder>(listView1).GenerateAspectGetters();
            Init(this);
            if (_today)
                Text = "یادآوری های امروز";
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled = btnSeen.Enabled = en;
        }

        protected override void FillMethod()
        {
            _List = _today ? Reminder.GetShownList() : Reminder.GetList(faDateFrom.Value, faDateTo.Value, null);
            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;
            if (new ReminderAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;
            if (new ReminderAddForm(((Reminder)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled)
                return;
            if (new ReminderAddForm((Reminder)listView1.SelectedObjects[0]).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;
            if (FormHelper.DeleteItems(listView1.SelectedObjects, id => "", Reminder.Delete))
                FillMethod();
        }

        private void btnSeen_Click(object sender, EventArgs e)
        {
            if (!btnSeen.Enabled)
                return;
            foreach (Reminder item in listView1.SelectedObjects)
                Reminder.ChangeStatus(item.ID);
            FillMethod();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
            if (e.Control && e.KeyCode == Keys.Y)
                btnSeen_Click(this, e);
        }
    }
}
