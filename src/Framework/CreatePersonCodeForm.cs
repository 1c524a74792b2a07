using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    /// <summary>
    /// کدگذاری اشخاص: به اشخاص بدون کد (یا به همه) کدهای پشت سر هم می دهد
    /// </summary>
    public partial class CreatePersonCodeForm : LocalForm
    {
        private string _type;

        public CreatePersonCodeForm(string kind, string type)
        {
            InitializeComponent();
            _type = type;
            if (kind == PersonTypes.Coach)
                this.Text = "کدگذاری مربیان";
            _txtStart.Text = Person.GetCodePattern(_type);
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

            List<Person> persons = Person.GetList(_type);
            List<Person> coded = _chkAll.Checked ? persons : persons.Where(p => p.Code.Trim() == "").ToList();
            // codes are unique over all persons, of whatever type
            var codedIDs = new HashSet<int>(coded.Select(p => p.ID));
            var taken = new HashSet<string>(Person.GetList().Where(p => !codedIDs.Contains(p.ID)).Select(p => p.Code.Trim()));
            long code = (long)_txtStart.GetValue();
            foreach (Person p in coded)
            {
                while (taken.Contains(code.ToString()))
                    code++;
                p.Code = code.ToString();
                taken.Add(p.Code);
                Person.Update(p);
            }

            MessageBoxFa.Show(coded.Count + " شخص کدگذاری شد.", "کدگذاری", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == _txtStart && _txtStart.GetValue() <= 0)
            {
                e.PerformDefault = false;
                e.ErrorString = "کد شروع باید بزرگتر از صفر باشد.";
                e.ValidateOK = false;
            }
        }
    }
}
