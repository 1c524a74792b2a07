using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianFormatting;

namespace GalsaVia.Financial
{
    public partial class CostChargeAddForm : LocalForm
    {
        private int _ID;
        private List<CostTypeCharge> _listType;

        public CostChargeAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            InitialForm();
        }

        public CostChargeAddForm(CostCharge info)
        {
            InitializeComponent();
            _ID = 0;
            InitialForm();
            ViewInfo(info);
        }

        private void InitialForm()
        {
            if (Utils.DisplayData.EnterDateLanguage == 1)
                _edtDate.UsePersianFormat = false;
            _edtDate.Value = DateTime.Today;

            _listType = CostTypeCharge.GetList();
            FormHelper.FillComboBox(_listType, ref _cmbCostType);
            if (_cmbCostType.Items.Count > 0)
                _cmbCostType.SelectedIndex = 0;
        }

        private void CostChargeAddForm_Load(object sender, EventArgs e)
        {
            if (_listType.Count == 0)
            {
                MessageBoxFa.Show("هیچ نوع هزینه ای تعریف نشده است. ابتدا انواع هزینه را تعریف کنید.", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                Close();
                return;
            }
            if (_ID != 0)
                ViewInfo(CostCharge.Get(_ID));
        }

        private void ViewInfo(CostCharge a)
        {
            _cmbCostType.SelectedIndex = FormHelper.IndexOfId(a.CostTypeInfo.ID, _listType.ToArray());
            _edtDate.Value = a.Date;
            _txtPrice.Text = a.Price.ToString();
            _chkConsiderInCharge.Checked = a.ConsiderInCharge;
            _txtDesc.Text = a.Desc;
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            if (_validator.Validate() == false)
                return;

            if (_chkConsiderInCharge.Checked && Charge.HasChargeComputedForDate(PersianFormatter.ToPersianDate(_edtDate.Value.Value)))
            {
                MessageBoxFa.Show("برای ماه این تاریخ قبض شارژ محاسبه شده است و ثبت در محاسبه شارژ ممکن نیست.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            CostCharge a = new CostCharge(_ID, "")
            {
                CostTypeInfo = _listType[_cmbCostType.SelectedIndex],
                Date = _edtDate.Value.Value,
                Price = _txtPrice.GetValue(),
                ConsiderInCharge = _chkConsiderInCharge.Checked,
                Desc = _txtDesc.Text
            };
            if (_ID == 0)
                CostCharge.Insert(a);
            else
                CostCharge.Update(a);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "_cmbCostType":
                    e.PerformDefault = false;
                    if (_cmbCostType.SelectedIndex == -1)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;

                case "_txtPrice":
                    e.PerformDefault = false;
                    if (_txtPrice.GetValue() <= 0)
                    {
                        e.ErrorString = "مبلغ باید بزرگتر از صفر باشد";
                        e.ValidateOK = false;
                    }
                    break;

                case "_edtDate":
                    e.PerformDefault = false;
                    if (_edtDate.Value.HasValue == false)
                    {
                        e.ErrorString = "انتخاب این قسمت اجباری است.";
                        e.ValidateOK = false;
                    }
                    break;
            }
        }
    }
}
