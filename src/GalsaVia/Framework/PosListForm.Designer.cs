using System.Windows.Forms;
namespace GalsaVia.Framework
{
    partial class PosListForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static ToolStripButton NewButton(string name, string text, System.Drawing.Image image, bool enabled)
        {
            return new ToolStripButton
            {
                Name = name, Text = text, Image = image, Enabled = enabled,
                ImageScaling = ToolStripItemImageScaling.None, ImageTransparentColor = System.Drawing.Color.Magenta,
                TextImageRelation = TextImageRelation.ImageAboveText, Size = new System.Drawing.Size(60, 66)
            };
        }

        private static ValdaLor.Controls.OLVColumn NewColumn(string aspect, string text, int width)
        {
            return new ValdaLor.Controls.OLVColumn { AspectName = aspect, Text = text, Width = width };
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PosListForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = NewButton("btnAdd", "جدید", global::GalsaVia.Properties.Resources.FolderAdd_48, true);
            this.btnEdit = NewButton("btnEdit", "ویرایش", global::GalsaVia.Properties.Resources.FolderEdit_48, false);
            this.btnDelete = NewButton("btnDelete", "حذف", global::GalsaVia.Properties.Resources.FolderDelete_48, false);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDefault = NewButton("btnDefault", "پیش فرض", global::GalsaVia.Properties.Resources.FolderStar_48, false);
            this.btnStatus = NewButton("btnStatus", "فعال / غیرفعال", global::GalsaVia.Properties.Resources.FolderCancel_48, false);
            this.NameColumn = NewColumn("Name", "نام دستگاه", 150);
            this.DeviceColumn = NewColumn("DeviceID", "نوع دستگاه", 140);
            this.ConnectionColumn = NewColumn("ConType", "نوع اتصال", 120);
            this.IPColumn = NewColumn("IP", "آدرس IP", 140);
            this.ComColumn = NewColumn("Com", "پورت", 70);
            this.TerminalColumn = NewColumn("Terminal", "شماره پایانه", 110);
            this.DefaultColumn = NewColumn("Default", "پیش فرض", 70);
            this.StatusColumn = NewColumn("Status", "فعال", 60);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Location = new System.Drawing.Point(5, 0);
            this.panel1.Size = new System.Drawing.Size(920, 69);
            // 
            // listView1
            // 
            ValdaLor.Controls.OLVColumn[] columns = { this.NameColumn, this.DeviceColumn, this.ConnectionColumn, this.IPColumn,
                this.ComColumn, this.TerminalColumn, this.DefaultColumn, this.StatusColumn };
            this.listView1.AllColumns.AddRange(columns);
            this.listView1.Columns.AddRange(columns);
            this.listView1.Location = new System.Drawing.Point(5, 94);
            this.listView1.Size = new System.Drawing.Size(920, 263);
            this.listView1.FormatRow += new System.EventHandler<ValdaLor.Controls.FormatRowEventArgs>(this.listView1_FormatRow);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.btnAdd, this.btnEdit, this.btnDelete, this.toolStripSeparator1, this.btnDefault, this.btnStatus });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(920, 69);
            this.toolStrip1.TabIndex = 0;
            this.btnAdd.ToolTipText = "ثبت دستگاه پوز جدید (Ctrl+N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDefault.ToolTipText = "دستگاه پیش فرض دریافت ها";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // PosListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 379);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PosListForm";
            this.Text = "دستگاه های پوز";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PosListForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ToolStrip toolStrip1;
        private ToolStripButton btnAdd;
        private ToolStripButton btnEdit;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnDefault;
        private ToolStripButton btnStatus;
        private ValdaLor.Controls.OLVColumn NameColumn;
        private ValdaLor.Controls.OLVColumn DeviceColumn;
        private ValdaLor.Controls.OLVColumn ConnectionColumn;
        private ValdaLor.Controls.OLVColumn IPColumn;
        private ValdaLor.Controls.OLVColumn ComColumn;
        private ValdaLor.Controls.OLVColumn TerminalColumn;
        private ValdaLor.Controls.OLVColumn DefaultColumn;
        private ValdaLor.Controls.OLVColumn StatusColumn;
    }
}
