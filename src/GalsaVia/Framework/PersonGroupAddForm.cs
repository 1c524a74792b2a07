using System;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    public partial class PersonGroupAddForm : LocalForm
    {
        // 0: a new group
        private int _ID;

        public PersonGroupAddForm(int id)
        {
            InitializeComponent();
            _ID = id;
        }

        private void PersonGroupAddForm_Load(object sender, EventArgs e)
        {
            if (_ID != 0)
                _txtName.Text = PersonGroup.Get(_ID).Name;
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

            PersonGroup a = new PersonGroup(_ID, _txtName.Text.Trim());
            if (_ID == 0)
                PersonGroup.Insert(a);
            else
                PersonGroup.Update(a);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == _txtName && _txtName.Text.Trim() != "" && PersonGroup.CheckDuplicate(_ID, _txtName.Text.Trim()))
            {
                e.ErrorString = "گروهی با این نام قبلا ثبت شده است.";
                e.ValidateOK = false;
            }
        }
    }
}
