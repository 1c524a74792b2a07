using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // ListForm and ReportForm, the bases of the list and report windows, over people.
    [Collection("Database")]
    public class ListViewTests : DatabaseTest
    {
        private class PeopleList : ListForm
        {
            public bool SelectionEnabled;

            public PeopleList()
            {
                OLVColumn[] cols = {
                    new OLVColumn("نام", "Name") { Width = 150 },
                    new OLVColumn("گروه", "GroupInfo.Name") { Width = 100 },
                    new OLVColumn("بدهی قبلی (ریال)", "PreDebt") { Width = 120, Tag = ListColumnType.CATEGORY_PRICE },
                    new OLVColumn("موبایل", "Mobile") { Width = 100 } };
                listView1.AllColumns.AddRange(cols);
                listView1.Columns.AddRange(cols);
                new TypedObjectListView<Person>(listView1).GenerateAspectGetters();
                Text = "اشخاص آزمون";
                Init(this);
            }

            public EasyListView List { get { return listView1; } }
            public ToolStripTextBox Search { get { return txtSearch; } }
            public string Count { get { return statusCount.Text; } }
            public ToolStripButton ShowSettings { get { return btnShowSettings; } }

            protected override void FillMethod()
            {
                listView1.SetObjects(Person.GetList());
            }

            protected override void ControlsEnable(bool en)
            {
                SelectionEnabled = en;
            }
        }

        private class PeopleReport : ReportForm
        {
            public PeopleReport()
            {
                Init(this);
                FillCheckedList("گزارش اشخاص آزمون", new[] { new SortItem("Name", "نام", true), new SortItem("Mobile", "موبایل", true),
                    new SortItem("PreDebt", "بدهی قبلی", true) }, 0, true, 1, true);
            }

            public List<string> Headers { get { return HeadersExcel; } }

            // Writes the checked columns of each person, as a report of this kind does.
            public void Report()
            {
                Assert.True(BeginReport());
                int row = 1;
                foreach (Person p in Person.GetList())
                {
                    var cells = new List<string> { (row++).ToString() };
                    if (Headers.Contains("نام")) cells.Add(p.Name);
                    if (Headers.Contains("موبایل")) cells.Add(p.Mobile);
                    if (Headers.Contains("بدهی قبلی")) cells.Add(p.PreDebt.ToString());
                    DataExcel.Add(cells.ToArray());
                }
            }

            public bool Export(string path)
            {
                return Utils.ExportExcel(path, HeadersExcel, DataExcel);
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ListIsFilledFilteredSelectedAndSortedBySavedSettings()
        {
            Person a = NewPerson("زمانی لیست", preDebt: 2500000, mobile: "09120000001");
            Person b = NewPerson("بهرامی لیست", preDebt: 0, mobile: "09120000002");
            int all = Person.GetList().Count;

            using (var form = new PeopleList())
            {
                form.Show();
                Pump();
                Assert.Equal(all, form.List.Items.Count);
                // Column 0 is the list's blank first column.
                int row = Enumerable.Range(0, all).Single(i => form.List.Items[i].SubItems[1].Text == a.Name);
                ListViewItem item = form.List.Items[row];
                Assert.Equal(PersonGroup.Get(1).Name, item.SubItems[2].Text);
                Assert.Equal(Utils.ToNumberStringList(2500000, true), item.SubItems[3].Text);

                form.Search.Text = "بهرامی لیس";
                Pump();
                Assert.Equal(1, form.List.Items.Count);
                Assert.Equal("۱", form.Count);
                Assert.False(form.SelectionEnabled);
                form.List.SelectedIndex = 0;
                Pump();
                Assert.Equal(b.ID, ((Person)form.List.SelectedObjects[0]).ID);
                Assert.True(form.SelectionEnabled);
                form.Search.Text = "";
                Pump();
                Assert.Equal(all, form.List.Items.Count);

                // The display settings: names descending, the mobile column hidden.
                WithDialog(form.ShowSettings.PerformClick, dialog =>
                {
                    var sort = Find<ComboBox>(dialog, "cmbSort1");
                    sort.SelectedIndex = sort.Items.IndexOf("نام");
                    Find<CheckBox>(dialog, "chkAsc1").Checked = false;
                    var columns = Find<CheckedListBox>(dialog, "chkColumns");
                    columns.SetItemChecked(columns.Items.IndexOf("موبایل"), false);
                    Find<Button>(dialog, "btnOK").PerformClick();
                });
                Pump();
                AssertSortedAndHidden(form);
            }

            // A new window of the same list reads the settings back.
            using (var form = new PeopleList())
            {
                form.Show();
                Pump();
                AssertSortedAndHidden(form);
            }
        }

        [Fact]
        public void FittedColumnsShowTheirHeadersAndCellsInFull()
        {
            NewPerson("ستون‌دار", preDebt: 500000);
            using (var form = new PeopleList())
            {
                form.Show();
                Pump();
                for (int c = 1; c < form.List.Columns.Count; c++)
                {
                    ColumnHeader col = form.List.Columns[c];
                    var texts = Enumerable.Range(0, form.List.Items.Count).Select(i => form.List.Items[i].SubItems[c].Text);
                    foreach (string text in texts.Concat(new[] { col.Text }))
                        Assert.True(col.Width > TextRenderer.MeasureText(text, form.List.Font).Width, col.Text + ": " + text);
                }
            }
        }

        private static void AssertSortedAndHidden(PeopleList form)
        {
            Assert.DoesNotContain(form.List.Columns.Cast<ColumnHeader>(), c => c.Text == "موبایل");
            Assert.Contains(form.List.Columns.Cast<ColumnHeader>(), c => c.Text == "گروه");
            string[] names = Enumerable.Range(0, form.List.Items.Count).Select(i => form.List.Items[i].SubItems[1].Text).ToArray();
            Assert.Equal(names.OrderByDescending(n => n, StringComparer.CurrentCulture), names);
        }

        [Fact]
        public void ReportKeepsItsSavedFieldsAndExportsThemToExcel()
        {
            Person p = NewPerson("گزارشی اکسل", preDebt: 700000, mobile: "09120000003");
            using (var form = new PeopleReport())
            {
                form.Show();
                Pump();
                var items = Find<CheckedListBox>(form, "chkListItems");
                items.SetItemChecked(items.Items.IndexOf("موبایل"), false);
                var save = (ToolStrip)form.Controls.Find("toolStrip2", true).Single();
                WithDialog(save.Items["btnReportItemSave"].PerformClick, dialog => dialog.Close());
            }

            string path = Path.Combine(Spec.CurrentDirectory, "people-report.xlsx");
            using (var form = new PeopleReport())
            {
                form.Show();
                Pump();
                form.Report();
                Assert.Equal(new[] { "ردیف", "نام", "بدهی قبلی" }, form.Headers);
                // The file is written; opening it afterwards with the desktop's viewer may fail here.
                WithDialog(() => form.Export(path), dialog => dialog.Close());
            }

            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["Report"];
                Assert.Equal("نام", sheet.Cells[1, 2].Text);
                int row = Enumerable.Range(2, sheet.Dimension.End.Row - 1).Single(r => sheet.Cells[r, 2].Text == p.Name);
                Assert.Equal(700000.0, Convert.ToDouble(sheet.Cells[row, 3].Value));
                Assert.Equal(3, sheet.Dimension.End.Column);
            }
        }
    }
}
