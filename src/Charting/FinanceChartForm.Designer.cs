using ValdaLor.Controls;

namespace GalsaVia.Charting
{
    partial class FinanceChartForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinanceChartForm));
            this.toolStripFilters = new System.Windows.Forms.ToolStrip();
            this.label10 = new System.Windows.Forms.ToolStripLabel();
            this.cboBranch = new System.Windows.Forms.ToolStripComboBox();
            this.label9 = new System.Windows.Forms.ToolStripLabel();
            this.cboBank = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.label2 = new System.Windows.Forms.ToolStripLabel();
            this.cboGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.label4 = new System.Windows.Forms.ToolStripLabel();
            this.label5 = new System.Windows.Forms.ToolStripLabel();
            this.cboCostType = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.label7 = new System.Windows.Forms.ToolStripLabel();
            this.cboIncomeType = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.label11 = new System.Windows.Forms.ToolStripLabel();
            this.cboChartType = new System.Windows.Forms.ToolStripComboBox();
            this.label3 = new System.Windows.Forms.ToolStripLabel();
            this.cboKind = new System.Windows.Forms.ToolStripComboBox();
            this.label1 = new System.Windows.Forms.ToolStripLabel();
            this.cboStyle = new System.Windows.Forms.ToolStripComboBox();
            this.cboPerson = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            this.lblReportTitle = new System.Windows.Forms.ToolStripLabel();
            this.lblReportTitle.Text = "جمع کل";
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupOperations.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStripFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Size = new System.Drawing.Size(1354, 461);
            this.splitContainer1.SplitterWidth = 6;
            // 
            // groupOperations
            // 
            this.groupOperations.Margin = new System.Windows.Forms.Padding(2);
            this.groupOperations.Padding = new System.Windows.Forms.Padding(2);
            // 
            // chkListOperations
            // 
            this.chkListOperations.Location = new System.Drawing.Point(2, 16);
            this.chkListOperations.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkListOperations.Size = new System.Drawing.Size(216, 68);
            // 
            // chkListItems
            // 
            this.chkListItems.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.chkListItems.Size = new System.Drawing.Size(220, 196);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStripFilters);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(1354, 25);
            // 
            // toolStripFilters
            // 
            this.toolStripFilters.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFilters.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripFilters.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label10,
            this.cboBranch,
            this.label9,
            this.cboBank,
            this.label2,
            this.cboGroup,
            this.label4,
            this.cboPerson,
            this.label5,
            this.cboCostType,
            this.label7,
            this.cboIncomeType});
            this.toolStripFilters.Location = new System.Drawing.Point(0, 0);
            this.toolStripFilters.Name = "toolStripFilters";
            this.toolStripFilters.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripFilters.Size = new System.Drawing.Size(1354, 25);
            this.toolStripFilters.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 22);
            this.label10.Text = "Section:";
            // 
            // cboBranch
            // 
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.DropDownWidth = 100;
            this.cboBranch.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboBranch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBranch.Items.AddRange(new object[] {
            "Cash flow",
            "Receipts",
            "Costs"});
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Size = new System.Drawing.Size(100, 25);
            this.cboBranch.SelectedIndexChanged += new System.EventHandler(this.cboBranch_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 22);
            this.label9.Text = "Bank:";
            // 
            // cboBank
            // 
            this.cboBank.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboBank.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBank.HighlightMatches = false;
            this.cboBank.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboBank.Name = "cboBank";
            this.cboBank.Size = new System.Drawing.Size(170, 25);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 22);
            this.label2.Text = "Group:";
            // 
            // cboGroup
            // 
            this.cboGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboGroup.HighlightMatches = false;
            this.cboGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(170, 25);
            this.cboGroup.SelectedIndexChanged += new System.EventHandler(this.cboGroup_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 22);
            this.label4.Text = "Person:";
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 22);
            this.label5.Text = "Cost type:";
            // 
            // cboCostType
            // 
            this.cboCostType.DropDownHeight = 300;
            this.cboCostType.DropDownWidth = 150;
            this.cboCostType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboCostType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostType.HighlightMatches = false;
            this.cboCostType.IntegralHeight = false;
            this.cboCostType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboCostType.Name = "cboCostType";
            this.cboCostType.Size = new System.Drawing.Size(150, 25);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 22);
            this.label7.Text = "Income type:";
            // 
            // cboIncomeType
            // 
            this.cboIncomeType.DropDownHeight = 300;
            this.cboIncomeType.DropDownWidth = 150;
            this.cboIncomeType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboIncomeType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIncomeType.HighlightMatches = false;
            this.cboIncomeType.IntegralHeight = false;
            this.cboIncomeType.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cboIncomeType.Name = "cboIncomeType";
            this.cboIncomeType.Size = new System.Drawing.Size(150, 25);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 22);
            this.label11.Text = "Chart:";
            // 
            // cboChartType
            // 
            this.cboChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChartType.DropDownWidth = 125;
            this.cboChartType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboChartType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChartType.Items.AddRange(new object[] {
            "Column",
            "Line",
            "Bar",
            "Area",
            "Scatter",
            "Pie",
            "Pie 3D"});
            this.cboChartType.Name = "cboChartType";
            this.cboChartType.Size = new System.Drawing.Size(125, 22);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 22);
            this.label3.Text = "Report:";
            // 
            // cboKind
            // 
            this.cboKind.DropDownHeight = 120;
            this.cboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKind.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboKind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKind.IntegralHeight = false;
            this.cboKind.Items.AddRange(new object[] {
            "Chart",
            "Table"});
            this.cboKind.Name = "cboKind";
            this.cboKind.Size = new System.Drawing.Size(100, 22);
            this.cboKind.SelectedIndexChanged += new System.EventHandler(this.cboChartType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 22);
            this.label1.Text = "Period:";
            // 
            // cboStyle
            // 
            this.cboStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStyle.DropDownWidth = 90;
            this.cboStyle.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStyle.Items.AddRange(new object[] {
            "Daily",
            "Monthly",
            "Yearly",
            "Overall"});
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Size = new System.Drawing.Size(90, 22);
            // 
            // cboPerson
            // 
            this.cboPerson.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(170, 22);
            // 
            // FinanceChartForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1354, 461);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FinanceChartForm";
            this.Text = "Finance chart";
            this.Load += new System.EventHandler(this.frmFinanceChart_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupOperations.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStripFilters.ResumeLayout(false);
            this.toolStripFilters.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripLabel label4;
        private System.Windows.Forms.ToolStripLabel label9;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboBank;
        private System.Windows.Forms.ToolStripLabel label3;
        private System.Windows.Forms.ToolStripComboBox cboKind;
        private System.Windows.Forms.ToolStrip toolStripFilters;
        private System.Windows.Forms.ToolStripLabel label2;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboGroup;
        private System.Windows.Forms.ToolStripLabel label10;
        private System.Windows.Forms.ToolStripComboBox cboBranch;
        private System.Windows.Forms.ToolStripLabel label11;
        private System.Windows.Forms.ToolStripComboBox cboChartType;
        private System.Windows.Forms.ToolStripLabel label1;
        private System.Windows.Forms.ToolStripComboBox cboStyle;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboCostType;
        private System.Windows.Forms.ToolStripLabel label7;
        private System.Windows.Forms.ToolStripLabel label5;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cboIncomeType;
        private ValdaLor.Controls.EasyMultiColumnToolStripComboBox cboPerson;
        private System.Windows.Forms.ToolStripLabel lblReportTitle;
    }
}
