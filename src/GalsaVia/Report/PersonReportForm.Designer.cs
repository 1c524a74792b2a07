using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace GalsaVia.Report
{
    partial class PersonReportForm
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripLabel lblGroup;
        private EasyCompletionToolStripComboBox cmbGroup;
        private ToolStripLabel lblPersonType;
        private ToolStripComboBox cmbPersonType;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonReportForm));
            this.toolStrip1 = new ToolStrip();
            this.lblGroup = new ToolStripLabel();
            this.cmbGroup = new EasyCompletionToolStripComboBox();
            this.lblPersonType = new ToolStripLabel();
            this.cmbPersonType = new ToolStripComboBox();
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
            // chkListItems
            // 
            this.chkListItems.Size = new Size(220, 164);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Size = new Size(672, 25);
            // 
            // toolStrip1
            // 
            this.toolStrip1.CanOverflow = false;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.lblGroup, this.cmbGroup, this.lblPersonType, this.cmbPersonType });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(672, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // lblGroup
            // 
            this.lblGroup.Font = new Font("Tahoma", 9F);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "گروه:";
            // 
            // cmbGroup
            // 
            this.cmbGroup.Font = new Font("Tahoma", 9F);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new Size(150, 25);
            // 
            // lblPersonType
            // 
            this.lblPersonType.Font = new Font("Tahoma", 9F);
            this.lblPersonType.Name = "lblPersonType";
            this.lblPersonType.Text = "نوع شخص:";
            // 
            // cmbPersonType
            // 
            this.cmbPersonType.Font = new Font("Tahoma", 9F);
            this.cmbPersonType.Name = "cmbPersonType";
            this.cmbPersonType.Size = new Size(150, 25);
            this.cmbPersonType.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // PersonReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(896, 402);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PersonReportForm";
            this.Text = "گزارش اشخاص";
            this.Load += new System.EventHandler(this.PersonReportForm_Load);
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
