/*
 * Builds a printable financial receipt for one stored record, renders it as HTML in an embedded
 * browser, and offers print, preview, page setup and PDF export. The constructor fixes the record
 * id, paper mode and finance type. From the type it picks the table prefixes and relabels or hides
 * the option checkboxes. On load, and again whenever the paper combo or any checkbox changes,
 * ReadReceiptAndShowWeb runs a fresh database query, rebuilds two parallel string lists and hands
 * them to the report builder. The query, the columns read and the optional extras all depend on
 * the finance type and on the Spec software settings.
 */
namespace GalsaVia.Financial
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using GalsaVia.Properties;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    /// <summary>
    /// Form that shows one receipt; all query and layout state is set in its constructor, and
    /// nothing is read from the database before Load.
    /// </summary>
    public class FinancialPrintForm : LocalForm
    {
        /// <summary>
        /// Header entries of the report, rebuilt from scratch on every render; most are a label and
        /// a value joined by '*'.
        /// </summary>
        private List<string> _headItems;
        /// <summary>
        /// Body values of the report, built in step with _headItems so both lists end with the same
        /// count: eight, or eleven for cheque types.
        /// </summary>
        private List<string> _items;
        /// <summary>
        /// Primary key of the record to print; it is concatenated into the WHERE clause of the
        /// query.
        /// </summary>
        private int _id;
        /// <summary>
        /// Finance type; it selects the query, the column prefixes and which extra items are
        /// emitted.
        /// </summary>
        private FinanceTypes _type;
        /// <summary>
        /// Paper mode; Thermal switches to the receipt builder and hides the paper combo, while
        /// other modes use the info builder.
        /// </summary>
        private PrintTypes _mode;
        /// <summary>
        /// Name placed after the report title and in the first two header entries, e.g. "Money" or
        /// "AmountTotal" depending on type.
        /// </summary>
        private string _totalRow;
        /// <summary>
        /// Table name with a trailing dot, prefixed to column names so the joined reader can be
        /// indexed by qualified names such as FinancialOfCost.Date.
        /// </summary>
        private string _mainTable;
        /// <summary>
        /// Same role as _mainTable for the description table; used for the Number and OwnerName
        /// columns.
        /// </summary>
        private string _detailTable;
        /// <summary>
        /// Description table name without a dot; it is never a column prefix and only goes into the
        /// third header entry.
        /// </summary>
        private string _itemsTable;
        /// <summary>
        /// Fifth header entry for every type except Transfer and Dealing.
        /// </summary>
        private string _field1;
        /// <summary>
        /// Column suffix holding the cheque date; set only for BuyCheck and SellCheck and left null
        /// for every other type.
        /// </summary>
        private string _field2;
        private IContainer components;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// Paper choice: index 0 is A4 and index 1 is A5; when rendering, any index other than 1
        /// counts as A4.
        /// </summary>
        private ToolStripComboBox CboPrintIndex;
        private ToolStripButton toolStripButton5;
        private ToolStrip toolStrip2;
        private WebBrowser webBrowser1;
        /// <summary>
        /// Decides whether the detail Number value fills the first body item; its caption is
        /// rewritten per type in the constructor.
        /// </summary>
        private ToolStripCheckBox ChkShowKarat;
        /// <summary>
        /// For types other than Transfer, Dealing, Harvest, Fund and Wage: when checked, the fourth
        /// and fifth items get the state text and a name; when unchecked, they are blanks.
        /// </summary>
        private ToolStripCheckBox ChkShowWeight;
        /// <summary>
        /// Toggles the cheque date item; hidden for every type except the two cheque types.
        /// </summary>
        private ToolStripCheckBox ChkShowAmount;
        /// <summary>
        /// Toggles the bank value in the eighth body item; it starts unchecked.
        /// </summary>
        private ToolStripCheckBox chkShowNum;
        /// <summary>
        /// Toggles the credit line item; like ChkShowAmount, it stays visible only for cheque
        /// types.
        /// </summary>
        private ToolStripCheckBox ChkShowBank;

        /// <summary>
        /// Stores id, mode and type, then configures the toolbar and the per-type prefixes and
        /// captions.
        /// </summary>
        public FinancialPrintForm(int id, PrintTypes mode, FinanceTypes type)
        {
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
            this._id = id;
            this._type = type;
            this._mode = mode;
            // Setting SelectedIndex here does not trigger a render, because the
            // SelectedIndexChanged handler is attached only in the Load handler.
            switch (this._mode)
            {
                case PrintTypes.A4:
                    this.CboPrintIndex.SelectedIndex = 0;
                    break;

                case PrintTypes.A5:
                    this.CboPrintIndex.SelectedIndex = 1;
                    break;

                // Thermal leaves the combo at its default index and hides it, shrinks the form,
                // and changes the export button caption.
                case PrintTypes.Thermal:
                    base.Size = new Size(550, 500);
                    this.CboPrintIndex.Visible = false;
                    this.toolStripButton5.Text = @"پ&رینت";
                    break;
            }
            // Each case returns right after its assignments; a type not listed here leaves every
            // prefix null.
            switch (type)
            {
                // Income and Cost hide the amount and bank toggles and relabel the first two
                // checkboxes.
                case FinanceTypes.Income:
                    this._totalRow = "Money";
                    this._mainTable = "FinancialOfIncome.";
                    this._detailTable = "FinancialOfIncomeDescription.";
                    this._itemsTable = "FinancialOfIncomeDescription";
                    this._field1 = "Amount";
                    this.ChkShowKarat.Text = "م&حل واریز";
                    this.ChkShowWeight.Text = "* شماره حساب *";
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چ&اپ رسید درآمد";
                    return;

                case FinanceTypes.Cost:
                    this._totalRow = "Money";
                    this._mainTable = "FinancialOfCost.";
                    this._detailTable = "FinancialOfCostDescription.";
                    this._itemsTable = "FinancialOfCostDescription";
                    this._field1 = "Money";
                    this.ChkShowKarat.Text = "م&حل واریز";
                    this.ChkShowWeight.Text = "* شماره حساب *";
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چ&اپ رسید هزینه";
                    return;

                // Pay and PayLoan share one configuration, as do Received and ReceivedLoan below.
                case FinanceTypes.Pay:
                case FinanceTypes.PayLoan:
                    this._totalRow = "AmountTotal";
                    this._mainTable = "FinancialOfPay.";
                    this._detailTable = "FinancialOfPayDescription.";
                    this._itemsTable = "FinancialOfPayDescription";
                    this._field1 = "Amount";
                    this.ChkShowKarat.Text = "ع&يار";
                    this.ChkShowWeight.Text = "و&زن";
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چ&اپ رسید پرداخت";
                    return;

                case FinanceTypes.Received:
                case FinanceTypes.ReceivedLoan:
                    this._totalRow = "Money";
                    this._mainTable = "FinancialOfReceived.";
                    this._detailTable = "FinancialOfReceivedDescription.";
                    this._itemsTable = "FinancialOfReceivedDescription";
                    this._field1 = "Money";
                    this.ChkShowKarat.Text = "ش&ماره برگه قفله ";
                    this.ChkShowWeight.Text = "روز";
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چ&اپ رسید دریافت";
                    return;

                // Transfer blanks all three table names and also hides ChkShowWeight, whose state
                // is not read for this type.
                case FinanceTypes.Transfer:
                    this._totalRow = "Money";
                    this._mainTable = "";
                    this._detailTable = "";
                    this._itemsTable = "";
                    this._field1 = "Money";
                    this.ChkShowKarat.Text = "ش&ماره برگه";
                    this.ChkShowWeight.Text = "* شماره حساب *";
                    this.ChkShowWeight.Visible = false;
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چ&اپ رسید پرداخت";
                    return;

                // Dealing uses the dealing table for both prefixes, since its query joins no
                // description table.
                case FinanceTypes.Dealing:
                    this._totalRow = "Money";
                    this._mainTable = "FinancialOfDealingTransfer.";
                    this._detailTable = "FinancialOfDealingTransfer.";
                    this._itemsTable = "";
                    this._field1 = "Money";
                    this.ChkShowKarat.Text = "ش&ماره برگه";
                    this.ChkShowWeight.Text = "* شماره حساب *";
                    this.ChkShowWeight.Visible = false;
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چ&اپ رسید معامله";
                    return;

                // Cheque types keep the amount and bank toggles visible and set _field2 to the
                // date column read later.
                case FinanceTypes.BuyCheck:
                    this._totalRow = "Amount";
                    this._mainTable = "FinancialOfCheckBuy.";
                    this._detailTable = "FinancialOfCheckBuyDescription.";
                    this._itemsTable = "FinancialOfCheckDescription";
                    this._field1 = "Amount";
                    this._field2 = "CheckDoPrDate";
                    this.ChkShowKarat.Text = "ش&ماره چک";
                    this.ChkShowWeight.Text = "د&ارنده چک";
                    this.Text = "چ&اپ چک خریداری شده";
                    return;

                case FinanceTypes.SellCheck:
                    this._totalRow = "Amount";
                    this._mainTable = "FinancialOfCheckSell.";
                    this._detailTable = "FinancialOfCheckSellDescription.";
                    this._itemsTable = "FinancialOfCheckDescription";
                    this._field1 = "Amount";
                    this._field2 = "CheckDate";
                    this.ChkShowAmount.Text = "ت&اریخ چک";
                    this.ChkShowKarat.Text = "ش&ماره چک";
                    this.ChkShowWeight.Text = "خ&ط اعتماد";
                    this.Text = "چ&اپ چک فروخته شده";
                    return;

                case FinanceTypes.Harvest:
                    this._totalRow = "Amount";
                    this._mainTable = "FinancialOfHarvest.";
                    this._detailTable = "FinancialOfHarvestDescription.";
                    this._itemsTable = "FinancialOfHarvestDescription";
                    this._field1 = "Amount";
                    this.ChkShowKarat.Text = "م&حل واریز";
                    this.ChkShowWeight.Text = "نوع";
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چ&اپ رسید برداشت";
                    return;

                case FinanceTypes.Fund:
                    this._totalRow = "Amount";
                    this._mainTable = "FinancialOfFund.";
                    this._detailTable = "FinancialOfFundDescription.";
                    this._itemsTable = "FinancialOfFundDescription";
                    this._field1 = "Amount";
                    this.ChkShowKarat.Text = "م&حل واریز";
                    this.ChkShowWeight.Text = "poolType(*) این متغییر در ماژول رسید";
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چ&اپ رسید صندوق";
                    return;

                case FinanceTypes.Wage:
                    this._totalRow = "AmountTotal";
                    this._mainTable = "FinancialOfWage.";
                    this._detailTable = "FinancialOfWageDescription.";
                    this._itemsTable = "FinancialOfWageDescription";
                    this._field1 = "Amount";
                    this.ChkShowKarat.Text = "م&حل واریز";
                    this.ChkShowWeight.Text = "* شماره حساب *";
                    this.ChkShowAmount.Visible = false;
                    this.ChkShowBank.Visible = false;
                    this.Text = "چاپ رسید حقوق و دستمزد";
                    return;
            }
        }

        /// <summary>
        /// Attaches the combo and browser key handlers before the first render, so only changes
        /// made after this point trigger rebuilds.
        /// </summary>
        private void FinancialPrintForm_Load(object sender, EventArgs e)
        {
            this.CboPrintIndex.SelectedIndexChanged += new EventHandler(this.CboPrintIndex_SelectedIndexChanged);
            // Hooked on the browser so the shortcuts work while the page has focus.
            this.webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.FinancialPrintForm_PreviewKeyDown);
            // First render, using the combo index set in the constructor and the designer's
            // checkbox defaults.
            this.ReadReceiptAndShowWeb();
        }

        /// <summary>
        /// Keyboard shortcuts: Escape closes, Ctrl+P prints, Ctrl+Q previews and Ctrl+T exports;
        /// the else-if chain lets at most one action fire per key.
        /// </summary>
        private void FinancialPrintForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            else if (e.Control && (e.KeyCode == Keys.P))
            {
                this.webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.Q))
            {
                this.webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && (e.KeyCode == Keys.T))
            {
                // Reuses the export button handler, including its empty-document check.
                this.toolStripButton5_Click(sender, e);
            }
        }

        /// <summary>
        /// Rebuilds the whole receipt: header and body lists, one query for the record, optional
        /// per-type columns, then HTML building and the Exchange text substitutions. It runs on
        /// load and on every combo or checkbox change, and each call queries the database again and
        /// replaces the browser document.
        /// </summary>
        private void ReadReceiptAndShowWeb()
        {
            // In Thermal mode the combo keeps its default index, so isA4 is true there, but the
            // thermal builder does not take it.
            bool isA4 = this.CboPrintIndex.SelectedIndex != 1;
            // Fresh lists on each call, so toggling a checkbox never appends to the previous
            // render.
            this._headItems = new List<string>();
            this._items = new List<string>();
            // The first two header entries carry the type's total name, e.g. "...*Money" for
            // Income.
            this._headItems.Add(@"عنوان*" + this._totalRow);
            this._headItems.Add(@"فارسی*" + this._totalRow);
            // Thermal appends a description label after the table name with '*'; other modes use
            // the bare name, e.g. FinancialOfCostDescription.
            if (this._mode == PrintTypes.Thermal)
            {
                this._headItems.Add(this._itemsTable + @"*متن توضیحات");
            }
            else
            {
                this._headItems.Add(this._itemsTable);
            }
            // The fourth and fifth header entries differ by type and sit at the same positions as
            // the fourth and fifth body items added further down.
            if (this._type == FinanceTypes.Transfer)
            {
                this._headItems.Add(@"گیرنده پول*حسابی که پول به آن ارسال می شود");
                this._headItems.Add(@"شماره پرفروش*حسابی که پول از آن ارسال می شود");
            }
            else if (this._type == FinanceTypes.Dealing)
            {
                this._headItems.Add(@"نام حساب*حسابی مربوط به نام و نام خانوادگی حساب می باشد");
                this._headItems.Add(@"کد ملی*کد ملی مربوط حساب مورد نظر");
            }
            else
            {
                this._headItems.Add(this._field1);
                this._headItems.Add(@"نقره*geramte Gohan");
            }
            // For Coin the balance header omits the currency; otherwise the "/geramte AfterPrice"
            // suffix is appended, and the Exchange branch may rewrite it later.
            if (Spec.Software == Constants.Softwares.Coin)
            {
                this._headItems.Add(@"موجودی حساب*");
            }
            else
            {
                this._headItems.Add(@"موجودی حساب*" + CurrencyLabel.Currency + "/geramte AfterPrice");
            }
            // Thermal keeps an empty seventh entry instead of dropping it, so the header count
            // stays at eight.
            this._headItems.Add(this._mode == PrintTypes.Thermal ? "" : @"خط تأیید*");
            // The "@@footer" marker is placeholder text that the Exchange branch below rewrites in
            // the built HTML.
            this._headItems.Add(@"@@footer*");
            // Opens the shared connection used through Db.DbSoft; it is closed again once the
            // reader is finished.
            Utils.OpenConnection();
            string query = "";
            string coinPart = "";
            // One SELECT * per type, keyed by _id; the joins with Accounts, Banks and description
            // tables supply the columns read by name below.
            switch (this._type)
            {
                case FinanceTypes.Pay:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfPay INNER JOIN Accounts ON FinancialOfPay.AccountID = Accounts.ID " + coinPart + " INNER JOIN  FinancialOfPayDescription ON FinancialOfPay.ID = FinancialOfPayDescription.PayID Where FinancialOfPay.ID = " + this._id;
                    break;

                case FinanceTypes.Received:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfReceived INNER JOIN Accounts ON FinancialOfReceived.AccountID = Accounts.ID " + coinPart + " INNER JOIN  FinancialOfReceivedDescription ON FinancialOfReceived.ID = FinancialOfReceivedDescription.ReceivedID Where FinancialOfReceived.ID = " + this._id;
                    break;

                case FinanceTypes.Cost:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfCost INNER JOIN FinancialOfCostDescription ON FinancialOfCost.ID = FinancialOfCostDescription.CostID Where FinancialOfCost.ID = " + this._id;
                    break;

                case FinanceTypes.Income:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfIncome INNER JOIN FinancialOfIncomeDescription ON FinancialOfIncome.ID = FinancialOfIncomeDescription.IncomeID Where FinancialOfIncome.ID = " + this._id;
                    break;

                case FinanceTypes.Transfer:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfTransfer Where ID = " + this._id;
                    break;

                case FinanceTypes.Dealing:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfDealingTransfer INNER JOIN Accounts ON FinancialOfDealingTransfer.AccountID = Accounts.ID Where FinancialOfDealingTransfer.ID = " + this._id;
                    break;

                case FinanceTypes.BuyCheck:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfCheckBuy INNER JOIN Banks ON FinancialOfCheckBuy.BankID = Banks.ID INNER JOIN  FinancialOfCheckBuyDescription ON FinancialOfCheckBuy.ID = FinancialOfCheckBuyDescription.CheckBuyID Where FinancialOfCheckBuy.ID = " + this._id;
                    break;

                case FinanceTypes.SellCheck:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfCheckSell INNER JOIN FinancialOfCheckSellDescription ON FinancialOfCheckSell.ID = FinancialOfCheckSellDescription.CheckSellID Where FinancialOfCheckSell.ID = " + this._id;
                    break;

                case FinanceTypes.PayLoan:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfPayLoan INNER JOIN Accounts ON FinancialOfPayLoan.AccountID = Accounts.ID INNER JOIN  FinancialOfPayLoanDescription ON FinancialOfPayLoan.ID = FinancialOfPayLoanDescription.PayLoanID Where FinancialOfPayLoan.ID = " + this._id;
                    break;

                case FinanceTypes.ReceivedLoan:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfReceivedLoan INNER JOIN Accounts ON FinancialOfReceivedLoan.AccountID = Accounts.ID INNER JOIN  FinancialOfReceivedLoanDescription ON FinancialOfReceivedLoan.ID = FinancialOfReceivedLoanDescription.ReceivedLoanID Where FinancialOfReceivedLoan.ID = " + this._id;
                    break;

                case FinanceTypes.Harvest:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfHarvest INNER JOIN FinancialOfHarvestDescription ON FinancialOfHarvest.ID = FinancialOfHarvestDescription.HarvestID Where FinancialOfHarvest.ID = " + this._id;
                    break;

                case FinanceTypes.Fund:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfFund INNER JOIN FinancialOfFundDescription ON FinancialOfFund.ID = FinancialOfFundDescription.FundID Where FinancialOfFund.ID = " + this._id;
                    break;

                case FinanceTypes.Wage:
                    query = "/* جريان نقدينگي */ Select * from FinancialOfWage INNER JOIN Accounts ON FinancialOfWage.AccountID = Accounts.ID " + coinPart + " INNER JOIN  FinancialOfWageDescription ON FinancialOfWage.ID = FinancialOfWageDescription.WageID Where FinancialOfWage.ID = " + this._id;
                    break;
            }
            OleDbDataReader reader = new OleDbCommand(query, Db.DbSoft).ExecuteReader();
            // Only the first row is consumed; when the join returns several description rows, the
            // others do not appear on the receipt.
            reader.Read();
            string conversionText = "";
            // Third body item: a formatted conversion for most types, a raw column for Cost and
            // Income, and empty for Transfer and Dealing, which no case covers.
            switch (this._type)
            {
                case FinanceTypes.Pay:
                case FinanceTypes.Received:
                case FinanceTypes.BuyCheck:
                case FinanceTypes.SellCheck:
                case FinanceTypes.Fund:
                case FinanceTypes.Harvest:
                case FinanceTypes.Wage:
                    // Thermal mode is passed through; every other mode asks for the Fonts layout.
                    conversionText = PersianFormatting.PersianFormatter.Conversion(reader["Bank"].ToString(), reader["Amount"].ToString(), reader["Weight"].ToString(), reader["Karat"].ToString(), this._mode == PrintTypes.Thermal ? PrintTypes.Thermal : PrintTypes.Fonts);
                    break;

                case FinanceTypes.Cost:
                    conversionText = reader["Money"].ToString();
                    break;

                case FinanceTypes.Income:
                    conversionText = reader["Value"].ToString();
                    break;

                case FinanceTypes.PayLoan:
                case FinanceTypes.ReceivedLoan:
                    // Loans pass Money, Karat, Weight and Tag in that order, unlike the Bank,
                    // Amount, Weight, Karat order used above.
                    conversionText = PersianFormatting.PersianFormatter.Conversion(reader["Money"].ToString(), reader["Karat"].ToString(), reader["Weight"].ToString(), reader["Tag"].ToString(), this._mode == PrintTypes.Thermal ? PrintTypes.Thermal : PrintTypes.Fonts);
                    break;
            }
            // State text comes from the main table's StateLang: 1, 2 and 3 map to three fixed
            // labels, and any other value leaves it empty.
            string stateText = "";
            if (((this._type != FinanceTypes.Transfer) && (this._type != FinanceTypes.Dealing)) && ((this._type != FinanceTypes.SellCheck) && (this._type != FinanceTypes.BuyCheck)))
            {
                // The unboxing cast requires StateLang to come back as a boxed int.
                if ((int)reader[this._mainTable + "StateLang"] == 1)
                {
                    stateText = "حواله";
                }
                else if ((int)reader[this._mainTable + "StateLang"] == 2)
                {
                    stateText = "فاکتور";
                }
                else if ((int)reader[this._mainTable + "StateLang"] == 3)
                {
                    stateText = "تفاهم نامه";
                }
            }
            // Cheque types skip StateLang and use a fixed label instead.
            if ((this._type == FinanceTypes.SellCheck) || (this._type == FinanceTypes.BuyCheck))
            {
                stateText = "خط اعتماد";
            }
            // Amount in words: NumberConversion is read as text and parsed with double.Parse,
            // which throws a FormatException if the text is not a number in the current culture.
            string amountWords = PersianFormatting.PersianFormatter.MoneyToWords(double.Parse(reader[this._mainTable + "NumberConversion"].ToString()));
            // Body item one: the detail Number, or an empty string when ChkShowKarat is off, so
            // the position stays filled.
            this._items.Add(this.ChkShowKarat.Checked ? reader[this._detailTable + "Number"].ToString() : "");
            // Item two: the main table's Date, parsed with DateTime.Parse and then localized.
            this._items.Add(PersianFormatting.PersianFormatter.LocalizeDate(DateTime.Parse(reader[this._mainTable + "Date"].ToString())));
            this._items.Add(conversionText);
            // Items four and five: Transfer and Dealing always show two account fields, and
            // Harvest, Fund and Wage always show the state and payment type. Other types depend on
            // ChkShowWeight.
            if (this._type == FinanceTypes.Transfer)
            {
                this._items.Add(reader["FromAccountName"].ToString());
                this._items.Add(reader["ToAccountName"].ToString());
            }
            else if (this._type == FinanceTypes.Dealing)
            {
                this._items.Add(reader["FromDealingName"].ToString());
                this._items.Add(reader["FromNationalCode"].ToString());
            }
            else if (((this._type == FinanceTypes.Harvest) || (this._type == FinanceTypes.Fund)) || (this._type == FinanceTypes.Wage))
            {
                this._items.Add(stateText);
                this._items.Add(reader["PaymentTypeName"].ToString());
            }
            else if (this.ChkShowWeight.Checked)
            {
                this._items.Add(stateText);
                // Charge and Club groups and GameClub show the payment type; every other software
                // shows the source account name.
                if (((Spec.SoftwareGroup == Constants.SoftwareGroups.Charge) || (Spec.SoftwareGroup == Constants.SoftwareGroups.Club)) || (Spec.Software == Constants.Softwares.GameClub))
                {
                    this._items.Add(reader["PaymentTypeName"].ToString());
                }
                else
                {
                    this._items.Add(reader["FromAccountName"].ToString());
                }
            }
            else
            {
                // Two blanks keep the body list the same length as the header list.
                this._items.Add("");
                this._items.Add("");
            }
            // Items six and seven: the amount, read as a double, and its words. Coin appends the
            // record's Unit to the number; other software appends the currency label to the words.
            if (Spec.Software == Constants.Softwares.Coin)
            {
                this._items.Add(Utils.ToNumberString((double)reader[this._mainTable + "Amount"], true) + " " + reader["Unit"]?.ToString());
                this._items.Add(amountWords);
            }
            else
            {
                this._items.Add(Utils.ToNumberString((double)reader[this._mainTable + "Amount"], true));
                this._items.Add(amountWords + " " + CurrencyLabel.Currency);
            }
            // Item eight; chkShowNum starts unchecked, so the bank stays blank unless the user
            // ticks it.
            this._items.Add(this.chkShowNum.Checked ? reader[this._mainTable + "Bank"].ToString() : "");
            // Cheque types append three header/body pairs, raising both lists from eight to eleven
            // entries.
            if ((this._type == FinanceTypes.SellCheck) || (this._type == FinanceTypes.BuyCheck))
            {
                this._headItems.Add(@"عنوان*" + this._totalRow);
                this._items.Add(reader[this._detailTable + "OwnerName"].ToString());
                this._headItems.Add(this._field2);
                // The date column comes from _field2, e.g. FinancialOfCheckSell.CheckDate for
                // SellCheck.
                this._items.Add(this.ChkShowAmount.Checked ? PersianFormatting.PersianFormatter.LocalizeDate(DateTime.Parse(reader[this._mainTable + this._field2].ToString())) : "");
                this._headItems.Add(@"خط اعتماد*");
                this._items.Add(this.ChkShowBank.Checked ? reader["CreditLine"].ToString() : "");
            }
            // Reader and connection are closed before the HTML is built; nothing after this
            // touches the database.
            reader.Close();
            // Null table inputs mean the receipt is built from the header and body lists alone.
            List<string> headData = null;
            List<string[]> contentData = null;
            Db.DbSoft.Close();
            // Thermal uses the receipt builder without the paper flag; A4 and A5 use the info
            // builder with isA4.
            string htmlContent = ((this._mode == PrintTypes.Thermal) ? T00d3U8xlJsOYCubJEZ.ReportHtmlBuilder.BuildReceiptReport("رسید مالی " + this._totalRow, this._headItems, this._items, headData, contentData) : T00d3U8xlJsOYCubJEZ.ReportHtmlBuilder.BuildInfoReport("رسید مالی " + this._totalRow, isA4, this._headItems, this._items, headData, contentData));
            // Exchange software rewrites labels on the form through Utils.TextReplace and rewrites
            // text in the generated HTML by plain string replacement.
            if (Spec.SoftwareGroup == Constants.SoftwareGroups.Exchange)
            {
                Utils.TextReplace(this, "خط اعتماد", "خط مجموع");
                // The footer marker becomes "@@fill" first, and Received then replaces "@@fill"
                // again, so these two steps must stay in this order.
                htmlContent = htmlContent.Replace("@@footer", "@@fill");
                if (this._type == FinanceTypes.Pay)
                {
                    Utils.TextReplace(this, @"حواله", @"خرید دلار");
                    Utils.TextReplace(this, @"حساب مبدا", @"پرداخت کننده");
                    // Pay replaces the phrase also used in the query comments wherever it appears
                    // in the HTML, and maps the balance suffix to another label.
                    htmlContent = htmlContent.Replace("جريان نقدينگي", "خرید فروش ارز");
                    htmlContent = htmlContent.Replace("geramte AfterPrice", "گیرنده");
                }
                else if (this._type == FinanceTypes.Received)
                {
                    Utils.TextReplace(this, @"موجودی حساب", @"دریافت کننده");
                    Utils.TextReplace(this, @"برگه شماره", @"فروش دلار");
                    // Received maps the same balance suffix to a different word and fills the
                    // footer marker.
                    htmlContent = htmlContent.Replace("geramte AfterPrice", "Gohan");
                    htmlContent = htmlContent.Replace("@@fill", "فراهم کننده");
                }
            }
            // Assigning DocumentText replaces the whole page, so the view reflects the latest
            // checkbox and paper state.
            this.webBrowser1.DocumentText = htmlContent;
        }

        /// <summary>
        /// Opens the browser's print dialog for the current page; Ctrl+P does the same.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintDialog();
        }

        /// <summary>
        /// Print preview of the current page; Ctrl+Q does the same.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Opens the browser's page setup dialog.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.webBrowser1.ShowPageSetupDialog();
        }

        /// <summary>
        /// Changing the paper size rebuilds the whole receipt, including a new query.
        /// </summary>
        private void CboPrintIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ReadReceiptAndShowWeb();
        }

        /// <summary>
        /// Export handler shared by the toolbar button and Ctrl+T; it exports only when the browser
        /// holds some document text.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (this.webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("متن چاپ موجود نمی باشد", "خطا در چاپ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(this.webBrowser1);
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler of all five checkboxes; every toggle repeats the full
        /// query and render.
        /// </summary>
        private void ChkShow_CheckedChanged(object sender, EventArgs e)
        {
            this.ReadReceiptAndShowWeb();
        }

        /// <summary>
        /// Disposes the designer components first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two toolbars above a docked browser. Each checkbox has Checked set
        /// before its CheckedChanged handler is attached, so the initial states do not trigger a
        /// render.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FinancialPrintForm));
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.CboPrintIndex = new ToolStripComboBox();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.ChkShowKarat = new ToolStripCheckBox();
            this.ChkShowWeight = new ToolStripCheckBox();
            this.chkShowNum = new ToolStripCheckBox();
            this.ChkShowAmount = new ToolStripCheckBox();
            this.ChkShowBank = new ToolStripCheckBox();
            this.webBrowser1 = new WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            base.SuspendLayout();
            this.toolStripButton1.Image = Resources.PrintPreview_16;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x57, 0x16);
            this.toolStripButton1.Text = "&نمايش";
            this.toolStripButton1.ToolTipText = @"پیش نمایش رسید";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Image = Resources.Print_16;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(0x31, 0x16);
            this.toolStripButton2.Text = "چ&اپ";
            this.toolStripButton2.ToolTipText = @"چاپ مستقیم رسید";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Image = Resources.PrintSetup_16;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(0x65, 0x16);
            this.toolStripButton3.Text = "ت&نظیمات";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStrip1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton2, this.toolStripButton1, this.toolStripButton3, this.toolStripSeparator6, this.CboPrintIndex, this.toolStripButton5 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x2df, 0x19);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(6, 0x19);
            this.CboPrintIndex.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CboPrintIndex.FlatStyle = FlatStyle.Flat;
            this.CboPrintIndex.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CboPrintIndex.Items.AddRange(new object[] { @"کاغذ پوششدار A4", "کاغذ A5" });
            this.CboPrintIndex.Name = "CboPrintIndex";
            this.CboPrintIndex.Size = new Size(100, 0x19);
            this.toolStripButton5.Image = Resources.Pdf_16;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(0x5c, 0x16);
            this.toolStripButton5.Text = "خـ&روجي";
            this.toolStripButton5.ToolTipText = @"خروجی گرفتن از رسید";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            this.toolStrip2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.ChkShowKarat, this.ChkShowWeight, this.chkShowNum, this.ChkShowAmount, this.ChkShowBank });
            this.toolStrip2.Location = new Point(0, 0x19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x2df, 0x19);
            this.toolStrip2.TabIndex = 6;
            this.toolStrip2.Text = "toolStrip2";
            this.ChkShowKarat.BackColor = Color.Transparent;
            this.ChkShowKarat.Checked = true;
            this.ChkShowKarat.CheckState = CheckState.Checked;
            this.ChkShowKarat.Font = new Font("Tahoma", 9f);
            this.ChkShowKarat.Margin = new Padding(0, 1, 5, 2);
            this.ChkShowKarat.Name = "ChkShowKarat";
            this.ChkShowKarat.Size = new Size(0x4f, 0x16);
            this.ChkShowKarat.Text = "نمايش عيار";
            this.ChkShowKarat.CheckedChanged += new EventHandler(this.ChkShow_CheckedChanged);
            this.ChkShowWeight.BackColor = Color.Transparent;
            this.ChkShowWeight.Checked = true;
            this.ChkShowWeight.CheckState = CheckState.Checked;
            this.ChkShowWeight.Font = new Font("Tahoma", 9f);
            this.ChkShowWeight.Margin = new Padding(0, 1, 5, 2);
            this.ChkShowWeight.Name = "ChkShowWeight";
            this.ChkShowWeight.Size = new Size(0x93, 0x16);
            this.ChkShowWeight.Text = "نمايش وزن۱۰۰";
            this.ChkShowWeight.CheckedChanged += new EventHandler(this.ChkShow_CheckedChanged);
            this.chkShowNum.BackColor = Color.Transparent;
            this.chkShowNum.Checked = false;
            this.chkShowNum.CheckState = CheckState.Unchecked;
            this.chkShowNum.Font = new Font("Tahoma", 9f);
            this.chkShowNum.Margin = new Padding(0, 1, 5, 2);
            this.chkShowNum.Name = "chkShowNum";
            this.chkShowNum.Size = new Size(0x45, 0x16);
            this.chkShowNum.Text = "شماره برگه";
            this.chkShowNum.CheckedChanged += new EventHandler(this.ChkShow_CheckedChanged);
            this.ChkShowBank.BackColor = Color.Transparent;
            this.ChkShowBank.Checked = true;
            this.ChkShowBank.CheckState = CheckState.Checked;
            this.ChkShowBank.Font = new Font("Tahoma", 9f);
            this.ChkShowBank.Margin = new Padding(0, 1, 5, 2);
            this.ChkShowBank.Name = "ChkShowBank";
            this.ChkShowBank.Size = new Size(0x3c, 0x16);
            this.ChkShowBank.Text = "نمايش بانك";
            this.ChkShowBank.CheckedChanged += new EventHandler(this.ChkShow_CheckedChanged);
            this.ChkShowAmount.BackColor = Color.Transparent;
            this.ChkShowAmount.Checked = true;
            this.ChkShowAmount.CheckState = CheckState.Checked;
            this.ChkShowAmount.Font = new Font("Tahoma", 9f);
            this.ChkShowAmount.Margin = new Padding(0, 1, 5, 2);
            this.ChkShowAmount.Name = "ChkShowAmount";
            this.ChkShowAmount.Size = new Size(0x58, 0x16);
            this.ChkShowAmount.Text = "نمايش مبلغ";
            this.ChkShowAmount.CheckedChanged += new EventHandler(this.ChkShow_CheckedChanged);
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 50);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(0x2df, 0x157);
            this.webBrowser1.TabIndex = 7;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2df, 0x189);
            base.Controls.Add(this.webBrowser1);
            base.Controls.Add(this.toolStrip2);
            base.Controls.Add(this.toolStrip1);
            base.Icon = (Icon)manager.GetObject("$Icon");
            base.Name = "FinancialPrintForm";
            this.Text = "پ&یش نمایش چاپ";
            base.Load += new EventHandler(this.FinancialPrintForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
