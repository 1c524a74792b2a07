namespace GalsaVia.Tools
{
    partial class ReminderListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReminderListForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSeen = new System.Windows.Forms.ToolStripButton();
            this.colDate = new ValdaLor.Controls.OLVColumn();
            this.colName = new ValdaLor.Controls.OLVColumn();
            this.colPerson = new ValdaLor.Controls.OLVColumn();
            this.colNumber = new ValdaLor.Controls.OLVColumn();
            this.colStatus = new ValdaLor.Controls.OLVColumn();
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
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Size = new System.Drawing.Size(900, 69);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(5, 379);
            // 
            // listView1
            // 
            this.listView1.AllColumns.Add(this.colDate);
            this.listView1.AllColumns.Add(this.colName);
            this.listView1.AllColumns.Add(this.colPerson);
            this.listView1.AllColumns.Add(this.colNumber);
            this.listView1.AllColumns.Add(this.colStatus);
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDate,
            this.colName,
            this.colPerson,
            this.colNumber,
            this.colStatus});
            this.listView1.Size = new System.Drawing.Size(900, 263);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnCopy,
            this.toolStripSeparator1,
            this.btnSeen});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(900, 69);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::GalsaVia.Properties.Resources.NoticAdd_48;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 66);
            this.btnAdd.Text = "جدید";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "ثبت یادآوری جدید (Ctrl+N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::GalsaVia.Properties.Resources.NoticEdit_48;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 66);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "ویرایش یادآوری انتخاب شده (Ctrl+E)";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::GalsaVia.Properties.Resources.NoticDelete_48;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 66);
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "حذف یادآوری انتخاب شده (Ctrl+D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = global::GalsaVia.Properties.Resources.NoticCopy_48;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(52, 66);
            this.btnCopy.Text = "کپی";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.ToolTipText = "ثبت یادآوری جدید از روی مورد انتخاب شده (Ctrl+C)";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 69);
            // 
            // btnSeen
            // 
            this.btnSeen.Enabled = false;
            this.btnSeen.Image = global::GalsaVia.Properties.Resources.FolderGreen_48;
            this.btnSeen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSeen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSeen.Name = "btnSeen";
            this.btnSeen.Size = new System.Drawing.Size(59, 66);
            this.btnSeen.Text = "دیده شد";
            this.btnSeen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSeen.ToolTipText = "یادآوری انتخاب شده دیده شد (Ctrl+Y)";
            this.btnSeen.Click += new System.EventHandler(this.btnSeen_Click);
            // 
            // colDate
            // 
            this.colDate.AspectName = "Date";
            this.colDate.Text = "تاریخ";
            this.colDate.Width = 90;
            // 
            // colName
            // 
            this.colName.AspectName = "Name";
            this.colName.Text = "متن";
            this.colName.Width = 250;
            // 
            // colPerson
            // 
            this.colPerson.AspectName = "PersonInfo.Name";
            this.colPerson.Text = "شخص";
            this.colPerson.Width = 150;
            // 
            // colNumber
            // 
            this.colNumber.AspectName = "Number";
            this.colNumber.Text = "زمان بندی";
            this.colNumber.Width = 80;
            // 
            // colStatus
            // 
            this.colStatus.AspectName = "Status";
            this.colStatus.Text = "دیده شده";
            this.colStatus.Width = 70;
            // 
            // ReminderListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 379);
            this.DisplayDate = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReminderListForm";
            this.Text = "یادآوری ها";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnSeen;
        private ValdaLor.Controls.OLVColumn colDate;
        private ValdaLor.Controls.OLVColumn colName;
        private ValdaLor.Controls.OLVColumn colPerson;
        private ValdaLor.Controls.OLVColumn colNumber;
        private ValdaLor.Controls.OLVColumn colStatus;
    }
}
