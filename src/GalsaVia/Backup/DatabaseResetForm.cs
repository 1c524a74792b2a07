/*
 * A Windows Forms dialog that deletes groups of database tables at three nested levels, each
 * started by its own button. Every reset handler asks a yes/no question, sets DBUtils.Operation to
 * a level-specific value, runs its reset routine, shows a success message, tries a backup while
 * ignoring any exception, and then restarts the application. The routines build on each other:
 * ClearOthers empties transaction-style tables, SaveFactor_Reset calls it before clearing charge
 * tables, and Users_Reset calls both before clearing people, cars and groups. Each routine opens
 * the connection itself and closes Db.DbSoft before returning, which lets them be chained.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

using GalsaVia.Data;
namespace GalsaVia.Backup {
    public class DatabaseResetForm : LocalForm {
        private IContainer components;

        private GroupBox gbCaption;
        private Button btnClose;
        private Label lbl_Reset_LastInvoicNo_Desc;
        private Button btnReset_LastInvoicNo;
        private Button btnReset_Users;
        private Label lbl_Reset_SaveFactor_Desc;
        private Label label3;
        private Button btnReset_SaveFactor;
        private Label lbl_Reset_SaveFactor_Caption;
        private Label label1;
        private Label label2;

        public DatabaseResetForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the Cancel result before closing; btnClose is also the form's CancelButton, so
        /// Escape takes the same path.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Nothing runs unless the answer is Yes; otherwise the form stays open and the database is
        /// untouched.
        /// </summary>
        private void btnReset_SaveFactor_Click(object sender, EventArgs e) {
            if (MessageBoxFa.Show("آیا از این کار مطمئنید ؟", "خطر...!!!", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes) {
                DBUtils.Operation = DBUtils.OperationType._006_Reset_SaveFactor;
                SaveFactor_Reset();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازنشانی شد.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                try {
                    DBUtils.RunBackup();
                } catch {

                }
                Utils.RestartApp();
            }
        }

        private void btnReset_LastInvoicNo_Click(object sender, EventArgs e) {
            if (MessageBoxFa.Show("آیا از این کار مطمئنید ؟", "خطر...!!!", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes) {
                // Runs only ClearOthers, the narrowest of the three resets, under operation value
                // _005_Reset_Others.
                DBUtils.Operation = DBUtils.OperationType._005_Reset_Others;
                ClearOthers();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازنشانی شد.", "");
                try {
                    DBUtils.RunBackup();
                } catch {

                }
                Utils.RestartApp();
            }
        }

        private void btnReset_Users_Click(object sender, EventArgs e) {
            if (MessageBoxFa.Show("آیا از این کار مطمئنید ؟", "خطر...!!!", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes) {
                DBUtils.Operation = DBUtils.OperationType._007_Reset_Users;
                Users_Reset();
                MessageBoxFa.Show("پایگاه داده با موفقیت بازنشانی شد.", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                try {
                    DBUtils.RunBackup();
                } catch {

                }
                Utils.RestartApp();
            }
        }

        /// <summary>
        /// Deletes every row from nine tables, then inserts one Bank row with id 0, so Bank is not
        /// left empty after any reset level. The connection is opened through Utils and closed
        /// through Db.DbSoft.
        /// </summary>
        private void ClearOthers() {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd("DELETE FROM Incident");
            DBUtils.ExExecNonQueryCmd("DELETE FROM StopRecord");
            DBUtils.ExExecNonQueryCmd("DELETE FROM Sale");
            DBUtils.ExExecNonQueryCmd("DELETE FROM HardwareAccessLog");
            DBUtils.ExExecNonQueryCmd("DELETE FROM AccessControl");
            DBUtils.ExExecNonQueryCmd("DELETE FROM EzPark_Transaction");
            DBUtils.ExExecNonQueryCmd("DELETE FROM EasyPay_Transaction");
            DBUtils.ExExecNonQueryCmd("DELETE FROM PaymentDocument");
            DBUtils.ExExecNonQueryCmd("DELETE FROM Bank");
            Bank.InsertPartial(new Bank(0, "نقدی"));
            Db.DbSoft.Close();
        }

        private void SaveFactor_Reset() {
            ClearOthers();
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd("DELETE FROM Factor");
            DBUtils.ExExecNonQueryCmd("DELETE FROM PersonCharge");
            DBUtils.ExExecNonQueryCmd("DELETE FROM CostCharge");
            DBUtils.ExExecNonQueryCmd("DELETE FROM FactorLog");
            DBUtils.ExExecNonQueryCmd("DELETE FROM CarCharge");
            if (Spec.Software == Constants.Softwares.Charge)
                DBUtils.ExExecNonQueryCmd("DELETE FROM Reservation");
            Db.DbSoft.Close();

            // Runs after the connection is closed, so the seeding goes through
            // CostTypeCharge.Insert rather than this method's connection.
            CostTypeCharge_Reset();
        }

        /// <summary>
        /// Inserts four cost types with ids 2 to 5. Ids 2 to 4 weight only CoefConst (1) and share
        /// the same For, Included and DividedBY strings; id 5 weights only CoefParking (1) and has
        /// an empty DividedBY.
        /// </summary>
        private void CostTypeCharge_Reset() {
            CostTypeCharge.Insert(new CostTypeCharge(2, "هزینه نگهداری") {
                For = "ساعتی",
                Included = "برای کولرپایه",
                DividedBY = "ساعت",
                CoefConst = 1,
                CoefPeople = 0,
                CoefArea = 0,
                CoefParking = 0
            });
            CostTypeCharge.Insert(new CostTypeCharge(3, "هزینه سیستم دودپیماریاب") {
                For = "ساعتی",
                Included = "برای کولرپایه",
                DividedBY = "ساعت",
                CoefConst = 1,
                CoefPeople = 0,
                CoefArea = 0,
                CoefParking = 0
            });
            CostTypeCharge.Insert(new CostTypeCharge(4, "هزینه نزدیکی به کولرپایه") {
                For = "ساعتی",
                Included = "برای کولرپایه",
                DividedBY = "ساعت",
                CoefConst = 1,
                CoefPeople = 0,
                CoefArea = 0,
                CoefParking = 0
            });
            CostTypeCharge.Insert(new CostTypeCharge(5, "هزینه مبنا برای خودروهای خارج از شهر") {
                For = "جای پارک",
                Included = "برای خودروهای خارج از شهر",
                DividedBY = "",
                CoefConst = 0,
                CoefPeople = 0,
                CoefArea = 0,
                CoefParking = 1
            });
        }

        /// <summary>
        /// The broadest reset: the two narrower routines run first, then six more tables are
        /// cleared and one PersonGroup with id 1 is inserted so the group table is not left empty.
        /// </summary>
        private void Users_Reset() {
            ClearOthers();
            SaveFactor_Reset();
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd("DELETE FROM PersonGroup");
            DBUtils.ExExecNonQueryCmd("DELETE FROM credit");
            DBUtils.ExExecNonQueryCmd("DELETE FROM Organization");
            DBUtils.ExExecNonQueryCmd("DELETE FROM CAR");
            DBUtils.ExExecNonQueryCmd("DELETE FROM Person");
            DBUtils.ExExecNonQueryCmd("DELETE FROM GPColItem");
            PersonGroup.InsertPartial(new PersonGroup(1, "تست"));
            Db.DbSoft.Close();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out three button/description rows inside gbCaption at y 67, 115 and 163, separated
        /// by 3-pixel silver labels (label1, label3) used as rules, with a bold dark-red warning
        /// label on top.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(DatabaseResetForm));
            btnClose = new Button();
            gbCaption = new GroupBox();
            btnReset_LastInvoicNo = new Button();
            lbl_Reset_LastInvoicNo_Desc = new Label();
            label3 = new Label();
            btnReset_SaveFactor = new Button();
            lbl_Reset_SaveFactor_Desc = new Label();
            label1 = new Label();
            label2 = new Label();
            btnReset_Users = new Button();
            lbl_Reset_SaveFactor_Caption = new Label();
            this.gbCaption.SuspendLayout();
            SuspendLayout();
            btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(434, 226);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "بازگشت";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            gbCaption.Controls.Add(this.btnReset_LastInvoicNo);
            gbCaption.Controls.Add(this.lbl_Reset_LastInvoicNo_Desc);
            gbCaption.Controls.Add(this.label3);
            gbCaption.Controls.Add(this.btnReset_SaveFactor);
            gbCaption.Controls.Add(this.lbl_Reset_SaveFactor_Desc);
            gbCaption.Controls.Add(this.label1);
            gbCaption.Controls.Add(this.label2);
            gbCaption.Controls.Add(this.btnReset_Users);
            gbCaption.Controls.Add(this.lbl_Reset_SaveFactor_Caption);
            gbCaption.Location = new System.Drawing.Point(12, 12);
            gbCaption.Name = "gbCaption";
            gbCaption.Size = new System.Drawing.Size(497, 209);
            gbCaption.TabIndex = 1;
            gbCaption.TabStop = false;
            gbCaption.Text = "لطفا نوع پاک سازی پشتیبان مورد نظر خود را انتخاب کنید.";
            btnReset_LastInvoicNo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnReset_LastInvoicNo.Location = new System.Drawing.Point(345, 163);
            btnReset_LastInvoicNo.Name = "btnReset_Users";
            btnReset_LastInvoicNo.Size = new System.Drawing.Size(143, 35);
            btnReset_LastInvoicNo.TabIndex = 3;
            btnReset_LastInvoicNo.Text = "بازنشانی شماره آخرین صورتحساب";
            btnReset_LastInvoicNo.UseVisualStyleBackColor = true;
            btnReset_LastInvoicNo.Click += new EventHandler(btnReset_LastInvoicNo_Click);
            lbl_Reset_LastInvoicNo_Desc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            lbl_Reset_LastInvoicNo_Desc.Location = new System.Drawing.Point(14, 163);
            lbl_Reset_LastInvoicNo_Desc.Name = "lbl_Reset_Password";
            lbl_Reset_LastInvoicNo_Desc.Size = new System.Drawing.Size(323, 35);
            lbl_Reset_LastInvoicNo_Desc.TabIndex = 15;
            lbl_Reset_LastInvoicNo_Desc.Text = "تراکنش صورتحسابهای موجود به نمونه باز می گردند";
            lbl_Reset_LastInvoicNo_Desc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            label3.BackColor = System.Drawing.Color.Silver;
            label3.Location = new System.Drawing.Point(6, 155);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(485, 3);
            label3.TabIndex = 14;
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnReset_SaveFactor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnReset_SaveFactor.Location = new System.Drawing.Point(345, 67);
            btnReset_SaveFactor.Name = "btnReset_Users";
            btnReset_SaveFactor.Size = new System.Drawing.Size(143, 35);
            btnReset_SaveFactor.TabIndex = 1;
            btnReset_SaveFactor.Text = "بازنشانی صورتحسابها و رکوردهای شمارشی ";
            btnReset_SaveFactor.UseVisualStyleBackColor = true;
            btnReset_SaveFactor.Click += new EventHandler(btnReset_SaveFactor_Click);
            lbl_Reset_SaveFactor_Desc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            lbl_Reset_SaveFactor_Desc.Location = new System.Drawing.Point(14, 67);
            lbl_Reset_SaveFactor_Desc.Name = "lbl_Reset_Password";
            lbl_Reset_SaveFactor_Desc.Size = new System.Drawing.Size(323, 35);
            lbl_Reset_SaveFactor_Desc.TabIndex = 12;
            lbl_Reset_SaveFactor_Desc.Text = "تمامی صورتحسابها و بار وسایل نقلیه و شخصها حذف می شوند و ضرایب صورتحسابها به ضرایب نمونه باز می گردند";
            lbl_Reset_SaveFactor_Desc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            label1.BackColor = System.Drawing.Color.Silver;
            label1.Location = new System.Drawing.Point(6, 107);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(485, 3);
            label1.TabIndex = 11;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.DarkRed;
            label2.Location = new System.Drawing.Point(6, 26);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(443, 22);
            label2.TabIndex = 10;
            label2.Text = "هشدار: بازنشانی ها غیر قابل بازگشت می باشند و باید با احتیاط انجام شوند";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnReset_Users.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnReset_Users.Location = new System.Drawing.Point(345, 115);
            btnReset_Users.Name = "btnReset_Users";
            btnReset_Users.Size = new System.Drawing.Size(143, 35);
            btnReset_Users.TabIndex = 2;
            btnReset_Users.Text = "بازنشانی شماره صورتحسابها و دارایی شخصها";
            btnReset_Users.UseVisualStyleBackColor = true;
            btnReset_Users.Click += new EventHandler(btnReset_Users_Click);
            lbl_Reset_SaveFactor_Caption.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            lbl_Reset_SaveFactor_Caption.Location = new System.Drawing.Point(14, 115);
            lbl_Reset_SaveFactor_Caption.Name = "lbl_Reset_UserName";
            lbl_Reset_SaveFactor_Caption.Size = new System.Drawing.Size(323, 35);
            lbl_Reset_SaveFactor_Caption.TabIndex = 0;
            lbl_Reset_SaveFactor_Caption.Text = "تمامی صورتحسابها و بار وسایل نقلیه و شخصها حذف می شوند";
            lbl_Reset_SaveFactor_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(521, 261);
            Controls.Add(btnClose);
            Controls.Add(gbCaption);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 300);
            Name = "DatabaseResetForm";
            Text = "بازنشانی پایگاه داده";
            this.gbCaption.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
