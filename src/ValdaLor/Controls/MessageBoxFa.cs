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
            switch (r)
            {
                case DialogResult.OK: return MBFDialogResult.OK;
                case DialogResult.Cancel: return MBFDialogResult.Cancel;
                case DialogResult.Yes: return MBFDialogResult.Yes;
                case DialogResult.No: return MBFDialogResult.No;
            }
            return MBFDialogResult.None;
        }
    }
}
