namespace GalsaVia.Report
{
    partial class PayReportForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayReportForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblReportKind = new System.Windows.Forms.ToolStripLabel();
            this.cbxReportKind = new System.Windows.Forms.ToolStripComboBox();
            this.lblPersonGroup = new System.Windows.Forms.ToolStripLabel();
            this.ccbxPersonGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblPerson = new System.Windows.Forms.ToolStripLabel();
            this.mccbxPerson = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            this.lblBank = new System.Windows.Forms.ToolStripLabel();
            this.ccbxBank = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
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
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Size = new System.Drawing.Size(1184, 461);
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
            this.chkListItems.Size = new System.Drawing.Size(220, 212);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(958, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblReportKind,
            this.cbxReportKind,
            this.lblPersonGroup,
            this.ccbxPersonGroup,
            this.lblPerson,
            this.mccbxPerson,
            this.lblBank,
            this.ccbxBank});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(958, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // lblReportKind
            // 
            this.lblReportKind.Name = "lblReportKind";
            this.lblReportKind.Size = new System.Drawing.Size(63, 22);
            this.lblReportKind.Text = "نوع گزارش:";
            // 
            // cbxReportKind
            // 
            this.cbxReportKind.DropDownHeight = 120;
            this.cbxReportKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxReportKind.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbxReportKind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxReportKind.IntegralHeight = false;
            this.cbxReportKind.Name = "cbxReportKind";
            this.cbxReportKind.Size = new System.Drawing.Size(150, 25);
            this.cbxReportKind.SelectedIndexChanged += new System.EventHandler(this.cbxReportKind_SelectionChanged);
            // 
            // lblPersonGroup
            // 
            this.lblPersonGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPersonGroup.Name = "lblPersonGroup";
            this.lblPersonGroup.Size = new System.Drawing.Size(71, 22);
            this.lblPersonGroup.Text = "گروه:";
            // 
            // ccbxPersonGroup
            // 
            this.ccbxPersonGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ccbxPersonGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ccbxPersonGroup.HighlightMatches = false;
            this.ccbxPersonGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ccbxPersonGroup.Name = "ccbxPersonGroup";
            this.ccbxPersonGroup.Size = new System.Drawing.Size(170, 25);
            this.ccbxPersonGroup.SelectedIndexChanged += new System.EventHandler(this.ccbxPersonGroup_SelectedIndexChanged);
            // 
            // lblPerson
            // 
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(63, 22);
            this.lblPerson.Text = "شخص:";
            // 
            // mccbxPerson
            // 
            this.mccbxPerson.Font = new System.Drawing.Font("Tahoma", 9F);
            this.mccbxPerson.Name = "mccbxPerson";
            this.mccbxPerson.Size = new System.Drawing.Size(170, 25);
            // 
            // lblBank
            // 
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(64, 22);
            this.lblBank.Text = "بانک:";
            // 
            // ccbxBank
            // 
            this.ccbxBank.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ccbxBank.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ccbxBank.HighlightMatches = false;
            this.ccbxBank.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.ccbxBank.Name = "ccbxBank";
            this.ccbxBank.Size = new System.Drawing.Size(170, 25);
            // 
            // PayReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 461);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PayReportForm";
            this.Text = "گزارش پرداختی ها";
            this.Load += new System.EventHandler(this.PayReportForm_Load);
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

        #endregion

        private System.Windows.Forms.ToolStripLabel lblPerson;
        private ValdaLor.Controls.EasyMultiColumnToolStripComboBox mccbxPerson;
        private System.Windows.Forms.ToolStripLabel lblBank;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox ccbxBank;
        private System.Windows.Forms.ToolStripLabel lblReportKind;
        private System.Windows.Forms.ToolStripComboBox cbxReportKind;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblPersonGroup;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox ccbxPersonGroup;
    }
}
