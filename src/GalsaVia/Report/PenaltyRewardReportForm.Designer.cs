namespace GalsaVia.Report
{
    partial class PenaltyRewardReportForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PenaltyRewardReportForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblType = new System.Windows.Forms.ToolStripLabel();
            this.cmbType = new System.Windows.Forms.ToolStripComboBox();
            this.lblBlock = new System.Windows.Forms.ToolStripLabel();
            this.cmbBlock = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblHome = new System.Windows.Forms.ToolStripLabel();
            this.cmbHome = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblPerson = new System.Windows.Forms.ToolStripLabel();
            this.cmbPerson = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
            this.lblPersonType = new System.Windows.Forms.ToolStripLabel();
            this.cmbPersonType = new System.Windows.Forms.ToolStripComboBox();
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
            this.splitContainer1.Size = new System.Drawing.Size(1303, 402);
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
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(1079, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblType,
            this.cmbType,
            this.lblBlock,
            this.cmbBlock,
            this.lblHome,
            this.cmbHome,
            this.lblPerson,
            this.cmbPerson,
            this.lblPersonType,
            this.cmbPersonType});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1079, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // lblType
            // 
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(26, 22);
            this.lblType.Text = "نوع:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbType.Items.AddRange(new object[] {
            "همه",
            "تشویقی",
            "جریمه"});
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(150, 25);
            // 
            // lblBlock
            // 
            this.lblBlock.Name = "lblBlock";
            this.lblBlock.Size = new System.Drawing.Size(34, 22);
            this.lblBlock.Text = "بلاک:";
            // 
            // cmbBlock
            // 
            this.cmbBlock.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBlock.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbBlock.HighlightMatches = false;
            this.cmbBlock.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbBlock.Name = "cmbBlock";
            this.cmbBlock.Size = new System.Drawing.Size(150, 25);
            // 
            // lblHome
            // 
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(34, 22);
            this.lblHome.Text = "واحد:";
            // 
            // cmbHome
            // 
            this.cmbHome.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbHome.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbHome.HighlightMatches = false;
            this.cmbHome.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbHome.Name = "cmbHome";
            this.cmbHome.Size = new System.Drawing.Size(170, 25);
            // 
            // lblPerson
            // 
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(45, 22);
            this.lblPerson.Text = "شخص:";
            // 
            // cmbPerson
            // 
            this.cmbPerson.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(170, 25);
            // 
            // lblPersonType
            // 
            this.lblPersonType.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.lblPersonType.Name = "lblPersonType";
            this.lblPersonType.Size = new System.Drawing.Size(64, 22);
            this.lblPersonType.Text = "نوع شخص:";
            // 
            // cmbPersonType
            // 
            this.cmbPersonType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPersonType.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbPersonType.Name = "cmbPersonType";
            this.cmbPersonType.Size = new System.Drawing.Size(150, 25);
            // 
            // PenaltyRewardReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1303, 402);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PenaltyRewardReportForm";
            this.Text = "گزارش پاداش و جریمه";
            this.Load += new System.EventHandler(this.PenaltyRewardReportForm_Load);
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
        private System.Windows.Forms.ToolStripLabel lblType;
        private System.Windows.Forms.ToolStripComboBox cmbType;
        private System.Windows.Forms.ToolStripLabel lblHome;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbHome;
        private System.Windows.Forms.ToolStripLabel lblPerson;
        private ValdaLor.Controls.EasyMultiColumnToolStripComboBox cmbPerson;
        private System.Windows.Forms.ToolStripLabel lblBlock;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbBlock;
        private System.Windows.Forms.ToolStripLabel lblPersonType;
        private System.Windows.Forms.ToolStripComboBox cmbPersonType;
    }
}
