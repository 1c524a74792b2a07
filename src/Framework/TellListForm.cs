using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    /// <summary>
    /// دفترچه تلفن
    /// </summary>
    public partial class TellListForm : ListForm
    {
        private List<Tell> _List;
        private List<string> _Groups;

        public TellListForm()
        {
            InitializeComponent();
            new TypedObjectListView<Tell>(listView1).GenerateAspectGetters();
            Init(this);
        }

        protected override void FillFilters()
        {
            _Groups = Tell.GetGroups().Union(Tell.GetList().Select(t => t.Group)).Where(g => g != "").Distinct().ToList();
            FormHelper.FillStringCompletionToolStripComboBox(_Groups, ref cmbGroup);
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled = en;
        }

        protected override void FillMethod()
        {
            _List = Tell.GetList(new SearchFilter { GroupName = cmbGroup.SelectedIndex < 0 ? null : cmbGroup.Text.Trim() });
            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        private void Refill()
        {
            FillFilters();
            FillMethod();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;
            if (new TellAddForm(0).ShowDialog() == DialogResult.OK)
                Refill();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;
            if (new TellAddForm(((Tell)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
                Refill();
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled)
                return;
            if (new TellAddForm((Tell)listView1.SelectedObjects[0]).ShowDialog() == DialogResult.OK)
                Refill();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;
            if (FormHelper.DeleteItems(listView1.SelectedObjects, id => "", Tell.Delete))
                FillMethod();
        }

        protected override void btnExcel_Click(object sender, EventArgs e)
        {
            if (!btnExcel.Enabled)
                return;
            Tell.ImportExcel();
            Refill();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }
}
