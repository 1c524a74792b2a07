using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace GalsaVia.Report
{
    partial class TransferReportForm
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripLabel lblBank1;
        private EasyCompletionToolStripComboBox cmbBank1;
        private ToolStripLabel lblBank2;
        private EasyCompletionToolStripComboBox cmbBank2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferReportForm));
            this.toolStrip1 = new ToolStrip();
            this.lblBank1 = new ToolStripLabel();
            this.cmbBank1 = new EasyCompletionToolStripComboBox();
            this.lblBank2 = new ToolStripLabel();
            this.cmbBank2 = new EasyCompletionToolStripComboBox();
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
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.lblBank1, this.cmbBank1, this.lblBank2, this.cmbBank2 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(672, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // lblBank1
            // 
            this.lblBank1.Font = new Font("Tahoma", 9F);
            this.lblBank1.Name = "lblBank1";
            this.lblBank1.Text = "از بانک:";
            // 
            // cmbBank1
            // 
            this.cmbBank1.Font = new Font("Tahoma", 9F);
            this.cmbBank1.Name = "cmbBank1";
            this.cmbBank1.Size = new Size(150, 25);
            // 
            // lblBank2
            // 
            this.lblBank2.Font = new Font("Tahoma", 9F);
            this.lblBank2.Name = "lblBank2";
            this.lblBank2.Text = "به بانک:";
            // 
            // cmbBank2
            // 
            this.cmbBank2.Font = new Font("Tahoma", 9F);
            this.cmbBank2.Name = "cmbBank2";
            this.cmbBank2.Size = new Size(150, 25);
            // 
            // TransferReportForm
            // 
            this.ActivateEnable = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(896, 402);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TransferReportForm";
            this.Text = "گزارش انتقال وجه";
            this.Load += new System.EventHandler(this.TransferReportForm_Load);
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
