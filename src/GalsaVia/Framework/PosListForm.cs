using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianFormatting;

namespace GalsaVia.Framework
{
    // The card readers (PC-POS devices) the receipts can be taken on: the first active one, the
    // default, is the receipt window's card button.
    public partial class PosListForm : ListForm
    {
        private List<Pos> DataSource;

        public PosListForm()
        {
            InitializeComponent();
            new TypedObjectListView<Pos>(listView1).GenerateAspectGetters();
            DeviceColumn.AspectGetter = o => Array.Find(Pos.PosDeviceList, d => d.ID == ((Pos)o).DeviceID)?.Name ?? "";
            ConnectionColumn.AspectGetter = o => PosAddForm.ConnectionName(((Pos)o).ConType);
            DefaultColumn.AspectGetter = o => ((Pos)o).Default != 0;
            Init(this);
        }

        protected override void FillMethod()
        {
            DataSource = Pos.GetList(null, true);
            listView1.SetObjects(DataSource);
            statusCount.Text = PersianFormatter.ToPersianDigits(DataSource.Count.ToString());
            DeselectAll();
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = btnDefault.Enabled = btnStatus.Enabled = en;
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled) return;
            if (new PosAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled) return;
            if (new PosAddForm(((Pos)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled) return;
            if (FormHelper.DeleteItems(listView1.SelectedObjects, x => "", Pos.Delete))
                FillMethod();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (!btnDefault.Enabled) return;
            Pos.SetDefault(((Pos)listView1.SelectedObjects[0]).ID);
            Pos.CurrentPos = null;
            FillMethod();
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
            if (!btnStatus.Enabled) return;
            var pos = (Pos)listView1.SelectedObjects[0];
            Pos.SetStatus(pos.ID, !pos.Status);
            Pos.CurrentPos = null;
            FillMethod();
        }

        private void listView1_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (!((Pos)e.Model).Status)
                e.Item.ForeColor = System.Drawing.Color.Gray;
        }

        private void PosListForm_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }
}
