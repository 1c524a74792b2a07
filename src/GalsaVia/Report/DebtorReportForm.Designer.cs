namespace GalsaVia.Report
{
    partial class DebtorReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebtorReportForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblReportType = new System.Windows.Forms.ToolStripLabel();
            this.cmbReportType = new System.Windows.Forms.ToolStripComboBox();
            this.lblPersonGroup = new System.Windows.Forms.ToolStripLabel();
            this.cmbPersonGroup = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblPerson = new System.Windows.Forms.ToolStripLabel();
            this.cmbPerson = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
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
            this.chkListItems.Size = new System.Drawing.Size(220, 164);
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
            this.lblReportType,
            this.cmbReportType,
            this.lblPersonGroup,
            this.cmbPersonGroup,
            this.lblPerson,
            this.cmbPerson});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(958, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // lblReportType
            // 
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(63, 22);
            this.lblReportType.Text = "نوع گزارش:";
            // 
            // cmbReportType
            // 
            this.cmbReportType.DropDownHeight = 120;
            this.cmbReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReportType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbReportType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReportType.IntegralHeight = false;
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Size = new System.Drawing.Size(150, 25);
            this.cmbReportType.SelectedIndexChanged += new System.EventHandler(this.cmbReportType_SelectedIndexChanged);
            // 
            // lblPersonGroup
            // 
            this.lblPersonGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPersonGroup.Name = "lblPersonGroup";
            this.lblPersonGroup.Size = new System.Drawing.Size(71, 22);
            this.lblPersonGroup.Text = "گروه:";
            // 
            // cmbPersonGroup
            // 
            this.cmbPersonGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPersonGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbPersonGroup.HighlightMatches = false;
            this.cmbPersonGroup.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbPersonGroup.Name = "cmbPersonGroup";
            this.cmbPersonGroup.Size = new System.Drawing.Size(170, 25);
            this.cmbPersonGroup.SelectedIndexChanged += new System.EventHandler(this.cmbPersonGroup_SelectedIndexChanged);
            // 
            // lblPerson
            // 
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(63, 22);
            this.lblPerson.Text = "نام:";
            // 
            // cmbPerson
            // 
            this.cmbPerson.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(170, 22);
            // 
            // DebtorReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 461);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DebtorReportForm";
            this.Text = "گزارش بدهکاران";
            this.Load += new System.EventHandler(this.DebtorReportForm_Load);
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

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel lblReportType;
        private System.Windows.Forms.ToolStripComboBox cmbReportType;
        private System.Windows.Forms.ToolStripLabel lblPersonGroup;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbPersonGroup;
        private System.Windows.Forms.ToolStripLabel lblPerson;
        private ValdaLor.Controls.EasyMultiColumnToolStripComboBox cmbPerson;
    }
}
