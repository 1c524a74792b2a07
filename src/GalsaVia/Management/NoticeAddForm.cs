using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Management
{
    /// <summary>
    /// ثبت و ویرایش اطلاعیه ساختمان
    /// </summary>
    public partial class NoticeAddForm : LocalForm
    {
        private int _ID;

        public NoticeAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            if (Utils.DisplayData.DateLanguage == 1)
                _edtDate.UsePersianFormat = false;
            _edtDate.Value = DateTime.Today;
        }

        private void NoticeAddForm_Load(object sender, EventArgs e)
        {
            if (_ID == 0)
                return;
            Notice a = Notice.Get(_ID);
            _txtName.Text = a.Name;
            _edtDate.Value = a.Date;
            _txtContent.Text = a.Content;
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
            Notice a = new Notice(_ID, _txtName.Text.Trim()) { Date = _edtDate.Value.Value, Content = _txtContent.Text };
            if (_ID == 0)
                Notice.Insert(a);
            else
                Notice.Update(a);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            switch (e.Control.Name)
            {
                case "_txtName":
                    e.PerformDefault = false;
                    if (_txtName.Text.Trim() == "")
                    {
                        e.ErrorString = "عنوان اطلاعیه را وارد کنید";
                        e.ValidateOK = false;
                    }
                    else if (Notice.CheckDuplicate(_ID, _txtName.Text))
                    {
                        e.ErrorString = "این عنوان قبلا استفاده شده است";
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
