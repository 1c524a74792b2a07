using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace GalsaVia.Report
{
    partial class ReminderReportForm
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStripLabel toolStripLabel1;
        private EasyCompletionToolStripComboBox cmbPerson;
        private ToolStrip toolStrip1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReminderReportForm));
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.cmbPerson = new EasyCompletionToolStripComboBox();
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
            this.splitContainer1.Size = new Size(896, 402);
            // 
            // chkListOperations
            // 
            this.chkListOperations.Size = new Size(214, 68);
            // 
            // chkListItems
            // 
            this.chkListItems.Size = new Size(220, 116);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Size = new Size(672, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.cmbPerson});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(672, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new Font("Tahoma", 9F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(71, 22);
            this.toolStripLabel1.Text = "Person:";
            // 
            // cmbPerson
            // 
            this.cmbPerson.DropDownHeight = 300;
            this.cmbPerson.FlatStyle = FlatStyle.Standard;
            this.cmbPerson.Font = new Font("Tahoma", 9F);
            this.cmbPerson.HighlightMatches = false;
            this.cmbPerson.IntegralHeight = false;
            this.cmbPerson.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new Size(170, 25);
            // 
            // ReminderReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(896, 402);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReminderReportForm";
            this.Text = "Reminder report";
            this.Load += new System.EventHandler(this.ReminderReportForm_Load);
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
}
