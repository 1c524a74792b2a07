/*
 * Builds a per-person debtor/creditor report from toolbar filters, renders it as HTML in the
 * embedded browser and prepares one templated text message per report row. FillFilters loads
 * person groups, persons and blocks into lists that run parallel to their combo boxes, and the
 * filter handlers keep person filters disabled while a province or block is chosen. Report queries
 * DebtorCreditor, keeps only the checked columns of each row, totals the amount columns into an
 * optional footer and refills newSMSMessages. btnSMS_Click then hands those messages to the
 * sending dialog, so a report must be produced before sending.
 */
using GalsaVia.Tools;
using ValdaLor.Code;
using ValdaLor.Code.EasyEditor;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PersianFormatting;
using GalsaVia.Helpers;

namespace GalsaVia.Report
{
    /// <summary>
    /// Report form built on ReportForm; the shared fields below are rebuilt by FillFilters and
    /// Report and read by the handlers.
    /// </summary>
    public class DebtorCreditorReportForm : ReportForm
    {
        /// <summary>
        /// Kept in the same order as PersonGroupFormComboBox items, because the code reads an entry
        /// by the combo's SelectedIndex.
        /// </summary>
        private List<PersonGroup> PersonGroups;
        /// <summary>
        /// Reloaded whenever the group changes and indexed by PersonFormComboBox.SelectedIndex, so
        /// it must match that combo's current items.
        /// </summary>
        private List<Person> Persons;
        /// <summary>
        /// Block names in cmbBlock order; Report reads the selected block name by
        /// cmbBlock.SelectedIndex.
        /// </summary>
        private List<string> BlockName;
        /// <summary>
        /// One message per row of the last report; Report clears and refills it, and btnSMS_Click
        /// sends it.
        /// </summary>
        private List<SMSMessage> newSMSMessages = new List<SMSMessage>();

        #region Constructor

        public DebtorCreditorReportForm()
        {
            // InitializeComponent must run first because it sets Text, which FillCheckedList reads
            // below.
            InitializeComponent();
            // The person-type and block filters are hidden by the designer and shown only for this
            // software group; item 0 is the "all" entry, and CreateTitle adds a type only when the
            // index is above 0.
            if (Spec.SoftwareGroup == ValdaLor.Classes.Constants.SoftwareGroups.Charge)
            {
                cmbPersonType.Items.Add("همه");
                cmbPersonType.Items.Add("عضو");
                cmbPersonType.Items.Add("پرسنل");
                cmbPersonType.Items.Add("دانشجو");
                cmbPersonType.Items.Add("سایر");
                cmbPersonType.Items.Add("مهمان");
                cmbPersonType.SelectedIndex = 0;
                PersonTypeLabel.Visible = cmbPersonType.Visible = true;
                BlockLabel.Visible = cmbBlock.Visible = true;
            }
            if (Spec.Software == ValdaLor.Classes.Constants.Softwares.Club || Spec.Software == ValdaLor.Classes.Constants.Softwares.Academy)
            {
                cmbProvince.Visible = ProvinceLabel.Visible = true;
            }

            // Fills chkListItems with the column names keyed by the form title; Report matches
            // each checked index to a cell position in row1.
            FillCheckedList(Text, DebtorCreditor.SortItems, 1, true, 4, true);

            Init(this);

            if (Spec.Software != ValdaLor.Classes.Constants.Softwares.Building)
            {
                btnSMS.Enabled = btnSMS.Visible = true;
                separator12.Visible = true;
            }

            // Extra toolbar label that shows the balance formula together with the current
            // currency.
            var currencyLabel = new ToolStripLabel
            {
                Text = "مانده + بستانکار بعد از تراز - بدهکار بعد از تراز " + CurrencyLabel.Currency,
                ForeColor = Color.Crimson,
                Margin = new Padding(0, 0, 10, 0)
            };

            toolStrip3.Items.Add(currencyLabel);
        }

        #endregion Constructor

        #region Methods

        private void DebtorCreditor_Load(object sender, EventArgs e)
        {
            // These four entries are in the same order as the titles array in CreateTitle and are
            // passed as DebtorCreditorState by index, so they must be reordered together.
            cmbState.Items.AddRange(new object[] { "بدهکار و بستانکار", "بدهکار", "بستانکار", "مانده حساب" });
            cmbState.SelectedIndex = 0;
            cmbInterval.SelectedIndex = 7;
        }

