using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    public partial class CostTypeChargeListForm : ListForm
    {
        private List<CostTypeCharge> _List;

        public CostTypeChargeListForm()
        {
            InitializeComponent();
            new TypedObjectListView<CostTypeCharge>(listView1).GenerateAspectGetters();
            colFormula.AspectGetter = x => ChargeType.GetFormula((CostTypeCharge)x);
            Init(this);
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled = en;
        }

        protected override void FillMethod()
        {
            _List = CostTypeCharge.GetList();
            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;
            if (new CostTypeChargeGoldAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;
            if (new CostTypeChargeGoldAddForm(((CostTypeCharge)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled)
                return;
            if (new CostTypeChargeGoldAddForm((CostTypeCharge)listView1.SelectedObjects[0]).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;
            if (FormHelper.DeleteItems(listView1.SelectedObjects, id =>
                {
                    var state = CostTypeCharge.CanDelete(id);
                    return (state & CostTypeChargeDeleteState.CostError) > 0 ? "برای این نوع هزینه، هزینه ثبت شده و قابل حذف نیست." : "";
                }, CostTypeCharge.Delete))
                FillMethod();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }
}
