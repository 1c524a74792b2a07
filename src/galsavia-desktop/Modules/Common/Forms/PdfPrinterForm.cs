/*
 * Shows a fixed 500×240 message dialog built on LocalProForm, with message text loaded from the
 * form's resources and a link that starts an external web address through Process.Start. The
 * constructor builds the controls in InitializeComponent before calling Init. The link handler
 * discards any failure from starting the process. KeyPreview sends key presses to the form first,
 * so Escape closes the dialog from whichever control has focus.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using otsthTp1p1UUnKxfFk9;
using ufxKn90IKKnY6icOWOc8;

namespace ValdaLor.Forms {
    public class PdfPrinterForm : LocalProForm {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.LinkLabel lnkGetReader;
        public PdfPrinterForm() {
            // InitializeComponent runs first so every child control exists and is laid out before
            // Init is called.
            InitializeComponent();
            Init ();
        }

        private void lnkGetReader_LinkClicked (object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            // Any exception thrown while starting the process is caught and discarded, so a click
            // never shows the user an error.
            try {
                Process.Start ((new ProcessStartInfo ("http://www.adobe.com/go/getacrobat")));
            } catch {}
        }

        private void PdfPrinterForm_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e) {
            // Only Escape is handled. It works from any focused child control because KeyPreview
            // is set in InitializeComponent.
            if ((e.KeyCode == System.Windows.Forms.Keys.Escape)) {
                Close ();
            }
        }

        protected override void Dispose (bool disposing) {
            // components is disposed only on an explicit Dispose, not during finalization.
            // InitializeComponent never assigns it, so here it stays null and the check skips the
            // call.
            if ((disposing && (components != null))) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent () {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (PdfPrinterForm));
            lblMessage = new System.Windows.Forms.Label ();
            lnkGetReader = new System.Windows.Forms.LinkLabel ();
            SuspendLayout ();
            // btnClose, lblFormName and lblSep are not declared in this class, so these lines
            // adjust the base form's header to the 500-pixel width. btnClose at x 450 sits in the
            // header's last 50 pixels.
            btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnClose.Location = new System.Drawing.Point (450, 0);
            lblFormName.BackColor = System.Drawing.SystemColors.Control;
            lblFormName.Size = new System.Drawing.Size (500, 50);
            lblSep.Size = new System.Drawing.Size (500, 1);
            lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top |
                                                                       System.Windows.Forms.AnchorStyles.Left) |
                                                                      System.Windows.Forms.AnchorStyles.Right)));
            lblMessage.Font = new System.Drawing.Font (
                UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (1230319261 ^ 1230316195), 9f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (System.Byte) (0));
            // A left margin of 18 plus a width of 464 leaves 18 on the right of the 500-wide
            // client area. The Top|Left|Right anchor keeps both margins if the form is resized.
            lblMessage.Location = new System.Drawing.Point (18, 89);
            lblMessage.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (-102883049 ^ -102880669);
            lblMessage.Size = new System.Drawing.Size (464, 71);
            lblMessage.TabIndex = 8;
            lblMessage.Text = ((string) (resources.GetString (UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (28852432 ^ 28845996))));
            lblMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            lnkGetReader.AutoSize = true;
            lnkGetReader.Font = new System.Drawing.Font (
                UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (1855723183 ^ 1855724177), 12f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (System.Byte) (0));
            // x 138 centres the 224-wide link: (500 − 224) / 2 = 138.
            lnkGetReader.Location = new System.Drawing.Point (138, 176);
            lnkGetReader.Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (-1904216637 ^ -1904250385);
            lnkGetReader.Size = new System.Drawing.Size (224, 19);
            lnkGetReader.TabIndex = 7;
            lnkGetReader.TabStop = true;
            lnkGetReader.Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (unchecked (-(161754432)) ^ -161786232);
            lnkGetReader.LinkClicked += (lnkGetReader_LinkClicked);
            AutoScaleDimensions = new System.Drawing.SizeF (6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size (500, 240);
            Controls.Add (lblMessage);
            Controls.Add (lnkGetReader);
            // KeyPreview delivers key presses to the form's KeyDown before the focused control,
            // which lets Escape close the dialog.
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (-1396983271 ^ -1397014895);
            Text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f (882741384 ^ 1741962116 ^ 1397305252);
            KeyDown += (PdfPrinterForm_KeyDown);
            // Each call moves its control to the front, so the last call wins. The final order
            // from front to back is lblMessage, lnkGetReader, lblSep, btnClose, lblFormName.
            Controls.SetChildIndex (lblFormName, 0);
            Controls.SetChildIndex (btnClose, 0);
            Controls.SetChildIndex (lblSep, 0);
            Controls.SetChildIndex (lnkGetReader, 0);
            Controls.SetChildIndex (lblMessage, 0);
            // Layout resumes without an immediate pass. PerformLayout then applies the deferred
            // layout once, after all properties are set.
            ResumeLayout (false);
            PerformLayout ();
        }
    }
}
