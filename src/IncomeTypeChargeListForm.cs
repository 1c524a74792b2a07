using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    public partial class IncomeTypeChargeListForm : ListForm
    {
        private List<IncomeTypeCharge> _List;

        public IncomeTypeChargeListForm()
        {
            InitializeComponent();
            new TypedObjectListView<IncomeTypeCharge>(listView1).GenerateAspectGetters();
            colFormula.AspectGetter = x => ChargeType.GetFormula((IncomeTypeCharge)x);
            Init(this);
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = btnCopy.Enabled = en;
        }

        protected override void FillMethod()
        {
            _List = IncomeTypeCharge.GetList();
            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;
            if (new IncomeTypeChargeGoldAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;
            if (new IncomeTypeChargeGoldAddForm(((IncomeTypeCharge)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled)
                return;
            if (new IncomeTypeChargeGoldAddForm((IncomeTypeCharge)listView1.SelectedObjects[0]).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;
            if (FormHelper.DeleteItems(listView1.SelectedObjects, id =>
                {
                    bool opened = GalsaVia.Data.DBUtils.ConnStateOpen();
                    var state = IncomeTypeCharge.CanDelete(id);
                    GalsaVia.Data.DBUtils.CloseStateOpened(opened);
                    return (state & IncomeTypeChargeDeleteState.IncomeError) > 0 ? "برای این نوع درآمد، درآمد ثبت شده و قابل حذف نیست." : "";
                }, IncomeTypeCharge.Delete))
                FillMethod();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }
}
