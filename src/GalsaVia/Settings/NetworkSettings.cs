/*
 * A WinForms settings panel for network mode. On a server machine it shows only the machine name
 * and software name. On a client it lets the user pick the folder that holds the server's Access
 * database. Init loads the stored mode and path from DBUtils and chooses which group box to show
 * from Spec.IsServer. btnCheck opens a Jet connection to test the folder, and btnSave writes the
 * choice to DBUtils and the local DBLocal table, then offers to restart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

using ValdaLor.Controls;
using ValdaLor.Code;

using GalsaVia.Data;
namespace ValdaLor.SettingsUC
{
	public class NetworkSettings : UserControl
	{
		private IContainer components;
		private GroupBox grpServer;
		private Label lblIP;
		private TextBox txtIP;
		private Button btnSave;
		private GroupBox grpClinet;
		private Label lbls;
		private TextBox txts;
		private CheckBox chkUse;
		private Button btnCheck;

		public NetworkSettings()
		{
			InitializeComponent();
		}
		/// <summary>
		/// متد مقدار دهی اولیه در زمان نمایش تنظیمات از حالت ذخیره شده در فایل تنظیمات
		/// </summary>
		public void Init()
		{
			chkUse.Checked = DBUtils.ServerMode;
			txts.Text = DBUtils.ServerPath;

			if (Spec.IsServer)
			{
				grpClinet.Visible = false;
				grpServer.Visible = true;
				// On a server the save button is both hidden and disabled, so nothing can be saved
				// from this panel there.
				btnSave.Enabled=btnSave.Visible=false;
			}
			else
			{
				grpClinet.Visible = true;
				grpServer.Visible = false;
				// The client box takes the hidden server box's position at (11, 3), so no empty
				// gap is left above it.
				grpClinet.Location = grpServer.Location;
			}

			txtIP.Text = "نام کامپیوتر: " + Environment.MachineName + "          "+Spec.SoftwareName;
		}
		/// <summary>
		/// ذخیره تنظیمات
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			DBUtils.ServerMode = chkUse.Checked;
			DBUtils.ServerPath = txts.Text.Trim();
			Utils.OpenConnectionLocal();
			// Single quotes are doubled so the path stays one SQL string literal. The update has
			// no where clause, so every DBLocal row gets the same values.
			DBUtils.ExExecLocalNonQueryCmd("update DBLocal set Path='" + txts.Text.Trim().Replace("'", "''") + "',Server=" + chkUse.Checked.ToString());

			Db.DbSoftLocal.Close();

			if (MessageBoxFa.Show("به منظور اعمال تغییرات نیاز به بازراه اندازی نرم افزار است." + "\n\n\n" + "آیا موافق هستید؟", "بازراه اندازی نرم افزار!!!", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
			{
				Utils.RestartApp();
				return;
			}

		}
		/// <summary>
		/// Test Connection
		/// </summary>
		private void btnCheck_Click(object sender, EventArgs e)
		{
			if (txts.Text.Trim() == "")
			{
				MessageBoxFa.Show("لطفا پوه محل قرار گیری پایگاه داده را تعیین کنید", "کاستی در تنظیمات!!!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}

			// The folder text is joined directly to the database name, so it must end with a
			// separator: "C:\Data\" becomes "C:\Data\" + name + ".mdb".
			if (!System.IO.File.Exists(txts.Text.Trim() + Spec.DBNameServer + ".mdb"))
			{
				MessageBoxFa.Show("در مسیر تعیین شده فایل پایگاه داده شرکت موجود نیست", "کاستی در تنظیمات!!!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}


			OleDbConnection cn = new OleDbConnection("provider=microsoft.jet.oledb.4.0;data source=" + txts.Text.Trim() + Spec.DBNameServer + ".mdb;Jet OLEDB:Database Password=" + Spec.DBPassServer);

			try
			{
				cn.Open();
				cn.Close();
				MessageBoxFa.Show("اتصال به فایل یافت شده در مسیر تعیین شده با موفقیت برقرار شد." + "\n\n\n" + "<<ذخیره تنظیمات نیز فراموش نشود>>", "موفقیت امیز!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			catch
			{
				// Closing a connection that never opened is allowed by OleDbConnection.
				cn.Close();
				MessageBoxFa.Show("اتصال به فایل تعیین شده میسر نشد!", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
		}
		/// <summary>
		/// Select Text IP
		/// </summary>
		private void txtIP_Click(object sender, EventArgs e)
		{
			// The field is read-only, so one click selects its whole text for copying.
			txtIP.SelectAll();
		}


		#region Components_Code
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.grpServer = new System.Windows.Forms.GroupBox();
			this.lblIP = new System.Windows.Forms.Label();
			this.txtIP = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.grpClinet = new System.Windows.Forms.GroupBox();
			this.btnCheck = new System.Windows.Forms.Button();
			this.chkUse = new System.Windows.Forms.CheckBox();
			this.lbls = new System.Windows.Forms.Label();
			this.txts = new System.Windows.Forms.TextBox();
			this.grpServer.SuspendLayout();
			this.grpClinet.SuspendLayout();
			this.SuspendLayout();
			this.grpServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpServer.Controls.Add(this.lblIP);
			this.grpServer.Controls.Add(this.txtIP);
			this.grpServer.Location = new System.Drawing.Point(11, 3);
			this.grpServer.Name = "grpServer";
			this.grpServer.Size = new System.Drawing.Size(428, 110);
			this.grpServer.TabIndex = 0;
			this.grpServer.TabStop = false;
			this.grpServer.Text = "تنظیمات سرور شبکه";
			this.lblIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblIP.AutoSize = true;
			this.lblIP.Location = new System.Drawing.Point(188, 28);
			this.lblIP.Name = "lblIP";
			this.lblIP.Size = new System.Drawing.Size(225, 13);
			this.lblIP.TabIndex = 14;
			this.lblIP.Text = "نشانی IP خود را بر روی سایر رایانه ها درج نمایید";
			this.txtIP.AccessibleName = "";
			this.txtIP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtIP.BackColor = System.Drawing.SystemColors.Info;
			this.txtIP.Location = new System.Drawing.Point(20, 54);
			this.txtIP.Name = "txtIP";
			this.txtIP.ReadOnly = true;
			this.txtIP.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtIP.Size = new System.Drawing.Size(390, 21);
			this.txtIP.TabIndex = 0;
			this.txtIP.Click += new System.EventHandler(this.txtIP_Click);
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.Location = new System.Drawing.Point(3, 302);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(120, 37);
			this.btnSave.TabIndex = 18;
			this.btnSave.Text = "ذخیره تنظیمات";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.grpClinet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpClinet.Controls.Add(this.btnCheck);
			this.grpClinet.Controls.Add(this.chkUse);
			this.grpClinet.Controls.Add(this.lbls);
			this.grpClinet.Controls.Add(this.txts);
			this.grpClinet.Location = new System.Drawing.Point(11, 119);
			this.grpClinet.Name = "grpClinet";
			this.grpClinet.Size = new System.Drawing.Size(428, 177);
			this.grpClinet.TabIndex = 1;
			this.grpClinet.TabStop = false;
			this.grpClinet.Text = "تنظیمات کاربر شبکه";
			this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCheck.Location = new System.Drawing.Point(290, 122);
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.Size = new System.Drawing.Size(120, 37);
			this.btnCheck.TabIndex = 19;
			this.btnCheck.Text = "بررسی فایل تعیین شده";
			this.btnCheck.UseVisualStyleBackColor = true;
			this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
			this.chkUse.AutoSize = true;
			this.chkUse.Location = new System.Drawing.Point(226, 32);
			this.chkUse.Name = "chkUse";
			this.chkUse.Size = new System.Drawing.Size(184, 17);
			this.chkUse.TabIndex = 0;
			this.chkUse.Text = "فعال نمودن از شبکه محلی LAN";
			this.chkUse.UseVisualStyleBackColor = true;
			this.lbls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lbls.AutoSize = true;
			this.lbls.Location = new System.Drawing.Point(262, 63);
			this.lbls.Name = "lbls";
			this.lbls.Size = new System.Drawing.Size(151, 13);
			this.lbls.TabIndex = 14;
			this.lbls.Text = "پوشه قرار گیری پایگاه داده سرور؟";
			this.txts.AccessibleName = "";
			this.txts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txts.BackColor = System.Drawing.Color.White;
			this.txts.Location = new System.Drawing.Point(20, 90);
			this.txts.Name = "txts";
			this.txts.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txts.Size = new System.Drawing.Size(390, 21);
			this.txts.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.grpClinet);
			this.Controls.Add(this.grpServer);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "NetworkSettings";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(449, 342);
			this.grpServer.ResumeLayout(false);
			this.grpServer.PerformLayout();
			this.grpClinet.ResumeLayout(false);
			this.grpClinet.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
