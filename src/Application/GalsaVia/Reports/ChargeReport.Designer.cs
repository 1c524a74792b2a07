using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Controls;
using UJubfhP6RQOiO5EMvol8;

namespace GalsaVia.Report {
  public partial class ChargeReportForm : ValdaLor.Forms.ReportForm {
    private System.ComponentModel.IContainer components = null;
    private ToolStrip toolStrip3;
    private ToolStripLabel toolStripLabel4;
    private ToolStripComboBox cmbHomeState;
    private ToolStripLabel toolStripLabel1;
    private EasyCompletionToolStripComboBox cmbHomeBlock;
    private ToolStripLabel toolStripLabel7;
    private EasyCompletionToolStripComboBox cmbHome;
    private ToolStripLabel toolStripLabel2;
    private EasyMultiColumnToolStripComboBox cmbPerson;
    private ToolStripLabel toolStripLabel3;
    private ToolStripComboBox cmbPersonType;
    private ToolStripLabel toolStripLabel6;
    private ToolStripComboBox cmbYearMonth;
    private ToolStripLabel toolStripLabel5;
    private ToolStripComboBox cmbYearMonthTo;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeReportForm));
      this.toolStrip3 = new System.Windows.Forms.ToolStrip();
      this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
      this.cmbHomeState = new System.Windows.Forms.ToolStripComboBox();
      this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      this.cmbHomeBlock = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
      this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
      this.cmbHome = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
      this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
      this.cmbPerson = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
      this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
      this.cmbPersonType = new System.Windows.Forms.ToolStripComboBox();
      this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
      this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
      this.cmbYearMonth = new System.Windows.Forms.ToolStripComboBox();
      this.cmbYearMonthTo = new System.Windows.Forms.ToolStripComboBox();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.groupOperations.SuspendLayout();
      this.panel1.SuspendLayout();
      this.toolStrip3.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer1
      // 
      this.splitContainer1.Size = new System.Drawing.Size(1066, 402);
      // 
      // chkListOperations
      // 
      this.chkListOperations.Size = new System.Drawing.Size(214, 68);
      // 
      // chkListItems
      // 
      this.chkListItems.Size = new System.Drawing.Size(220, 164);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.toolStrip3);
      this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.panel1.Size = new System.Drawing.Size(842, 25);
      // 
      // toolStrip3
      // 
      this.toolStrip3.Font = new System.Drawing.Font(ConstantStrings.MyText("f]agCd6we7]podC*W5"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.cmbHomeState,
            this.toolStripLabel1,
            this.cmbHomeBlock,
            this.toolStripLabel7,
            this.cmbHome,
            this.toolStripLabel2,
            this.cmbPerson,
            this.toolStripLabel3,
            this.cmbPersonType});
      this.toolStrip3.Location = new System.Drawing.Point(0, 0);
      this.toolStrip3.Name = "toolStrip3";
      this.toolStrip3.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.toolStrip3.Size = new System.Drawing.Size(842, 26);
      this.toolStrip3.TabIndex = 0;
      // 
      // toolStripLabel4
      // 
      this.toolStripLabel4.Name = "toolStripLabel4";
      this.toolStripLabel4.Size = new System.Drawing.Size(73, 23);
      this.toolStripLabel4.Text = Strings.HomeState;
      // 
      // cmbHomeState
      // 
      this.cmbHomeState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbHomeState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbHomeState.Font = new System.Drawing.Font(ConstantStrings.MyText("f]agCd6we7]podC*W5"), 9F);
      this.cmbHomeState.Name = "cmbHomeState";
      this.cmbHomeState.Size = new System.Drawing.Size(100, 26);
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.Size = new System.Drawing.Size(34, 23);
      this.toolStripLabel1.Text = Strings.Block;
      // 
      // cmbHomeBlock
      // 
      this.cmbHomeBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbHomeBlock.Font = new System.Drawing.Font(ConstantStrings.MyText("f]agCd6we7]podC*W5"), 9F);
      this.cmbHomeBlock.HighlightMatches = false;
      this.cmbHomeBlock.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
      this.cmbHomeBlock.Name = "cmbHomeBlock";
      this.cmbHomeBlock.Size = new System.Drawing.Size(150, 26);
      // 
      // toolStripLabel7
      // 
      this.toolStripLabel7.Name = "toolStripLabel7";
      this.toolStripLabel7.Size = new System.Drawing.Size(52, 23);
      this.toolStripLabel7.Text = Home.Strings.Name;
      // 
      // cmbHome
      // 
      this.cmbHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbHome.Font = new System.Drawing.Font(ConstantStrings.MyText("f]agCd6we7]podC*W5"), 9F);
      this.cmbHome.HighlightMatches = false;
      this.cmbHome.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
      this.cmbHome.Name = "cmbHome";
      this.cmbHome.Size = new System.Drawing.Size(150, 26);
      // 
      // toolStripLabel2
      // 
      this.toolStripLabel2.Name = "toolStripLabel2";
      this.toolStripLabel2.Size = new System.Drawing.Size(63, 23);
      this.toolStripLabel2.Text = Person.Strings.Name;
      // 
      // cmbPerson
      // 
      this.cmbPerson.Font = new System.Drawing.Font(ConstantStrings.MyText("f]agCd6we7]podC*W5"), 9F);
      this.cmbPerson.Name = "cmbPerson";
      this.cmbPerson.Size = new System.Drawing.Size(150, 23);
      // 
      // toolStripLabel3
      // 
      this.toolStripLabel3.Name = "toolStripLabel3";
      this.toolStripLabel3.Size = new System.Drawing.Size(64, 14);
      this.toolStripLabel3.Text = Person.PersonType.PersonTypeName;
      // 
      // cmbPersonType
      // 
      this.cmbPersonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPersonType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbPersonType.Font = new System.Drawing.Font(ConstantStrings.MyText("f]agCd6we7]podC*W5"), 9F);
      this.cmbPersonType.Name = "cmbPersonType";
      this.cmbPersonType.Size = new System.Drawing.Size(121, 22);
      // 
      // toolStripLabel6
      // 
      this.toolStripLabel6.Name = "toolStripLabel6";
      this.toolStripLabel6.Size = new System.Drawing.Size(44, 23);
      this.toolStripLabel6.Text = Strings.YearMonth;
      // 
      // toolStripLabel5
      // 
      this.toolStripLabel5.Name = "toolStripLabel5";
      this.toolStripLabel5.Size = new System.Drawing.Size(44, 14);
      this.toolStripLabel5.Text = Strings.to;
      // 
      // cmbYearMonth
      // 
      this.cmbYearMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbYearMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbYearMonth.Font = new System.Drawing.Font(ConstantStrings.MyText("f]agCd6we7]podC*W5"), 9F);
      this.cmbYearMonth.Name = "cmbYearMonth";
      this.cmbYearMonth.Size = new System.Drawing.Size(121, 26);
      // 
      // cmbYearMonthTo
      // 
      this.cmbYearMonthTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbYearMonthTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbYearMonthTo.Font = new System.Drawing.Font(ConstantStrings.MyText("f]agCd6we7]podC*W5"), 9F);
      this.cmbYearMonthTo.Name = "cmbYearMonthTo";
      this.cmbYearMonthTo.Size = new System.Drawing.Size(121, 22);
      // 
      // ChargeReportForm
      // 
      this.ActivateEnable = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1066, 402);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject(ConstantStrings.MyText("f]agCd6we7]podC*W5"))));
      this.Name = ConstantStrings.MyText("`RbVmD|JhNZrUo6xJJEc~zXWdixYp");
      this.Text = Strings.ChargeReport;
      this.Load += new System.EventHandler(this.ChargeReport_Load);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      this.splitContainer1.ResumeLayout(false);
      this.groupOperations.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.toolStrip3.ResumeLayout(false);
      this.toolStrip3.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
