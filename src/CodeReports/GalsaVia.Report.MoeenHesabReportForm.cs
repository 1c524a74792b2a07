/*
 * Shows the entries of one selected bank account, or of all accounts, for a date range. It renders
 * them as an HTML table in the form's web browser and also collects the checked column values into
 * DataExcel. FillFilters loads the banks into cmbBank. The Load handler sets the default type and
 * interval, and it runs ShowReport at once when the constructor got a non-negative ID. ShowReport
 * builds the rows in this order: title, an optional opening-balance row, the header row, one row
 * per entry, and a totals row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using GalsaVia;
using PersianFormatting;
using GalsaVia.Helpers;

namespace GalsaVia.Report
{
	public class MoeenHesabReportForm : ReportForm
	{
		/// <summary>
		/// Loaded by FillFilters. cmbBank's SelectedIndex is used directly as an index into this
		/// list, so both must keep the same order.
		/// </summary>
		private List<Bank> banks;

		/// <summary>
		/// A value of 0 or more makes the Load handler preselect that account and show the report
		/// immediately.
		/// </summary>
		private int personID;

		private System.ComponentModel.IContainer components = null;

		private ToolStripLabel toolStripLabel1;

		private EasyCompletionToolStripComboBox cmbBank;

		private ToolStripComboBox tscmbType;

		private ToolStrip toolStrip1;

		public MoeenHesabReportForm(int personID)
		{
			InitializeComponent();
			this.personID = personID;
			this.btnCollapse.Visible = false;
			FillCheckedList(this.Text, MoeenHesab.SortItems, 1, false, 0, true);
			base.Init(this);
		}
		private void EasyComboBoxCustomer_Load(object sender, EventArgs e)
		{
			this.tscmbType.Items.AddRange(new object[]
			{
				"جمعی",
				"تفصیلی"
			});
			this.tscmbType.SelectedIndex = 1;
			this.cmbInterval.SelectedIndex = 7;
			if (this.personID >= 0)
			{
				// This relies on FillFilters having already filled banks before the form's Load
				// event runs.
				this.cmbBank.SelectedIndex = FormHelper.IndexOfId(this.personID, this.banks.ToArray());
				this.ShowReport();
			}
		}
		protected override void FillFilters()
		{
			this.banks = Bank.GetList();
			FormHelper.FillCompletionToolStripComboBox<Bank>(this.banks, ref this.cmbBank);
		}
		protected override void btnReport_Click(object sender, EventArgs e)
		{
			this.ShowReport();
		}
		private string BuildTitle()
		{
			// The account name is added only when one is selected, and each date only when it has
			// a value.
			string text = (this.cmbBank.SelectedIndex < 0) ? "" : ("<br><br>" + this.banks[this.cmbBank.SelectedIndex].Name);
			string text2 = "<font size=+1>حسابھای "  + text;
			if (this.faDateFrom.Value.HasValue)
			{
				text2 = text2 + "<br><br>از تاریخ:  " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(this.faDateFrom.Value.Value));
			}
			if (this.faDateTo.Value.HasValue)
			{
				text2 = text2 + "     تا تاریخ:  " + PersianFormatter.ToPersianDigits(PersianFormatter.ToPersianDate(this.faDateTo.Value.Value));
			}
			return text2;
		}
		private void ShowReport()
		{
			if (!base.BeginReport())
			{
				return;
			}
			string[] array = new string[]
			{
				"جمعها",
				"",
				"",
				"",
				""
			};
			int num = 0;
			List<List<HtmlReport.TextCell>> list = new List<List<HtmlReport.TextCell>>();
			list.Add(new List<HtmlReport.TextCell>());
			list[num++].Add(new HtmlReport.TextCell(this.BuildTitle(), HtmlReport.Align.TopCenter, this.HeadersExcel.Count));
			MoeenHesab moeenHesab = new MoeenHesab(0, "مانده اول دوره")
			{
				State = "بدهکار"
			};
			int? personID;
			if (this.cmbBank.SelectedIndex >= 0)
			{
				personID = new int?(this.banks[this.cmbBank.SelectedIndex].ID);
			}
			else
			{
				personID = default(int?);
			}
			
			// Detailed mode needs tscmbType to be enabled, and cmbBank_TextChanged enables it only
			// while an account is selected. Otherwise the list is fetched in combined form.
			bool flag = this.tscmbType.Enabled && this.tscmbType.SelectedIndex == 1;
			// moeenHesab is passed by ref and read back afterwards as the opening-balance row.
			List<MoeenHesab> list2 = MoeenHesab.GetList(personID, flag, ref moeenHesab, this.faDateFrom.Value, this.faDateTo.Value);
			double num2 = 0.0;
			double num3 = 0.0;
			// The opening row spans all but the last two columns. When there are no entries, its
			// balance goes into the totals instead. For example, Remain -500 adds 500 to the
			// debtor total num2, while a positive Remain adds to the creditor total num3.
			if (flag)
			{
				list.Add(new List<HtmlReport.TextCell>());
				list[num].Add(new HtmlReport.TextCell(moeenHesab.Name, HtmlReport.Align.Right, this.HeadersExcel.Count - 2));
				list[num].Add(new HtmlReport.TextCell(moeenHesab.State, HtmlReport.Align.Right, 1));
				list[num++].Add(new HtmlReport.TextCell(Utils.ToNumberString(Math.Abs(moeenHesab.Remain), true), HtmlReport.Align.Right, 1));
				if (list2.Count == 0)
				{
					if (moeenHesab.Remain > 0.0)
					{
						num3 += moeenHesab.Remain;
					}
					else
					{
						num2 += moeenHesab.Remain * -1.0;
					}
				}
			}
			list.Add(new List<HtmlReport.TextCell>());
			foreach (string header in this.HeadersExcel)
			{
				list[num].Add(new HtmlReport.TextCell(header, HtmlReport.Align.Right, 1));
			}
			int num4 = 0;
			foreach (MoeenHesab moeenHesab2 in list2)
			{
				num++;
				num4++;
				// These nine values are in a fixed order. The loop below takes value i only when
				// checklist item i is checked, so the checklist order must match this array.
				// array3 packs the checked values from the left.
				string[] array2 = new string[]
				{
					num4.ToString(),
					moeenHesab2.Name,
					PersianFormatter.ToPersianDate(moeenHesab2.Date),
					moeenHesab2.DocNo,
					string.Concat(new string[]
					{
						moeenHesab2.Desc,
						(moeenHesab2.ExtraDesc == null || moeenHesab2.ExtraDesc == "") ? "" : ("(" + moeenHesab2.ExtraDesc + ")"),
						"",
						""
					}),
					Utils.ToNumberString(moeenHesab2.Debtor, true),
					Utils.ToNumberString(moeenHesab2.Creditor, true),
					moeenHesab2.State,
					Utils.ToNumberString(Math.Abs(moeenHesab2.Remain), true)
				};
				num2 += moeenHesab2.Debtor;
				num3 += moeenHesab2.Creditor;
				list.Add(new List<HtmlReport.TextCell>());
				int num5 = 0;
				string[] array3 = new string[HeadersExcel.Count];
				for (int i = 0; i < this.chkListItems.Items.Count; i++)
				{
					if (this.chkListItems.GetItemChecked(i))
					{
						list[num].Add(new HtmlReport.TextCell(array2[i], HtmlReport.Align.Center, 1));
						array3[num5] = array2[i];
						num5++;
					}
				}
				DataExcel.Add(array3);
			}
			// num6 is creditor minus debtor. With entries, the final state and balance come from
			// the last entry's running balance. Without entries they come from num6. For example,
			// debtor 500 and creditor 0 give -500, which shows the debtor state and 500.
			double num6 = num3 - num2;
			array[1] = Utils.ToNumberString(num2, true);
			array[2] = Utils.ToNumberString(num3, true);
			array[3] = ((list2.Count > 0) ? list2[list2.Count - 1].State : ((num6 > 0.0) ? "بستانکار" : ((num6 < 0.0) ? "بدهکار" : "بدهکار")));
			array[4] = ((list2.Count > 0) ? Utils.ToNumberString(Math.Abs(list2[list2.Count - 1].Remain), true) : Utils.ToNumberString(Math.Abs(num6), true));
			num++;
			list.Add(new List<HtmlReport.TextCell>());
			// The label spans all but four columns, so the four totals fill the last four columns.
			list[num].Add(new HtmlReport.TextCell(array[0], HtmlReport.Align.Right, this.HeadersExcel.Count - 4));
			list[num].Add(new HtmlReport.TextCell(array[1], HtmlReport.Align.Right, 1));
			list[num].Add(new HtmlReport.TextCell(array[2], HtmlReport.Align.Right, 1));
			list[num].Add(new HtmlReport.TextCell(array[3], HtmlReport.Align.Right, 1));
			list[num].Add(new HtmlReport.TextCell(array[4], HtmlReport.Align.Right, 1));
			this.webBrowser1.DocumentText = HtmlReport.Generate(list, this.Paper, 1);
		}

		private void cmbBank_TextChanged(object sender, EventArgs e)
		{
			// The type choice only applies to a selected account.
			this.tscmbType.Enabled = (this.cmbBank.SelectedIndex >= 0);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the toolbar with the account search combo and the type combo, which starts
		/// disabled, and wires the TextChanged and Load handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoeenHesabReportForm));
			this.toolStrip1 = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.cmbBank = new EasyCompletionToolStripComboBox();
			this.tscmbType = new ToolStripComboBox();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.groupOperations.SuspendLayout();
			this.panel1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			base.SuspendLayout();
			this.splitContainer1.Panel1Collapsed = true;
			this.splitContainer1.Size = new System.Drawing.Size(896, 402);
			this.chkListOperations.Size = new System.Drawing.Size(214, 68);
			this.chkListItems.Size = new System.Drawing.Size(220, 196);
			this.panel1.Controls.Add(this.toolStrip1);
			this.panel1.Size = new System.Drawing.Size(896, 25);
			this.toolStrip1.CanOverflow = false;
			this.toolStrip1.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripLabel1,
				this.cmbBank,
				this.tscmbType
			});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(896, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(64, 22);
			this.toolStripLabel1.Text = "جستجوی حساب";
			this.cmbBank.DropDownHeight = 300;
			this.cmbBank.FlatStyle = FlatStyle.Flat;
			this.cmbBank.Font = new System.Drawing.Font("B Nazanin", 9f);
			this.cmbBank.HighlightMatches = false;
			this.cmbBank.IntegralHeight = false;
			this.cmbBank.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
			this.cmbBank.Name = "cmbBank";
			this.cmbBank.Size = new System.Drawing.Size(170, 25);
			this.cmbBank.TextChanged += new EventHandler(this.cmbBank_TextChanged);
			this.tscmbType.DropDownHeight = 150;
			this.tscmbType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tscmbType.DropDownWidth = 150;
			this.tscmbType.Enabled = false;
			this.tscmbType.FlatStyle = FlatStyle.Flat;
			this.tscmbType.Font = new System.Drawing.Font("B Nazanin", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tscmbType.IntegralHeight = false;
			this.tscmbType.Name = "tscmbType";
			this.tscmbType.Size = new System.Drawing.Size(170, 25);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(896, 402);
			base.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
			base.Name = "گردش حساب معرفی شده";
			this.Text = "گردش حساب معرفی شده";
			base.Load += new EventHandler(this.EasyComboBoxCustomer_Load);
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
			base.ResumeLayout(false);
		}
	}
}