        protected override void FillFilters()
        {
            // The person list is then loaded for the selected group, or for all groups when
            // nothing is selected (null ID).
            PersonGroups = PersonGroup.GetList();
            FormHelper.FillCompletionToolStripComboBox(PersonGroups, ref PersonGroupFormComboBox);
            Persons = Person.GetList(PersonGroupFormComboBox.SelectedIndex < 0 ? (int?)null : PersonGroups[PersonGroupFormComboBox.SelectedIndex].ID);
            FormHelper.FillPersonToolStripComboBox(ref PersonFormComboBox, Persons);
            BlockName = Home.GetBlocks();
            // With no blocks the block combo stays disabled, so its SelectedIndex stays -1 and
            // Report takes the plain filter branch.
            if (BlockName.Count > 0)
            {
                cmbBlock.Enabled = true;
                FormHelper.FillStringCompletionToolStripComboBox(BlockName, ref cmbBlock);
            }
            else
            {
                cmbBlock.Enabled = false;
            }
        }

        private void PersonGroupName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes Persons together with the combo so index lookups stay aligned after the
            // group changes.
            Persons = Person.GetList(PersonGroupFormComboBox.SelectedIndex < 0 ? (int?)null : PersonGroups[PersonGroupFormComboBox.SelectedIndex].ID);
            FormHelper.FillPersonToolStripComboBox(ref PersonFormComboBox, Persons);
        }

