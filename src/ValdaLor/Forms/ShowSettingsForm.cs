using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace ValdaLor.Forms
{
    // The display settings of a list window: the two sort columns and their order, and the columns
    // shown. Saved per window (CustomSort, and a CustomShow for each hidden column).
    public class ShowSettingsForm : LocalForm
    {
        private const string NoColumn = "(هیچ)";
        private readonly string formName;
        private readonly ComboBox cmbSort1, cmbSort2;
        private readonly CheckBox chkAsc1, chkAsc2;
        private readonly CheckedListBox chkColumns;

        public ShowSettingsForm(string formName, List<string> columns)
        {
            this.formName = formName;
            Text = "تنظیمات نمایش";
            ClientSize = new Size(360, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;

            var sort = new TableLayoutPanel { Dock = DockStyle.Top, Height = 70, ColumnCount = 2, RowCount = 2, Padding = new Padding(5) };
            sort.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            sort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            cmbSort1 = new ComboBox { Name = "cmbSort1", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            cmbSort2 = new ComboBox { Name = "cmbSort2", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
            chkAsc1 = new CheckBox { Name = "chkAsc1", Text = "صعودی", Checked = true, Dock = DockStyle.Fill };
            chkAsc2 = new CheckBox { Name = "chkAsc2", Text = "صعودی", Checked = true, Dock = DockStyle.Fill };
            foreach (ComboBox cmb in new[] { cmbSort1, cmbSort2 })
            {
                cmb.Items.Add(NoColumn);
                cmb.Items.AddRange(columns.Cast<object>().ToArray());
                cmb.SelectedIndex = 0;
            }
            sort.Controls.Add(cmbSort1, 0, 0);
            sort.Controls.Add(chkAsc1, 1, 0);
            sort.Controls.Add(cmbSort2, 0, 1);
            sort.Controls.Add(chkAsc2, 1, 1);
            var groupSort = new GroupBox { Text = "مرتب سازی", Dock = DockStyle.Top, Height = 95 };
            groupSort.Controls.Add(sort);

            chkColumns = new CheckedListBox { Name = "chkColumns", Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            foreach (string col in columns) chkColumns.Items.Add(col, true);
            var groupShow = new GroupBox { Text = "ستونهای نمایش", Dock = DockStyle.Fill };
            groupShow.Controls.Add(chkColumns);

            var btnOK = new Button { Name = "btnOK", Text = "تایید", Size = new Size(80, 28) };
            var btnCancel = new Button { Name = "btnCancel", Text = "انصراف", Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(5) };
            buttons.Controls.Add(btnOK);
            buttons.Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            Controls.Add(groupShow);
            Controls.Add(groupSort);
            Controls.Add(buttons);
            ReadSettings();
        }

        private void ReadSettings()
        {
            CustomSort cs = CustomSort.Get(formName);
            if (cs == null) return;
            cmbSort1.SelectedIndex = Math.Max(0, cmbSort1.Items.IndexOf(cs.Level1Name ?? ""));
            cmbSort2.SelectedIndex = Math.Max(0, cmbSort2.Items.IndexOf(cs.Level2Name ?? ""));
            chkAsc1.Checked = cs.Level1Asc;
            chkAsc2.Checked = cs.Level2Asc;
            if (!cs.UseCustomShow) return;
            foreach (CustomShow show in CustomShow.GetList(formName))
            {
                int i = chkColumns.Items.IndexOf(show.ColumnNameFa);
                if (i >= 0) chkColumns.SetItemChecked(i, false);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CustomSort old = CustomSort.Get(formName);
            var cs = new CustomSort(0, formName)
            {
                Level1Name = cmbSort1.SelectedIndex > 0 ? cmbSort1.Text : "",
                Level1Asc = chkAsc1.Checked,
                Level2Name = cmbSort2.SelectedIndex > 0 ? cmbSort2.Text : "",
                Level2Asc = chkAsc2.Checked,
                UseCustomShow = true
            };
            if (old == null)
                cs.ID = CustomSort.Insert(cs);
            else
            {
                cs.ID = old.ID;
                CustomSort.Update(cs);
            }

            var hidden = new List<CustomShow>();
            for (int i = 0; i < chkColumns.Items.Count; i++)
                if (!chkColumns.GetItemChecked(i))
                    hidden.Add(new CustomShow { FormName = formName, ColumnNameFa = (string)chkColumns.Items[i] });
            CustomShow.InsertGroup(formName, hidden);
            DialogResult = DialogResult.OK;
        }
    }
}
