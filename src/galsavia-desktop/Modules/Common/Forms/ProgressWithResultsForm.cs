/*
 * Runs a fixed-size, always-on-top dialog with a progress bar and a three-column list of per-item
 * results while a caller reports work. The caller sets ProgressMax, then calls IncreaseProgress or
 * AddResult for each item. Both methods share progressCount and pass the bar to
 * iOQWjgpks2JgxmQ2vV7 methods. btnOk stays disabled, and the title bar has no control buttons,
 * until Done is called. After that btnOk closes the form with a Cancel result.
 */
using System;
using System.Windows.Forms;
using ufxKn90IKKnY6icOWOc8;
using otsthTp1p1UUnKxfFk9;

namespace ValdaLor.Forms {
    public class ProgressWithResultsForm : LocalForm {
        /// <summary>
        /// This counter backs ProgressCount, IncreaseProgress and the row numbers in AddResult.
        /// Load zeroes the bar's Value but leaves this counter alone.
        /// </summary>
        private int progressCount;
        private int progressMax;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ColumnHeader colRow;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colResult;
        private System.Windows.Forms.ListView lvResults;
        private System.Windows.Forms.ProgressBar progressBar;
        private string title = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (~-1834898174 ^ 1834931745);
        public string Title { get { return (title); } set { title = (value); } }
        /// <summary>
        /// The chained assignment writes the bar's Maximum and the field together, so the two stay
        /// equal. Setting it before the form loads works because the constructor has already
        /// created progressBar.
        /// </summary>
        public int ProgressMax { get { return (progressMax); } set { progressBar.Maximum = progressMax = (value); } }

        public int ProgressCount {
            get { return (progressCount); }
            set {
                // The field is stored before the bar and the new value go to
                // iOQWjgpks2JgxmQ2vV7.o93pSWD89S, so ProgressCount already returns the new count
                // if that call throws.
                progressCount = (value);
                iOQWjgpks2JgxmQ2vV7.o93pSWD89S (progressBar, progressCount);
            }
        }

        public ProgressWithResultsForm() {
            InitializeComponent ();
        }

        private void ProgressWithResultsForm_Load (object sender, System.EventArgs e) {
            // Value is zeroed before Maximum is reapplied from ProgressMax. If ProgressMax was
            // never set, progressMax is 0 and the bar's Maximum becomes 0.
            progressBar.Value = 0;
            progressBar.Maximum = ProgressMax;
        }

        public void AddResult (int id, string result) {
            // The field is incremented directly, bypassing the ProgressCount setter, so o93pSWD89S
            // is not called here and the bar goes to q4JpBFdHNZ instead. Because IncreaseProgress
            // shares the counter, two IncreaseProgress calls followed by AddResult(42, "Saved")
            // produce the row {"3", "42", "Saved"}.
            progressCount++;
            string[] items = new string[] {(progressCount.ToString ()), (id.ToString ()), result};
            iOQWjgpks2JgxmQ2vV7.iP6p0ctYom (lvResults, items, id);
            iOQWjgpks2JgxmQ2vV7.q4JpBFdHNZ (progressBar);
        }

        public void IncreaseProgress () {
            // This goes through the property setter so the bar is updated with the counter.
            // Nothing checks the new count against ProgressMax.
            ProgressCount = progressCount + 1;
        }

        public void Done () {
            // Until this runs, btnOk stays disabled and ControlBox is off, so the dialog offers no
            // button of its own to close it.
            btnOk.Enabled = (true);
        }

        private void btnOk_Click (object sender, System.EventArgs e) {
            // The caller receives Cancel as the result, even though the button is btnOk.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close ();
        }

        protected override void Dispose (bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager (typeof (ProgressWithResultsForm));
            progressBar = new System.Windows.Forms.ProgressBar ();
            btnOk = new System.Windows.Forms.Button ();
            lvResults = new System.Windows.Forms.ListView ();
            colRow = new System.Windows.Forms.ColumnHeader ();
            colId = new System.Windows.Forms.ColumnHeader ();
            colResult = new System.Windows.Forms.ColumnHeader ();
            SuspendLayout ();
            // Docking is applied from the last-added control backwards. btnOk takes the bottom 40
            // pixels, progressBar the 20 above it, and lvResults fills the rest: 361 − 40 − 20 =
            // 301, matching the sizes set here.
            progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            progressBar.Location = new System.Drawing.Point (0, 301);
            progressBar.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (unchecked (777911761 - -9115243) ^ 787058984);
            progressBar.Size = new System.Drawing.Size (484, 20);
            progressBar.Step = 1;
            progressBar.TabIndex = 2;
            btnOk.Dock = System.Windows.Forms.DockStyle.Bottom;
            // It is enabled only by Done.
            btnOk.Enabled = false;
            btnOk.Location = new System.Drawing.Point (0, 321);
            btnOk.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (unchecked (-(865083617)) ^ -865117641);
            btnOk.Size = new System.Drawing.Size (484, 40);
            btnOk.TabIndex = 4;
            btnOk.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (611255763 ^ 611287273);
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += (btnOk_Click);
            lvResults.Columns.AddRange (new System.Windows.Forms.ColumnHeader[] {
                colRow,
                colId,
                colResult
            });
            lvResults.Dock = System.Windows.Forms.DockStyle.Fill;
            lvResults.FullRowSelect = true;
            lvResults.GridLines = true;
            lvResults.HideSelection = false;
            lvResults.Location = new System.Drawing.Point (0, 0);
            lvResults.MultiSelect = false;
            lvResults.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (-391236510 ^ 1805719359 ^ -2096126437);
            lvResults.RightToLeftLayout = true;
            lvResults.Size = new System.Drawing.Size (484, 301);
            lvResults.TabIndex = 5;
            lvResults.UseCompatibleStateImageBehavior = false;
            // Details view shows the column headers and grid lines. Each AddResult row fills
            // colRow, colId and colResult in that order.
            lvResults.View = System.Windows.Forms.View.Details;
            colRow.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (unchecked (-(491027788)) << 6 ^ -1361041314);
            colRow.Width = 40;
            colId.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (~-2131818064 ^ 2131784485);
            colResult.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (-102883049 ^ -102849435);
            colResult.Width = 360;
            AutoScaleDimensions = new System.Drawing.SizeF (6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size (484, 361);
            // With ControlBox off, the title bar has no close, minimize or maximize buttons.
            ControlBox = false;
            Controls.Add (lvResults);
            Controls.Add (progressBar);
            Controls.Add (btnOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon) (resources.GetObject (UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (1113703781 ^ 1113694359))));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (-863379378 ^ -863410738);
            Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (467810303 << 5 ^ 2084993852);
            // TopMost keeps the dialog above other windows while work is reported.
            TopMost = true;
            // Load re-syncs the bar with ProgressMax when the form is first shown.
            Load += (ProgressWithResultsForm_Load);
            ResumeLayout (false);
        }
    }
}
