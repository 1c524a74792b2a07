using System;
using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.SettingsUC
{
    // Settings page of the numbering patterns (Spec.FactorPatternsList): pattern, reset period and start number.
    public class PatternSettings : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly Button btnSave = new Button();

        public PatternSettings()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("Name", "بخش");
            grid.Columns.Add("Pattern", "الگو");
            grid.Columns.Add(new DataGridViewComboBoxColumn { Name = "Reset", HeaderText = "شروع مجدد", DataSource = new[] { 0, 1, 2, 3, 4, 5, 6, 7 } });
            grid.Columns.Add("Start", "شماره شروع");
            grid.Columns[0].ReadOnly = true;
            btnSave.Text = "ذخیره";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += (s, e) => Save();
            Controls.Add(grid);
            Controls.Add(btnSave);
        }

        public void Init()
        {
            grid.Rows.Clear();
            foreach (Pattern pat in Spec.FactorPatternsList)
                grid.Rows.Add(pat.Name, pat.PatternCode, Pattern.GetResetID(pat.ResetCode), pat.Start);
        }

        private void Save()
        {
            int start;
            for (int i = 0; i < Spec.FactorPatternsList.Length; i++)
                if (!int.TryParse(Convert.ToString(grid.Rows[i].Cells["Start"].Value), out start))
                {
                    MessageBox.Show("شماره شروع نامعتبر است");
                    return;
                }
            for (int i = 0; i < Spec.FactorPatternsList.Length; i++)
            {
                DataGridViewRow row = grid.Rows[i];
                Spec.FactorPatternsList[i].PatternCode = Convert.ToString(row.Cells["Pattern"].Value);
                Spec.FactorPatternsList[i].ResetCode = Pattern.GetResetString(Convert.ToInt32(row.Cells["Reset"].Value));
                Spec.FactorPatternsList[i].Start = Convert.ToInt32(row.Cells["Start"].Value);
            }
            Pattern.SaveDB();
        }
    }
}
