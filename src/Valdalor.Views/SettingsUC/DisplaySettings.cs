using System;
using System.Data.OleDb;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using static ValdaLor.Classes.Constants;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    public partial class DisplaySettings : UserControl
    {
        #region Declare
        private DisplayInfo Info;
        private MainSettingsForm Parent;
        #endregion

        #region Constructor
        public DisplaySettings()
        {
            InitializeComponent();
            if (Spec.Software == Softwares.Inventory || Spec.Software == Softwares.Rollcall || Spec.Software == Softwares.Guard)
                lblCurrency.Visible = cmbCurrency.Visible = false;
            lblTaxText.Visible = txtTax.Visible = false;
            if (Spec.Software == Softwares.Factor || Spec.Software == Softwares.Accounting || Spec.Software == Softwares.AccountingPlus || Spec.Software == Softwares.Order || Spec.SoftwareGroup == SoftwareGroups.Club || Spec.Software == Softwares.GameClub || Spec.Software == Softwares.AS)
                lblTaxText.Visible = txtTax.Visible = true;
            if (Spec.SoftwareGroup == SoftwareGroups.Charge || Spec.SoftwareGroup == SoftwareGroups.Club || Spec.Software == Softwares.GameClub || Spec.Software == Softwares.Queue)
                grpSearch.Visible = false;
        }
        #endregion

        #region Initial
        public void Init(MainSettingsForm parent)
        {
            string[] RoundValue;
            Parent = parent;
            Info = Parent.Info;
            cmbSize.SelectedIndex = Info.PaperSize == 1 ? 1 : 0;
            cmbNumberLanguage.SelectedIndex = Info.NumberLanguage == 1 ? 1 : 0;
            cmbPrintDate.SelectedIndex = Info.PrintDate <= 1 ? 0 : (Info.PrintDateColor == 2 ? 2 : 1);
            cmbAutoSizeList.SelectedIndex = Info.AutoSizeList == 1 ? 1 : 0;
            cmbDateLanguage.SelectedIndex = Info.DateLanguage == 1 ? 1 : 0;
            cmbEnterDateLanguage.SelectedIndex = Info.EnterDateLanguage == 1 ? 1 : 0;
            RoundValue = Info.RoundText.Split('#');
            int TextIndex = int.Parse(RoundValue[0]);
            int ValueIndex = int.Parse(RoundValue[1]);
            cmbMoney.SelectedIndex = TextIndex + 10;
            cmbValue.SelectedIndex = ValueIndex + 10;
            cmbCurrency.Text = Info.Currency;
            string[] Value = Info.Line.Split(' ');
            switch (Value[0])
            {
                case "Solid":
                    cmbLine.SelectedIndex = 0;
                    break;
                case "Dotted":
                    cmbLine.SelectedIndex = 1;
                    break;
                case "Dashed":
                    cmbLine.SelectedIndex = 2;
                    break;
                case "Double":
                    cmbLine.SelectedIndex = 3;
                    break;
            }

            cmbLineSize.SelectedIndex = int.Parse(Value[1].Replace("px", "")) - 1;
            btnLineColor.BackColor = ColorTranslator.FromHtml(Value[2]);

            btnTitle.BackColor = ColorTranslator.FromHtml(Info.BackColorTitle);
            btnHeader.BackColor = ColorTranslator.FromHtml(Info.BackColorHeader);
            btnOdd.BackColor = ColorTranslator.FromHtml(Info.BackColorOdd);
            btnEven.BackColor = ColorTranslator.FromHtml(Info.BackColorEven);
            cmbNumberLanguage.SelectedIndexChanged += SetSelectedIndexChanged;
            cmbDateLanguage.SelectedIndexChanged += SetSelectedIndexChanged;
            cmbEnterDateLanguage.SelectedIndexChanged += SetSelectedIndexChanged;
            cmbMoney.SelectedIndexChanged += SetSelectedIndexChanged;
            cmbValue.SelectedIndexChanged += SetSelectedIndexChanged;
            cmbPrintDate.SelectedIndexChanged += SetSelectedIndexChanged;
            foreach (string item in CurrencyLabel.AllCurrency)
            {
                cmbCurrency.Items.Add(item);
            }
            cmbCurrency.Text = CurrencyLabel.Currency;
            cmbCurrency.SelectedIndexChanged += SetSelectedIndexChanged;
            cmbLine.SelectedIndexChanged += SetSelectedIndexChanged;
            cmbLineSize.SelectedIndexChanged += SetSelectedIndexChanged;

            cmbSearch.SelectedIndex = GetSearchIndex(Info.SearchCount);
            txtTax.Text = Info.TaxText;
        }
        #endregion

        #region Print
        public void PrintMethod()
        {
            if (Parent != null)
                wbIframe.DocumentText = Parent.PrintMethod(0);
        }
        #endregion

        #region Properties
        public string GetLineHtml()
        {
            string Value = "";
            switch (cmbLine.SelectedIndex)
            {
                case 0:
                    Value = "Solid";
                    break;
                case 1:
                    Value = "Dotted";
                    break;
                case 2:
                    Value = "Dashed";
                    break;
                case 3:
                    Value = "Double";
                    break;
            }

            Value = Value + " " + (cmbLineSize.SelectedIndex + 1).ToString() + "px " + ColorTranslator.ToHtml(btnLineColor.BackColor);
            return Value;
        }
        public string[] GetColorsHtml()
        {
            return new[] { ColorTranslator.ToHtml(btnTitle.BackColor), ColorTranslator.ToHtml(btnHeader.BackColor), ColorTranslator.ToHtml(btnOdd.BackColor), ColorTranslator.ToHtml(btnEven.BackColor)};
        }
        public string GetCurrency()
        {
            return cmbCurrency.Text;
        }
        #endregion

        #region Events
        private void SetSelectedIndexChanged(object sender, EventArgs e)
        {
            Info.NumberLanguage = cmbNumberLanguage.SelectedIndex == 1 ? 1 : 2;
            Info.PrintDate = cmbPrintDate.SelectedIndex == 0 ? 1 : 2;
            Info.PrintDateColor = cmbPrintDate.SelectedIndex == 1 ? 1 : 2;
            Info.DateLanguage = cmbDateLanguage.SelectedIndex == 1 ? 1 : 2;
            Info.EnterDateLanguage = cmbEnterDateLanguage.SelectedIndex == 1 ? 1 : 2;
            Info.FormatMoney = cmbMoney.SelectedIndex - 10;
            Info.FormatValue = cmbValue.SelectedIndex - 10;
            PrintMethod();
        }
        private void Buttons_Click(object sender, EventArgs e)
        {
            if (dlgColor.ShowDialog() == DialogResult.OK)
            {
                switch (int.Parse(((Control)sender).Tag.ToString()))
                {
                    case 0:
                        btnLineColor.BackColor = dlgColor.Color;
                        break;
                    case 1:
                        btnTitle.BackColor = dlgColor.Color;
                        break;
                    case 2:
                        btnHeader.BackColor = dlgColor.Color;
                        break;
                    case 3:
                        btnOdd.BackColor = dlgColor.Color;
                        break;
                    case 4:
                        btnEven.BackColor = dlgColor.Color;
                        break;
                }

                PrintMethod();
            }
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            int Value;

            Value = cmbPrintDate.SelectedIndex > 0 ? 2 : 1;
            Utils.DisplayData.PrintDate = Value;
            Utils.DisplayData.ShowValues[8] = Value.ToString();

            Value = cmbNumberLanguage.SelectedIndex == 1 ? 1 : 2;
            Utils.DisplayData.NumberLanguage = Value;
            Utils.DisplayData.ShowValues[65] = Value.ToString();

            Value = cmbAutoSizeList.SelectedIndex == 1 ? 1 : 2;
            Utils.DisplayData.AutoSizeList = Value;
            Utils.DisplayData.ShowValues[90] = Value.ToString();

            Value = cmbPrintDate.SelectedIndex == 1 ? 1 : 2;
            Utils.DisplayData.PrintDateColor = Value;
            Utils.DisplayData.ShowValues[84] = Value.ToString();

            Value = cmbDateLanguage.SelectedIndex == 1 ? 1 : 2;
            Utils.DisplayData.DateLanguage = Value;
            Utils.DisplayData.ShowValues[66] = Value.ToString();

            Value = cmbEnterDateLanguage.SelectedIndex == 1 ? 1 : 2;
            Utils.DisplayData.EnterDateLanguage = Value;
            Utils.DisplayData.ShowValues[79] = Value.ToString();

            Value = cmbSize.SelectedIndex == 0 ? 2 : 1;
            Utils.DisplayData.PaperSize = Value;
            Utils.DisplayData.ShowValues[67] = Value.ToString();

            Utils.DisplayData.FormatMoney = cmbMoney.SelectedIndex - 10;
            Utils.DisplayData.FormatValue = cmbValue.SelectedIndex - 10;
            Db.Execute("UPDATE Settings SET FormatMoney = " + (cmbMoney.SelectedIndex - 10) + ", FormatValue = " + (cmbValue.SelectedIndex - 10) + "");

            Utils.DisplayData.Currency = CurrencyLabel.Currency = cmbCurrency.Text;
            Db.Execute("UPDATE Settings SET Currency = N'" + CurrencyLabel.Currency.Replace("'", "''") + "'");

            string Line = Utils.DisplayData.Line = GetLineHtml();
            Db.Execute("UPDATE Settings SET [Line] = N'" + Line + "'");

            string[] BackColors = GetColorsHtml();
            Utils.DisplayData.BackColorTitle = BackColors[0];
            Utils.DisplayData.BackColorHeader = BackColors[1];
            Utils.DisplayData.BackColorOdd = BackColors[2];
            Utils.DisplayData.BackColorEven = BackColors[3];
            foreach (string item in BackColors)
            {
                Line += "~#" + item;
            }

            Db.Execute("UPDATE Settings SET BackColor = N'" + Line + "'");

            string Search = "" + GetSearchValue(cmbSearch.SelectedIndex) + "";
            Db.Execute("UPDATE Settings SET SearchCount = " + Search + "");

            string TaxName = txtTax.Text.Trim();
            if (TaxName == "")
            {
                TaxName = "مالیات";
            }
            Db.Execute("UPDATE Settings SET TaxText = N'" + TaxName.Replace("'", "''") + "'");

            Db.DbSoft.Close();
            Utils.DisplayData.SaveValues();
            MessageBoxFa.Show("کدگذاری نمایشی قالب های چاپ با موفقیت انجام شد"
                  , "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void Settings_VC(object sender, EventArgs e)
        {
            if (!Disposing && Visible)
            {
                try
                {
                    PrintMethod();
                }
                catch
                {
                }
            }   
        }
        #endregion

        #region Methods
        private int GetSearchIndex(int searchCount)
        {
            switch (searchCount)
            {
                case 0:
                    return 0;
                case 500:
                    return 1;
                case 1000:
                    return 2;
                case 2000:
                    return 3;
                case 5000:
                    return 4;
                case 10000:
                    return 5;
                default:
                    return 0;
            }
        }
        private int GetSearchValue(int index)
        {
            switch (index)
            {
                case 0:
                    return 0;
                case 1:
                    return 500;
                case 2:
                    return 1000;
                case 3:
                    return 2000;
                case 4:
                    return 5000;
                case 5:
                    return 10000;
                default:
                    return 0;
            }
        }
        #endregion
    }
}
