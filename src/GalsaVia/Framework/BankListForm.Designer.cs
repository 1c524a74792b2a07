using System.Windows.Forms;
namespace GalsaVia.Framework
{
    partial class BankListForm
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankListForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnDaneshAmuz = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnManage = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.UserName = new ValdaLor.Controls.OLVColumn();
            this.BankName = new ValdaLor.Controls.OLVColumn();
            this.Family = new ValdaLor.Controls.OLVColumn();
            this.Mali = new ValdaLor.Controls.OLVColumn();
            this.Address = new ValdaLor.Controls.OLVColumn();
            this.olvColumn1 = new ValdaLor.Controls.OLVColumn();
            this.Tozihat = new ValdaLor.Controls.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.icon = new ValdaLor.Controls.OLVColumn();
            this.IDColumn = new ValdaLor.Controls.OLVColumn();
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
            this.panel1.Size = new System.Drawing.Size(920, 69);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(5, 379);
            // 
            // listView1
            // 
            this.listView1.AllColumns.Add(this.IDColumn);
            this.listView1.AllColumns.Add(this.icon);
            this.listView1.AllColumns.Add(this.UserName);
            this.listView1.AllColumns.Add(this.BankName);
            this.listView1.AllColumns.Add(this.Family);
            this.listView1.AllColumns.Add(this.Mali);
            this.listView1.AllColumns.Add(this.Address);
            this.listView1.AllColumns.Add(this.olvColumn1);
            this.listView1.AllColumns.Add(this.Tozihat);
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.icon,
            this.UserName,
            this.BankName,
            this.Family,
            this.Mali,
            this.Address,
            this.olvColumn1,
            this.Tozihat});
            this.listView1.Location = new System.Drawing.Point(5, 94);
            this.listView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.listView1.Size = new System.Drawing.Size(920, 263);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.FormatRow += new System.EventHandler<ValdaLor.Controls.FormatRowEventArgs>(this.listView1_FormatRow);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("IRANSans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnCancel,
            this.btnCopy,
            this.toolStripSeparator3,
            this.btnManage,
            this.btnDaneshAmuz});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(920, 69);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::GalsaVia.Properties.Resources.FolderAdd_48;
            this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 66);
            this.btnAdd.Text = "جدید";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.ToolTipText = "ثبت بانک جدید (Ctrl+N)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::GalsaVia.Properties.Resources.FolderEdit_48;
            this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(52, 66);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.ToolTipText = "ویرایش بانک انتخاب شده (Ctrl+E)";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::GalsaVia.Properties.Resources.FolderDelete_48;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 66);
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "حذف بانک انتخاب شده (Ctrl+D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDaneshAmuz
            // 
            this.btnDaneshAmuz.Enabled = false;
            this.btnDaneshAmuz.Image = global::GalsaVia.Properties.Resources.FolderReport_48;
            this.btnDaneshAmuz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDaneshAmuz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDaneshAmuz.Name = "btnDaneshAmuz";
            this.btnDaneshAmuz.Size = new System.Drawing.Size(60, 66);
            this.btnDaneshAmuz.Text = "گردش حساب";
            this.btnDaneshAmuz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDaneshAmuz.ToolTipText = "گردش حساب بانک انتخاب شده (Ctrl+R)";
            this.btnDaneshAmuz.Click += new System.EventHandler(this.KardexMojoodi_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = global::GalsaVia.Properties.Resources.FolderCancel_48;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 66);
            this.btnCancel.Text = "فعال/غیرفعال";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.ToolTipText = "فعال یا غیرفعال کردن بانک (Ctrl+Y)";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 69);
            // 
            // btnManage
            // 
            this.btnManage.Enabled = false;
            this.btnManage.Image = global::GalsaVia.Properties.Resources.FolderStar_48;
            this.btnManage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnManage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnManage.Name = "btnManage";
            this.btnManage.Size = new System.Drawing.Size(101, 66);
            this.btnManage.Text = "بانک پیش فرض";
            this.btnManage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnManage.ToolTipText = "پیش فرض کردن بانک انتخاب شده (Ctrl+M)";
            this.btnManage.Click += new System.EventHandler(this.BtnAsli_OnClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Enabled = false;
            this.btnCopy.Image = global::GalsaVia.Properties.Resources.FolderCopy_48;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(52, 66);
            this.btnCopy.Text = "کپی";
            this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCopy.ToolTipText = "ثبت بانک جدید از روی بانک انتخاب شده (Ctrl+C)";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // UserName
            // 
            this.UserName.AspectName = "Name";
            this.UserName.Text = "نام بانک";
            this.UserName.Width = 150;
            // 
            // BankName
            // 
            this.BankName.AspectName = "FirstAmount";
            this.BankName.Tag = "Price";
            this.BankName.Text = "موجودی اولیه";
            this.BankName.Width = 150;
            // 
            // Family
            // 
            this.Family.AspectName = "Amount";
            this.Family.Tag = "Price";
            this.Family.Text = "موجودی";
            this.Family.Width = 150;
            // 
            // Mali
            // 
            this.Mali.AspectName = "No";
            this.Mali.Text = "شماره حساب";
            this.Mali.Width = 150;
            // 
            // Address
            // 
            this.Address.AspectName = "Cart";
            this.Address.Text = "شماره کارت";
            this.Address.Width = 150;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Shaba";
            this.olvColumn1.Text = "شماره شبا";
            this.olvColumn1.Width = 180;
            // 
            // Tozihat
            // 
            this.Tozihat.AspectName = "Desc";
            this.Tozihat.Text = "توضیحات";
            this.Tozihat.Width = 250;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // icon
            // 
            this.icon.Text = "";
            this.icon.Width = 30;
            // 
            // IDColumn
            // 
            this.IDColumn.AspectName = "ID";
            this.IDColumn.IsVisible = false;
            this.IDColumn.Text = "کد";
            // 
            // BankListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 379);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "BankListForm";
            this.Text = "بانکها";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BankListForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
