/*
 * Shows log entries as an HTML report in an embedded browser, filtered by a date range and
 * optionally by one user. Controls such as the date pickers, column checklist, sort choice and the
 * header and data lists are used here but declared in ReportForm. FillFilters loads the user
 * combo, the Load handler sets a one-month default range and runs the first report, and the Report
 * button runs it again. ReportNow returns early if BeginReport returns false; otherwise it turns
 * each entry into a row holding only the checked columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Code;
using GalsaVia.Helpers;
using PersianFormatting;

namespace GalsaVia.Report
{
    public class LogReportForm : ReportForm
    {
        /// <summary>
        /// Index 0 holds the "All" entry with ID -1, so each combo index maps straight to the same
        /// position in this list.
        /// </summary>
        List<User> _users;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private EasyCompletionToolStripComboBox comboUsers;

        public LogReportForm()
        {
            InitializeComponent();
            FillCheckedList(this.Text, Log.SortItems, 0, false, 2, true);
            Init(this);
        }

        private void LogReportForm_Load(object sender, EventArgs e)
        {
            faDateFrom.Value = DateTime.Today.AddMonths(-1);
            faDateTo.Value = DateTime.Today;
            ReportNow();
        }

        protected override void FillFilters()
        {
            _users = new List<User>();
            _users.Add(new User(-1, Language.Translate("All")));
            _users.AddRange(User.GetList());
            FormHelper.FillCompletionToolStripComboBox(_users, ref comboUsers);
            comboUsers.SelectedIndex = 0;
        }
        protected override void btnReport_Click(object sender, EventArgs e)
        {
            ReportNow();
        }

        string GetDescription()
        {
            string Filter1 = "";
            // Index 0 is "All", so only picking a real user adds a user part to the description.
            if (comboUsers.SelectedIndex > 0)
            {
                Filter1 += "; " + Language.Translate("User") + ": " + _users[comboUsers.SelectedIndex].Name;
            }
            string des = Language.Translate("Filtration") + ": " + Filter1;
            if (faDateFrom.Value.HasValue)
            {
                des += "; " + Language.Translate("From") + ": " + PersianFormatter.LocalizeDateTime(faDateFrom.Value.Value);
            }
            if (faDateTo.Value.HasValue)
            {
                des += "; " + Language.Translate("To") + ": " + PersianFormatter.LocalizeDateTime(faDateTo.Value.Value);
            }
            return des;
        }

        void ReportNow()
        {
            if (!BeginReport())
                return;
            // Null means no user filter; either date may also be null and is passed through
            // unchanged.
            int? myUserID = null;
            if (comboUsers.SelectedIndex >= 1)
            {
                myUserID = _users[comboUsers.SelectedIndex].ID;
            }
            var _items = Log.GetList(SelectedSort1.DBName, Asc1, faDateFrom.Value, faDateTo.Value, myUserID);

            // A 1-based row counter for display, not the log entry's own ID.
            int myID = 0;
            foreach (var item in _items)
            {
                myID++;
                // The cell order must match the column order in the checklist, because checklist
                // item i selects Arr[i].
                string[] Arr = new string[] { 
					myID.ToString(), 
					PersianFormatter.LocalizeDateTime(item.DateAndTime), 
                    item.Name, 
					item.UserName,
                    item.Desc
					};

                // j counts the checked columns, so the checked cells end up packed in order; with
                // items 0, 2 and 4 checked, a is {row number, name, description}.
                int j = 0;
                string[] a = new string[HeadersExcel.Count];
                for (int i = 0; i < chkListItems.Items.Count; i++)
                {
                    if (chkListItems.GetItemChecked(i))
                    {
                        a[j] = Arr[i];
                        j++;
                    }
                }
                DataExcel.Add(a);
            }

            webBrowser1.DocumentText = HtmlReport.CreateReport(
                GetDescription(),
                HeadersExcel,
                DataExcel,
                null,
                A4);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.comboUsers = new EasyCompletionToolStripComboBox();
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
            this.splitContainer1.Margin = new Padding(4, 5, 4, 5);
            this.splitContainer1.Size = new Size(882, 450);
            this.splitContainer1.SplitterWidth = 6;
            // 
            // groupOperations
            // 
            this.groupOperations.Margin = new Padding(2);
            this.groupOperations.Padding = new Padding(2);
            // 
            // chkListOperations
            // 
            this.chkListOperations.Location = new Point(2, 16);
            this.chkListOperations.Margin = new Padding(4, 5, 4, 5);
            this.chkListOperations.Size = new Size(216, 68);
            // 
            // chkListItems
            // 
            this.chkListItems.Margin = new Padding(6, 8, 6, 8);
            this.chkListItems.Size = new Size(220, 180);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Size = new Size(656, 26);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new Size(24, 24);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.comboUsers});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new Size(656, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(51, 22);
            this.toolStripLabel1.Text = "User:";
            // 
            // comboUsers
            // 
            this.comboUsers.DropDownWidth = 121;
            this.comboUsers.FlatStyle = FlatStyle.Standard;
            this.comboUsers.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboUsers.HighlightMatches = false;
            this.comboUsers.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.comboUsers.Name = "comboUsers";
            this.comboUsers.Size = new Size(150, 25);
            // 
            // LogReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(882, 450);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "LogReportForm";
            this.Text = "Log Report";
            this.Load += new EventHandler(this.LogReportForm_Load);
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
