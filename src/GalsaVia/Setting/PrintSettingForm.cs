using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace GalsaVia.Setting
{
    /// <summary>
    /// تنظیمات چاپ: اندازه کاغذ، تاریخ چاپ و آنچه در قبض شارژ چاپ می شود
    /// </summary>
    public partial class PrintSettingForm : LocalForm
    {
        public PrintSettingForm()
        {
            InitializeComponent();
            DisplayInfo d = Utils.DisplayData;
            _cmbPaper.SelectedIndex = d.PaperSize == 1 ? 1 : 0;
            _chkDate.Checked = d.PrintDate == 2;
            _chkBlock.Checked = d.FactorGroup == 2;
            _chkFloor.Checked = d.FactorSubGroup == 2;
            _chkNo.Checked = d.FactorTableNo == 2;
            _chkHomeName.Checked = d.FactorTableName == 2;
            _chkDeadline.Checked = d.FactorEndTime == 2;
            _chkAmountLetter.Checked = d.FactorAmountLetter == 2;
            _chkDebtor.Checked = d.FactorDebtor == 2;
            _chkDebtorLetter.Checked = d.FactorDebtorLetter == 2;
            _chkDesc.Checked = d.FactorDesc == 2;
            _lblPrinterName.Text = new PrinterSettings().PrinterName;
        }

        private void _btnOK_Click(object sender, EventArgs e)
        {
            DisplayInfo d = Utils.DisplayData;
            d.PaperSize = _cmbPaper.SelectedIndex;
            d.PrintDate = _chkDate.Checked ? 2 : 1;
            d.FactorGroup = _chkBlock.Checked ? 2 : 1;
            d.FactorSubGroup = _chkFloor.Checked ? 2 : 1;
            d.FactorTableNo = _chkNo.Checked ? 2 : 1;
            d.FactorTableName = _chkHomeName.Checked ? 2 : 1;
            d.FactorEndTime = _chkDeadline.Checked ? 2 : 1;
            d.FactorAmountLetter = _chkAmountLetter.Checked ? 2 : 1;
            d.FactorDebtor = _chkDebtor.Checked ? 2 : 1;
            d.FactorDebtorLetter = _chkDebtorLetter.Checked ? 2 : 1;
            d.FactorDesc = _chkDesc.Checked ? 2 : 1;
            d.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void _btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
