/*
 * Shows a filterable report of home units in the base ReportForm's browser pane, with a toolbar of
 * state, block, tenant and owner filters. FillFilters loads the block list and two person lists
 * into fields and into the matching combo boxes, so a combo's SelectedIndex indexes straight into
 * Tenants or Owners. On load and on each report click, LoadDataList turns the combo choices, the
 * date range and the chosen sort keys into a SearchFilter. It then fetches the homes, keeps only
 * the checked columns of each row and adds totals for the last four columns. GetFilterDescription
 * builds the report title from the same combo state.
 */
using Easy.EnumExtensions;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Code.Reports;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Controls;
using System.ComponentModel;
using System.Drawing;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Report;

public class HomeReportForm : ReportForm
{
    private List<string> Blocks;

    /// <summary>
    /// Persons with UsageType 'T'; cmbTenant.SelectedIndex is used as an index into this list, so
    /// both must be filled from the same list in the same order.
    /// </summary>
    private List<Person> Tenants;

    /// <summary>
    /// Persons whose UsageType is not 'T', indexed by cmbOwner.SelectedIndex the same way as
    /// Tenants.
    /// </summary>
    private List<Person> Owners;

    private IContainer components;

    private ToolStrip toolStrip1;

    private ToolStripLabel lblStateType;

    private ToolStripComboBox cmbStateType;

    private ToolStripLabel lblBlock;

    private EasyCompletionToolStripComboBox cmbBlock;

    private ToolStripLabel lblTenant;

    private EasyMultiColumnToolStripComboBox cmbTenant;

    private ToolStripLabel lblOwner;

    private EasyMultiColumnToolStripComboBox cmbOwner;

    public HomeReportForm()
    {
        InitializeComponent();
        // Replaces the base class's start-date label text with this report's own.
        base.lblDateFrom.Text = "تاریخ ترخیص  از:";
        // Index 0 is the no-filter entry; indexes 1 and 2 map to HomeStates P and N in
        // GetFilterDescription and LoadDataList, so this order must not change.
        cmbStateType.Items.Add("همه");
        cmbStateType.Items.Add(Home.HomeStates.P.Stringize());
        cmbStateType.Items.Add(Home.HomeStates.N.Stringize());
        cmbStateType.SelectedIndex = 0;
        Init(this);
    }

    private void HomeReportForm_Load(object sender, EventArgs e)
    {
        // Picks the eighth interval preset of the base class before the first report is built.
        cmbInterval.SelectedIndex = 7;
        // Fills the column checklist and sort choices from Home.SortItems; the checklist order
        // must match the 21-element row built in LoadDataList, since columns are copied by index.
        FillCheckedList(base.Text, Home.SortItems, 1, true, 2, true);
        LoadDataList();
    }

    protected override void FillFilters()
    {
        Blocks = Home.GetBlocks();
        // With no blocks the combo is disabled rather than left empty.
        if (Blocks.Count > 0)
        {
            cmbBlock.Enabled = true;
            FormHelper.FillStringCompletionToolStripComboBox(Blocks, ref cmbBlock);
        }
        else
        {
            cmbBlock.Enabled = false;
        }
        Tenants = Person.GetList("UsageType='T'");
        FormHelper.FillPersonToolStripComboBox(ref cmbTenant, Tenants);
        Owners = Person.GetList("UsageType<>'T'");
        FormHelper.FillPersonToolStripComboBox(ref cmbOwner, Owners);
    }

    protected override void btnReport_Click(object sender, EventArgs e)
    {
        LoadDataList();
    }