        /// <summary>
        /// Choosing a province turns the person group and person filters off; CreateTitle checks
        /// Enabled, so the title drops those filters as well.
        /// </summary>
        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            PersonGroupLabel.Enabled = PersonGroupFormComboBox.Enabled = true;
            PersonLabel.Enabled = PersonFormComboBox.Enabled = true;
            if (cmbProvince.SelectedIndex > -1)
            {
                PersonGroupLabel.Enabled = PersonGroupFormComboBox.Enabled = false;
                PersonLabel.Enabled = PersonFormComboBox.Enabled = false;
            }
        }

        private void cmbProvince_TextChanged(object sender, EventArgs e)
        {
            // Clearing the typed text turns the person filters back on, since a cleared text may
            // not raise SelectedIndexChanged.
            if (cmbProvince.Text == "")
            {
                PersonGroupLabel.Enabled = PersonGroupFormComboBox.Enabled = true;
                PersonLabel.Enabled = PersonFormComboBox.Enabled = true;
            }
        }

        /// <summary>
        /// Works the same way as the province handler: picking a block overrides the person group
        /// and person filters.
        /// </summary>
        private void cmbBlock_SelectedIndexChanged(object sender, EventArgs e)
        {
            PersonGroupLabel.Enabled = PersonGroupFormComboBox.Enabled = true;
            PersonLabel.Enabled = PersonFormComboBox.Enabled = true;
            if (cmbBlock.SelectedIndex > -1)
            {
                PersonGroupLabel.Enabled = PersonGroupFormComboBox.Enabled = false;
                PersonLabel.Enabled = PersonFormComboBox.Enabled = false;
            }
        }

        private void cmbBlock_TextChanged(object sender, EventArgs e)
        {
            if (cmbBlock.Text == "")
            {
                PersonGroupLabel.Enabled = PersonGroupFormComboBox.Enabled = true;
                PersonLabel.Enabled = PersonFormComboBox.Enabled = true;
            }
        }

        protected override void btnReport_Click(object sender, EventArgs e)
        {
            Report();
        }

        private string CreateTitle()
        {
            // Each part is added only when its filter is enabled and has a selection; the parts
            // are joined with no separator between them.
            string personGroup = PersonGroupLabel.Enabled && PersonGroupFormComboBox.SelectedIndex > -1 ? "گروه شخص: " + PersonGroups[PersonGroupFormComboBox.SelectedIndex].Name : "";
            string person = PersonLabel.Enabled && PersonFormComboBox.SelectedIndex > -1 ? "نام شخص: " + Persons[PersonFormComboBox.SelectedIndex].Name : "";
            string IsActive = cmbPersonType.SelectedIndex > 0 ? "نوع شخص: " + cmbPersonType.SelectedItem?.ToString() : "";
            string MaskTozihat = "";
            string[] titles = new string[] { "وضعیت: بدهکار و بستانکار", "وضعیت: بدهکار", "وضعیت: بستانکار", "وضعیت: مانده حساب" };
            // titles is indexed by cmbState.SelectedIndex, which Load sets to 0, so an index is
            // always selected.
            string Title = titles[cmbState.SelectedIndex] + personGroup + person + IsActive + MaskTozihat;
            if (faDateFrom.Value.HasValue)
            {
                Title = Title + " - از تاریخ " + PersianFormatter.ToPersianDate(faDateFrom.Value.Value);
            }
            if (faDateTo.Value.HasValue)
            {
                Title = Title + " تا تاریخ " + PersianFormatter.ToPersianDate(faDateTo.Value.Value);
            }
            return Title;
        }

        private void Report()
        {
            // BeginReport gates the run; if it returns false nothing is queried and the previous
            // report and messages stay.
            if (!BeginReport())
            {
                return;
            }
            // Uses the SMS section whose ID is 3 as the message template for every row.
            SMSSection tempSection = Array.Find(Spec.SMSSectionList, s => s.ID == 3);
            // Cleared before building rows so that messages from an earlier run are never sent
            // with this report.
            newSMSMessages.Clear();
            var footer = new List<string> { "ردیف" };
            double SumAll = 0;
            double SumPreDebt = 0;
            double SumReceiveAll = 0;
            double SumPayAll = 0;
            double SumDebtorAll = 0;
            double SumCreditorAll = 0;
            double SumChargeAll = 0;
            double SumClassAll = 0;
            double SumServiceAll = 0;
            double SumFactorAll = 0;
            List<DebtorCreditor> result;
            // With no province or block selected, the query filters by the person and group
            // selections; otherwise it filters by the people of the selected block.
            if (cmbProvince.SelectedIndex < 0 && cmbBlock.SelectedIndex < 0)
            {
                var Filter = new SearchFilter
                {
                    Sort1 = SelectedSort1.DBName,
                    SortAsc1 = Asc1,
                    Sort2 = SelectedSort2.DBName,
                    SortAsc2 = Asc2,
                    DateFrom = faDateFrom.Value,
                    DateTo = faDateTo.Value,
                    PersonID = PersonFormComboBox.SelectedIndex < 0 ? (int?)null : Persons[PersonFormComboBox.SelectedIndex].ID,
                    PersonGroupID = PersonGroupFormComboBox.SelectedIndex < 0 ? (int?)null : PersonGroups[PersonGroupFormComboBox.SelectedIndex].ID,
                    DebtorCreditorState = cmbState.SelectedIndex,
                    PersonType = cmbPersonType.Text
                };
                result = DebtorCreditor.GetList(Filter);
            }
            else
            {
                var homeIds = new List<int>();
                // Person and group IDs are left out of this filter, to match those controls being
                // disabled while a block is selected.
                homeIds = Home.GetBlockPeople(BlockName[cmbBlock.SelectedIndex]);
                var Filter2 = new SearchFilter
                {
                    Sort1 = SelectedSort1.DBName,
                    SortAsc1 = Asc1,
                    Sort2 = SelectedSort2.DBName,
                    SortAsc2 = Asc2,
                    DateFrom = faDateFrom.Value,
                    DateTo = faDateTo.Value,
                    DebtorCreditorState = cmbState.SelectedIndex,
                    PersonType = cmbPersonType.Text
                };
                result = DebtorCreditor.GetList(Filter2, homeIds);
            }
            int Counter = 0;
            foreach (DebtorCreditor item in result)
            {
                Counter++;
                // Holds every possible column, in the same order as chkListItems; the final cell
                // shows the magnitude of SumAll, and State carries the sign.
                var row1 = new string[]
                {
                    Counter.ToString(),
                    item.ID.ToString(),
                    item.GroupName,
                    item.PersonCode,
                    item.PersonType,
                    item.Name,
                    item.Sex,
                    item.Tel,
                    item.Mobile,
                    item.Fax,
                    item.Email,
                    item.Address,
                    item.Desc,
                    Utils.ToNumberString(item.PreDebt, true),
                    Utils.ToNumberString(item.SumReceive, true),
                    Utils.ToNumberString(item.SumPay, true),
                    Utils.ToNumberString(item.SumDebtor, true),
                    Utils.ToNumberString(item.SumCreditor, true),
                    Utils.ToNumberString(item.SumCharge, true),
                    item.State,
                    Utils.ToNumberString(Math.Abs(item.SumAll), true)
                };
                SumPreDebt += item.PreDebt;
                SumReceiveAll += item.SumReceive;
                SumPayAll += item.SumPay;
                SumDebtorAll += item.SumDebtor;
                SumCreditorAll += item.SumCreditor;
                SumChargeAll += item.SumCharge;
                SumClassAll += item.SumClass;
                SumServiceAll += item.SumService;
                SumFactorAll += item.SumFactor;
                // Copies only the checked columns and packs them to the left; for example, with
                // items 0, 5 and 20 checked the row becomes [counter, name, |SumAll|].
                int j = 0;
                var selectedRowsArray = new string[HeadersExcel.Count];
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        selectedRowsArray[j] = row1[i];
                        j++;
                    }
                }
                DataExcel.Add(selectedRowsArray);
                // The signed balance is summed so that debts and credits cancel; the footer state
                // is worked out from this sign.
                SumAll = SumAll + item.SumAll;
                // Fills the template placeholders from this row; the amount is shown without a
                // sign, as in the table.
                string newMessageText = tempSection.Text;
                newMessageText = newMessageText.Replace(@"{نام خانوادگی}", Person.GetSexTitle(item.Sex));
                newMessageText = newMessageText.Replace(@"{نام}", item.FirstName);
                newMessageText = newMessageText.Replace(@"{فامیل}", item.LastName);
                newMessageText = newMessageText.Replace(@"{وضعیت}", item.State);
                newMessageText = newMessageText.Replace(@"{مبلغ}", Utils.ToNumberString(Math.Abs(item.SumAll), true));
                newSMSMessages.Add(new SMSMessage(item.Name, item.Mobile, newMessageText));
            }
            string State = "مانده حساب";
            // Below 1 in magnitude counts as settled, to absorb fractional residue; e.g. SumAll
            // 0.4 gives the settled state, and -2500 gives the creditor state and a footer amount
            // of 2500.
            if (Math.Abs(SumAll) < 1)
            {
                State = "تسویه شده";
            }
            else if (SumAll < 0)
            {
                State = "بستانکار";
            }

            SumAll = Math.Abs(SumAll);

            // Footer cells are located by the column's display text, which includes the currency,
            // and are appended in this fixed order only for checked columns.
            if (chkListItems.GetItemChecked(chkListItems.Items.IndexOf(string.Format("مانده اولیه {0}", CurrencyLabel.Currency))))
            {
                footer.Add(Utils.ToNumberString(SumPreDebt, true));
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.IndexOf(string.Format("جمع واریزی از {0}", CurrencyLabel.Currency))))
            {
                footer.Add(Utils.ToNumberString(SumReceiveAll, true));
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.IndexOf(string.Format("جمع پرداختی به {0}", CurrencyLabel.Currency))))
            {
                footer.Add(Utils.ToNumberString(SumPayAll, true));
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.IndexOf(string.Format("جمع بدهکاری {0}", CurrencyLabel.Currency))))
            {
                footer.Add(Utils.ToNumberString(SumDebtorAll, true));
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.IndexOf(string.Format("جمع بستانکاری {0}", CurrencyLabel.Currency))))
            {
                footer.Add(Utils.ToNumberString(SumCreditorAll, true));
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.IndexOf(string.Format("جمع فاکتورهای صادره {0}", CurrencyLabel.Currency))))
            {
                footer.Add(Utils.ToNumberString(SumChargeAll, true));
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.IndexOf("وضعیت")))
            {
                footer.Add(State);
            }
            if (chkListItems.GetItemChecked(chkListItems.Items.IndexOf(string.Format("جمع نهایی {0}", CurrencyLabel.Currency))))
            {
                footer.Add(Utils.ToNumberString(SumAll, true));
            }
            // The footer is dropped when it holds only the first label cell, when the base Count
            // is at most 1, or when there are no more than one row.
            if (footer.Count < 2 || Count <= 1 || Counter <= 1)
            {
                footer = null;
            }
            // A null footer is passed on as null and the report is rendered as HTML into the
            // browser.
            webBrowser1.DocumentText = HtmlReport.CreateReport(CreateTitle(), HeadersExcel, DataExcel, footer?.ToArray(), A4);
        }

        protected override void btnSMS_Click(object sender, EventArgs e)
        {
            // An empty document means no report has been produced yet, so newSMSMessages has not
            // been built for this view.
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی برای ارسال در دسترس نمی باشد. لطفا ابتدا گزارش مورد نظر را تولید نمائید.", "ارسال پیام متنی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (MessageBoxFa.Show("آیا مایل به ارسال این گزارش به شماره های موجود هستید؟", "ارسال گزارش", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                // Opens the sending dialog modally with the messages from the last Report run.
                new GalsaVia.Tools.SMSSendingForm(newSMSMessages).ShowDialog();
            }
        }
        #endregion Methods

        #region Designer

        /// <summary>
        /// Standard dispose: the designer container is released only on explicit disposal, and then
        /// the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private ValdaLor.Controls.EasyMultiColumnToolStripComboBox PersonFormComboBox;
        private System.Windows.Forms.ToolStripLabel PersonLabel;
        private System.Windows.Forms.ToolStripComboBox cmbState;
        private System.Windows.Forms.ToolStrip ToolStrip1;
        private System.Windows.Forms.ToolStripLabel Label4;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox PersonGroupFormComboBox;
        private System.Windows.Forms.ToolStripLabel PersonGroupLabel;
        private System.Windows.Forms.ToolStripLabel PersonTypeLabel;
        private System.Windows.Forms.ToolStripComboBox cmbPersonType;
        private System.Windows.Forms.ToolStripLabel ProvinceLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbProvince;
        private System.Windows.Forms.ToolStripLabel BlockLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbBlock;

        /// <summary>
        /// Creates the filter toolbar and adds it to panel1; the person-type, province and block
        /// controls start hidden, and the constructor shows them for the matching software, while
        /// the combo change and text events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DebtorCreditorReportForm));
            this.ToolStrip1 = new ToolStrip();
            this.Label4 = new System.Windows.Forms.ToolStripLabel();
            this.cmbState = new System.Windows.Forms.ToolStripComboBox();
            this.PersonGroupLabel = new System.Windows.Forms.ToolStripLabel();
            this.PersonGroupFormComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.PersonLabel = new System.Windows.Forms.ToolStripLabel();
            this.PersonFormComboBox = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            this.PersonTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.cmbPersonType = new System.Windows.Forms.ToolStripComboBox();
            this.ProvinceLabel = new System.Windows.Forms.ToolStripLabel();
            this.cmbProvince = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.BlockLabel = new System.Windows.Forms.ToolStripLabel();
            this.cmbBlock = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupOperations.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            //splitContainer1
            //
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Size = new Size(1184, 402);
            this.splitContainer1.SplitterWidth = 6;
            //
            //groupOperations
            //
            this.groupOperations.Margin = new System.Windows.Forms.Padding(2);
            this.groupOperations.Padding = new System.Windows.Forms.Padding(2);
            //
            //chkListOperations
            //
            this.chkListOperations.Location = new System.Drawing.Point(2, 16);
            this.chkListOperations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkListOperations.Size = new Size(216, 68);
            //
            //chkListItems
            //
            this.chkListItems.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.chkListItems.Size = new System.Drawing.Size(220, 116);
            //
            //panel1
            //
            this.panel1.Controls.Add(this.ToolStrip1);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new Size(958, 25);
            //
            //ToolStrip1
            //
            this.ToolStrip1.CanOverflow = false;
            this.ToolStrip1.Font = new System.Drawing.Font("B Nazanin", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.Label4, this.cmbState, this.PersonGroupLabel, this.PersonGroupFormComboBox, this.PersonLabel, this.PersonFormComboBox, this.PersonTypeLabel, this.cmbPersonType, this.ProvinceLabel, this.cmbProvince, this.BlockLabel, this.cmbBlock });
            this.ToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.ToolStrip1.Size = new Size(958, 25);
            this.ToolStrip1.TabIndex = 0;
            //
            //Label4
            //
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(46, 22);
            this.Label4.Text = "نمایش :";
            //
            //cmbState
            //
            this.cmbState.DropDownHeight = 120;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbState.Font = new System.Drawing.Font("B Nazanin", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbState.IntegralHeight = false;
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new Size(150, 25);
            //
            //PersonGroupLabel
            //
            this.PersonGroupLabel.Font = new System.Drawing.Font("B Nazanin", 9.0f);
            this.PersonGroupLabel.Name = "PersonGroupLabel";
            this.PersonGroupLabel.Size = new Size(71, 22);
            this.PersonGroupLabel.Text = "گروه شخص :";
            //
            //PersonGroupFormComboBox
            //
            this.PersonGroupFormComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PersonGroupFormComboBox.Font = new System.Drawing.Font("B Nazanin", 9.0f);
            this.PersonGroupFormComboBox.HighlightMatches = false;
            this.PersonGroupFormComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.PersonGroupFormComboBox.Name = "PersonGroupFormComboBox";
            this.PersonGroupFormComboBox.Size = new Size(170, 25);
            this.PersonGroupFormComboBox.SelectedIndexChanged += new System.EventHandler(this.PersonGroupName_SelectedIndexChanged);
            //
            //PersonLabel
            //
            this.PersonLabel.Name = "PersonLabel";
            this.PersonLabel.Size = new Size(63, 22);
            this.PersonLabel.Text = "نام شخص :";
            //
            //PersonFormComboBox
            //
            this.PersonFormComboBox.Font = new System.Drawing.Font("B Nazanin", 9.0f);
            this.PersonFormComboBox.Name = "PersonFormComboBox";
            this.PersonFormComboBox.Size = new Size(170, 22);
            //
            //PersonTypeLabel
            //
            this.PersonTypeLabel.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.PersonTypeLabel.Name = "PersonTypeLabel";
            this.PersonTypeLabel.Size = new Size(64, 22);
            this.PersonTypeLabel.Text = "نوع شخص :";
            this.PersonTypeLabel.Visible = false;
            //
            //cmbPersonType
            //
            this.cmbPersonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbPersonType.Font = new System.Drawing.Font("B Nazanin", 9.0f);
            this.cmbPersonType.Name = "cmbPersonType";
            this.cmbPersonType.Size = new Size(150, 25);
            this.cmbPersonType.Visible = false;
            //
            //ProvinceLabel
            //
            this.ProvinceLabel.Name = "ProvinceLabel";
            this.ProvinceLabel.Size = new Size(59, 22);
            this.ProvinceLabel.Text = "نام استان :";
            this.ProvinceLabel.Visible = false;
            //
            //cmbProvince
            //
            this.cmbProvince.DropDownHeight = 300;
            this.cmbProvince.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbProvince.Font = new System.Drawing.Font("B Nazanin", 9.0f);
            this.cmbProvince.HighlightMatches = false;
            this.cmbProvince.IntegralHeight = false;
            this.cmbProvince.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Size = new Size(170, 25);
            this.cmbProvince.Visible = false;
            this.cmbProvince.SelectedIndexChanged += new System.EventHandler(this.cmbProvince_SelectedIndexChanged);
            this.cmbProvince.TextChanged += new System.EventHandler(this.cmbProvince_TextChanged);
            //
            //BlockLabel
            //
            this.BlockLabel.Name = "BlockLabel";
            this.BlockLabel.Size = new Size(34, 22);
            this.BlockLabel.Text = "بلوک  :";
            this.BlockLabel.Visible = false;
            //
            //cmbBlock
            //
            this.cmbBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBlock.Font = new System.Drawing.Font("B Nazanin", 9.0f);
            this.cmbBlock.HighlightMatches = false;
            this.cmbBlock.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBlock.Name = "cmbBlock";
            this.cmbBlock.Size = new Size(150, 25);
            this.cmbBlock.Visible = false;
            this.cmbBlock.SelectedIndexChanged += new System.EventHandler(this.cmbBlock_SelectedIndexChanged);
            this.cmbBlock.TextChanged += new System.EventHandler(this.cmbBlock_TextChanged);
            //
            //DebtorCreditorReportForm1
            //
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 402);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DebtorCreditorReportForm1";
            this.Text = "گزارش گردش حساب اشخاص";
            this.Load += new System.EventHandler(this.DebtorCreditor_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupOperations.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
