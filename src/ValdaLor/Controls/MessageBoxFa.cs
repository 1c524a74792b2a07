using System.Linq;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public enum MessageBoxFaButtons { OK, OKCancel, YesNo, YesNoCancel }

    public enum MessageBoxFaIcon { None, Information, Question, Warning, Error }

    public enum MBFDialogResult { None, OK, Cancel, Yes, No }

    // A right-to-left message box that returns the button pressed.
    public static class MessageBoxFa
    {
        public static MBFDialogResult Show(string text)
        {
            return Show(text, "", MessageBoxFaButtons.OK, MessageBoxFaIcon.None);
        }

        public static MBFDialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxFaButtons.OK, MessageBoxFaIcon.None);
        }

        public static MBFDialogResult Show(string text, string caption, MessageBoxFaButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxFaIcon.None);
        }

        public static MBFDialogResult Show(string text, string caption, MessageBoxFaButtons buttons, MessageBoxFaIcon icon)
        {
            MessageBoxIcon mbIcon = icon == MessageBoxFaIcon.Information ? MessageBoxIcon.Information
                : icon == MessageBoxFaIcon.Question ? MessageBoxIcon.Question
                : icon == MessageBoxFaIcon.Warning ? MessageBoxIcon.Warning
                : icon == MessageBoxFaIcon.Error ? MessageBoxIcon.Error : MessageBoxIcon.None;
            MessageBoxButtons mbButtons = buttons == MessageBoxFaButtons.OKCancel ? MessageBoxButtons.OKCancel
                : buttons == MessageBoxFaButtons.YesNo ? MessageBoxButtons.YesNo
                : buttons == MessageBoxFaButtons.YesNoCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK;
            DialogResult r = MessageBox.Show(text, caption, mbButtons, mbIcon,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            DisposeClosedBoxes();
            switch (r)
            {
                case DialogResult.OK: return MBFDialogResult.OK;
                case DialogResult.Cancel: return MBFDialogResult.Cancel;
                case DialogResult.Yes: return MBFDialogResult.Yes;
                case DialogResult.No: return MBFDialogResult.No;
            }
            return MBFDialogResult.None;
        }

        // Mono's box stays, closed and undisposed, among the windows owned by the window it was shown over;
        // finalized later on the finalizer's thread, it would take itself out of that window there and
        // lay the window out off the UI thread (a closed dialog's fonts are gone by then, and GDI+ throws).
        // It is disposed here, on the UI thread, as soon as it is closed.
        private static void DisposeClosedBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                foreach (Form owned in form.OwnedForms)
                    if (owned.GetType().DeclaringType == typeof(MessageBox) && !owned.Visible)
                        owned.Dispose();
        }
    }
}