    private string GetFilterDescription()
    {
        string homestate = "";
        if (cmbStateType.SelectedIndex == 1)
        {
            homestate = Home.HomeStates.P.Stringize();
        }
        else if (cmbStateType.SelectedIndex == 2)
        {
            homestate = Home.HomeStates.N.Stringize();
        }
        string homeBlock = "";
        if (cmbBlock.SelectedIndex >= 0)
        {
            homeBlock = "، بلوک " + cmbBlock.Text;
        }
        string tenant = "";
        if (cmbTenant.SelectedIndex >= 0)
        {
            tenant = "، مستاجر " + Tenants[cmbTenant.SelectedIndex].Name;
        }
        string owner = "";
        if (cmbOwner.SelectedIndex >= 0)
        {
            owner = "، مالک:" + Owners[cmbOwner.SelectedIndex].Name;
        }
        // With state index 1 and a block chosen, the title is the base text, the P state string,
        // then the block part; unused parts add nothing because they stay empty strings.
        string DateFilter = "گزارش وضعیت پلاک " + homestate + homeBlock + tenant + owner;
        // The date label is added once if either bound is set, then each set bound adds its own
        // part.
        if (faDateFrom.Value.HasValue || faDateTo.Value.HasValue)
        {
            DateFilter += "، تاریخ ترخیص:";
        }
        if (faDateFrom.Value.HasValue)
        {
            DateFilter = DateFilter + " از " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateFrom.Value.Value));
        }
        if (faDateTo.Value.HasValue)
        {
            DateFilter = DateFilter + " تا " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(faDateTo.Value.Value));
        }
        return DateFilter;
    }

    private void LoadDataList()
    {
        // When BeginReport returns false nothing is fetched or rendered.
        if (!BeginReport())
        {
            return;
        }
        // Entry 0 is the caption; entries 1 to 4 hold the totals of the last four row columns and
        // stay empty when that column is unchecked.
        string[] footersvalue = new string[5] { "جمع", "", "", "", "" };
        double FixCharge = 0.0;
        // Shadows the Tenants field; the filter below uses this.Tenants to reach the person list,
        // while this local sums PersonCount.
        int Tenants = 0;
        double Areas = 0.0;
        int ParkingsCount = 0;
        // Combo indexes below 0 mean nothing is chosen and give a null filter; state index 0 is
        // also null, 1 gives P and 2 gives N; the block text is trimmed before use.
        SearchFilter sf = new SearchFilter
        {
            Sort1 = base.SelectedSort1.DBName,
            SortAsc1 = base.Asc1,
            Sort2 = base.SelectedSort2.DBName,
            SortAsc2 = base.Asc2,
            DateFrom = faDateFrom.Value,
            DateTo = faDateTo.Value,
            TenantID = ((cmbTenant.SelectedIndex >= 0) ? new int?(this.Tenants[cmbTenant.SelectedIndex].ID) : ((int?)null)),
            OwnerID = ((cmbOwner.SelectedIndex >= 0) ? new int?(Owners[cmbOwner.SelectedIndex].ID) : ((int?)null)),
            HomeState = ((cmbStateType.SelectedIndex <= 0) ? null : ((cmbStateType.SelectedIndex == 1) ? Home.HomeStates.P.Stringize() : Home.HomeStates.N.Stringize())),
            HomeBlock = ((cmbBlock.SelectedIndex < 0) ? null : cmbBlock.Text.Trim()),
            Status = null
        };
        List<Home> items = Home.GetList(sf);
        int I = 0;
        foreach (Home item in items)
        {
            I++;
            // Column order must match the checklist items, since the loop below copies row[i] for
            // each checked item i.
            string[] row = new string[21]
            {
                I.ToString(),
                PersianFormatter.LocalizeDateTime(item.RegTime),
                item.ID.ToString(),
                item.Name,
                item.Block,
                item.Floor,
                item.No,
                item.State,
                item.Tel,
                item.TenantInfo.Name,
                item.RentDate.HasValue ? PersianFormatter.ToPersianDate(item.RentDate.Value) : "",
                item.DischargeDate.HasValue ? PersianFormatter.ToPersianDate(item.DischargeDate.Value) : "",
                item.OwnerInfo.Name,
                item.OwnDate.HasValue ? PersianFormatter.ToPersianDate(item.OwnDate.Value) : "",
                item.StoreroomNo,
                item.ParkingNo,
                item.Desc,
                item.PersonCount.ToString(),
                item.Area.ToString(),
                item.Parkings.ToString(),
                Utils.ToNumberString(item.FixedCharge, true)
            };
            int j2 = 0;
            // Checked columns are packed from the left: with items 0, 3 and 20 checked, rowx
            // starts as row[0], row[3], row[20]; its length comes from HeadersExcel rather than
            // the checked count.
            string[] rowx = new string[base.HeadersExcel.Count];
            for (int i = 0; i < base.chkListItems.Items.Count; i++)
            {
                if (base.chkListItems.GetItemChecked(i))
                {
                    rowx[j2] = row[i];
                    j2++;
                }
            }
            base.DataExcel.Add(rowx);
            // Totals cover every fetched row, whether or not the column is shown.
            FixCharge += item.FixedCharge;
            Tenants += item.PersonCount;
            Areas += item.Area;
            ParkingsCount += item.Parkings;
        }
        int j = 0;
        // With 21 checklist items, the last four are the PersonCount, Area, Parkings and
        // FixedCharge columns at row indexes 17 to 20.
        if (base.chkListItems.GetItemChecked(base.chkListItems.Items.Count - 4))
        {
            footersvalue[1] = Tenants.ToString();
            j++;
        }
        if (base.chkListItems.GetItemChecked(base.chkListItems.Items.Count - 3))
        {
            footersvalue[2] = Areas.ToString();
            j++;
        }
        if (base.chkListItems.GetItemChecked(base.chkListItems.Items.Count - 2))
        {
            footersvalue[3] = ParkingsCount.ToString();
            j++;
        }
        if (base.chkListItems.GetItemChecked(base.chkListItems.Items.Count - 1))
        {
            footersvalue[4] = Utils.ToNumberString(FixCharge, true);
            j++;
        }
        // The footer is dropped when none of the four total columns is shown, when base.Count is 1
        // or less, or when fewer than two rows were fetched, such as a single home.
        if (j == 0 || base.Count <= 1 || I <= 1)
        {
            footersvalue = null;
        }
        // Renders the title, headers, packed rows and footer as HTML into the browser pane.
        webBrowser1.DocumentText = HtmlReport.CreateReport(GetFilterDescription(), base.HeadersExcel, base.DataExcel, footersvalue, base.A4);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the toolbar of four label and combo pairs into the inherited panel1, adjusts
    /// inherited control sizes and wires the Load handler.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeReportForm));
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.lblStateType = new System.Windows.Forms.ToolStripLabel();
      this.cmbStateType = new System.Windows.Forms.ToolStripComboBox();
      this.lblBlock = new System.Windows.Forms.ToolStripLabel();
      this.cmbBlock = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
      this.lblTenant = new System.Windows.Forms.ToolStripLabel();
      this.cmbTenant = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
      this.lblOwner = new System.Windows.Forms.ToolStripLabel();
      this.cmbOwner = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.groupOperations.SuspendLayout();
      this.panel1.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer1
      // 
      this.splitContainer1.Margin = new System.Windows.Forms.Padding(4,5,4,5);
      this.splitContainer1.Size = new System.Drawing.Size(1089, 402);
      this.splitContainer1.SplitterWidth = 6;
      // 
      // groupOperations
      // 
      this.groupOperations.Margin = new System.Windows.Forms.Padding(2);
      this.groupOperations.Padding = new System.Windows.Forms.Padding(2);
      // 
      // chkListOperations
      // 
      this.chkListOperations.Location = new System.Drawing.Point(2,16);
      this.chkListOperations.Margin = new System.Windows.Forms.Padding(4,5,4,5);
      this.chkListOperations.Size = new System.Drawing.Size(216, 68);
      // 
      // chkListItems
      // 
      this.chkListItems.Margin = new System.Windows.Forms.Padding(6,8,6,8);
      this.chkListItems.Size = new System.Drawing.Size(220, 164);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.toolStrip1);
      this.panel1.Margin = new System.Windows.Forms.Padding(4,5,4,5);
      this.panel1.Size = new System.Drawing.Size(863, 25);
      // 
      // toolStrip1
      // 
      this.toolStrip1.Font = new System.Drawing.Font("IRANSans(FaNum)", 9F);
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStateType,
            this.cmbStateType,
            this.lblBlock,
            this.cmbBlock,
            this.lblTenant,
            this.cmbTenant,
            this.lblOwner,
            this.cmbOwner});
      this.toolStrip1.Location = new System.Drawing.Point(0,0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Padding = new System.Windows.Forms.Padding(0,0,2,0);
      this.toolStrip1.Size = new System.Drawing.Size(863, 25);
      this.toolStrip1.TabIndex = 0;
      // 
      // lblStateType
      // 
      this.lblStateType.Name = "lblStateType";
      this.lblStateType.Size = new System.Drawing.Size(73, 22);
      this.lblStateType.Text = "نوع وضعیت:";
      // 
      // cmbStateType
      // 
      this.cmbStateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStateType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbStateType.Font = new System.Drawing.Font("B Koodak", 9F);
      this.cmbStateType.Name = "cmbStateType";
      this.cmbStateType.Size = new System.Drawing.Size(150, 25);
      // 
      // lblBlock
      // 
      this.lblBlock.Name = "lblBlock";
      this.lblBlock.Size = new System.Drawing.Size(34, 22);
      this.lblBlock.Text = "بلوک:";
      // 
      // cmbBlock
      // 
      this.cmbBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbBlock.Font = new System.Drawing.Font("B Koodak", 9F);
      this.cmbBlock.HighlightMatches = false;
      this.cmbBlock.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
      this.cmbBlock.Name = "cmbBlock";
      this.cmbBlock.Size = new System.Drawing.Size(150, 25);
      // 
      // lblTenant
      // 
      this.lblTenant.Name = "lblTenant";
      this.lblTenant.Size = new System.Drawing.Size(42, 22);
      this.lblTenant.Text = "مستاجر:";
      // 
      // cmbTenant
      // 
      this.cmbTenant.Font = new System.Drawing.Font("B Koodak", 9F);
      this.cmbTenant.Name = "cmbTenant";
      this.cmbTenant.Size = new System.Drawing.Size(150, 25);
      // 
      // lblOwner
      // 
      this.lblOwner.Name = "lblOwner";
      this.lblOwner.Size = new System.Drawing.Size(36, 22);
      this.lblOwner.Text = "مالک:";
      // 
      // cmbOwner
      // 
      this.cmbOwner.Font = new System.Drawing.Font("B Koodak", 9F);
      this.cmbOwner.Name = "cmbOwner";
      this.cmbOwner.Size = new System.Drawing.Size(150, 25);
      // 
      // HomeReportForm
      // 
      this.ActivateEnable = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1089, 402);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "HomeReportForm";
      this.Text = "گزارش واحدهای مسکونی و تجاری";
      this.Load += new System.EventHandler(this.HomeReportForm_Load);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      this.splitContainer1.ResumeLayout(false);
      this.groupOperations.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);

    }
}
