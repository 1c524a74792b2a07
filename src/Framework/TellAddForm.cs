using System;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    public partial class TellAddForm : LocalForm
    {
        // 0: a new number
        private int _ID;

        public TellAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
            InitialForm();
        }

        public TellAddForm(Tell info)
        {
            InitializeComponent();
            _ID = 0;
            InitialForm();
            ViewInfo(info);
        }

        private void InitialForm()
        {
            _cmbGroup.Items.AddRange(Tell.GetGroups().Union(Tell.GetList().Select(t => t.Group)).Where(g => g != "").Distinct().ToArray());
        }

        private void TellAddForm_Load(object sender, EventArgs e)
        {
            if (_ID != 0)
                ViewInfo(Tell.Get(_ID));
        }

        private void ViewInfo(Tell a)
        {
            _txtName.Text = a.Name;
            _txtPhone.Text = a.Phone;
            _txtMobile.Text = a.Mobile;
            _txtFax.Text = a.Fax;
            _cmbGroup.Text = a.Group;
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

            Tell a = new Tell(_ID, _txtName.Text.Trim())
            {
                Phone = _txtPhone.Text,
                Mobile = _txtMobile.Text,
                Fax = _txtFax.Text,
                Group = _cmbGroup.Text,
                Desc = _txtDesc.Text
            };
            if (_ID == 0)
                Tell.Insert(a);
            else
                Tell.Update(a);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == _txtName && _txtName.Text.Trim() != "" && Tell.CheckDuplicate(_ID, _txtName.Text.Trim()))
            {
                e.ErrorString = "این نام قبلا در دفترچه تلفن ثبت شده است.";
                e.ValidateOK = false;
            }
        }
    }
}
