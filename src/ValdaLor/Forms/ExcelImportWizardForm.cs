using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using ValdaLor.Code;
using ExcelRow = ValdaLor.Code.ExcelRow;
using ValdaLor.Controls;
using PersianFormatting;

namespace ValdaLor.Forms
{
    // Reads the first sheet of an Excel file into rows of the import's fields, hands them to its
    // callback to save, and lists what became of each row.
    public class ExcelImportWizardForm : LocalForm
    {
        private readonly ExcelData data;
        private readonly TextBox txtFile = new TextBox();
        private readonly CheckBox chkUpdate = new CheckBox();
        private readonly ListView lvResult = new ListView();
        private readonly ListView lvSample = new ListView();

        public ExcelImportWizardForm(ExcelData data) : this(data, true)
        {
        }

        public ExcelImportWizardForm(ExcelData data, bool updateExisting)
        {
            this.data = data;
            Text = "ورود اطلاعات از فایل اکسل";
            ClientSize = new Size(640, 540);
            var btnBrowse = new Button { Text = "انتخاب فایل...", Bounds = new Rectangle(10, 10, 110, 26) };
            var btnImport = new Button { Text = "ورود اطلاعات", Bounds = new Rectangle(10, 44, 110, 26) };
            txtFile.Bounds = new Rectangle(130, 12, 500, 24);
            chkUpdate.Text = "ویرایش موارد موجود";
            chkUpdate.Checked = updateExisting;
            chkUpdate.Bounds = new Rectangle(130, 46, 250, 24);
            // the layout the sheet must have: its titles, then example rows
            lvSample.Bounds = new Rectangle(10, 80, 620, 110);
            lvSample.View = View.Details;
            for (int c = 0; c < data.Sample.GetLength(1); c++)
                lvSample.Columns.Add(data.Sample[0, c], 100);
            for (int r = 1; r < data.Sample.GetLength(0); r++)
                lvSample.Items.Add(new ListViewItem(Enumerable.Range(0, data.Sample.GetLength(1)).Select(c => data.Sample[r, c]).ToArray()));
            lvResult.Bounds = new Rectangle(10, 200, 620, 330);
            lvResult.View = View.Details;
            lvResult.Columns.Add("ردیف", 60);
            lvResult.Columns.Add("نتیجه", 120);
            lvResult.Columns.Add("توضیحات", 420);
            btnBrowse.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog { Filter = "Excel (*.xlsx)|*.xlsx" })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        txtFile.Text = dlg.FileName;
            };
            btnImport.Click += (s, e) =>
            {
                try
                {
                    ShowResult(Import(txtFile.Text, chkUpdate.Checked));
                }
                catch (Exception ex)
                {
                    MessageBoxFa.Show(ex.Message, "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
            };
            Controls.AddRange(new Control[] { btnBrowse, btnImport, txtFile, chkUpdate, lvSample, lvResult });
        }

        public List<ExcelRow> Import(string path, bool updateExisting)
        {
            var rows = new List<ExcelRow>();
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                int last = sheet.Dimension == null ? 1 : sheet.Dimension.End.Row;
                for (int r = 2; r <= last; r++)
                    rows.Add(ReadRow(sheet, r));
            }
            data.AddToDB(rows, updateExisting);
            return rows;
        }

        private ExcelRow ReadRow(ExcelWorksheet sheet, int r)
        {
            var row = new ExcelRow { Row = r, Values = new object[data.Fields.Count] };
            for (int i = 0; i < data.Fields.Count; i++)
            {
                ExcelField field = data.Fields[i];
                object cell = sheet.Cells[r, i + 1].Value;
                string text = cell == null ? "" : cell.ToString().Trim();
                if (text == "")
                {
                    if (!field.AllowEmpty)
                    {
                        row.IsValid = false;
                        row.AddResult = AddDBResult.Fail;
                        row.Desc = "مقدار «" + field.Title + "» وارد نشده است";
                    }
                    row.Values[i] = DefaultOf(field);
                    continue;
                }
                try
                {
                    row.Values[i] = field.Converter != null ? field.Converter(text) : Convert(cell, text, field.DataType);
                }
                catch
                {
                    row.IsValid = false;
                    row.AddResult = AddDBResult.Fail;
                    row.Desc = "مقدار «" + field.Title + "» درست نیست";
                }
            }
            return row;
        }

        // an empty cell takes the field's default, as a value of the field's type
        private static object DefaultOf(ExcelField field)
        {
            object value = field.DefaultValue;
            if (field.DataType == ExcelDataType.Integer)
                return value == null || value as string == "" ? 0 : System.Convert.ToInt32(value);
            if (field.DataType == ExcelDataType.Double)
                return value == null || value as string == "" ? 0d : System.Convert.ToDouble(value);
            return value;
        }

        private static object Convert(object cell, string text, ExcelDataType type)
        {
            if (type == ExcelDataType.String)
                return text;
            text = PersianFormatter.ToEnglishDigits(text);
            switch (type)
            {
                case ExcelDataType.Integer:
                    return (int)(cell is double ? (double)cell : double.Parse(text, CultureInfo.InvariantCulture));
                case ExcelDataType.Double:
                    return cell is double ? (double)cell : double.Parse(text, CultureInfo.InvariantCulture);
                case ExcelDataType.Date:
                    if (cell is DateTime)
                        return cell;
                    return PersianFormatter.ParsePersianDate(text);
            }
            return text;
        }

        private void ShowResult(List<ExcelRow> rows)
        {
            lvResult.Items.Clear();
            string[] results = { "خطا", "افزوده شد", "ویرایش شد", "بدون تغییر" };
            foreach (ExcelRow row in rows)
                lvResult.Items.Add(new ListViewItem(new[] { row.Row.ToString(), results[(int)row.AddResult], row.Desc }));
        }
    }
}
