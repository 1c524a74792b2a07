using System;
using System.Windows.Forms;

namespace vUSCFEHsm8rjRauN08V
{
    // Sets a control's state from the activation form's worker threads, on the control's own thread.
    internal static class ControlThreading
    {
        // Enabled
        public static void BZcpLJqqa5(this Control control, bool value)
        {
            Run(control, () => control.Enabled = value);
        }

        // Visible
        public static void nYCpRBYtTS(this Control control, bool value)
        {
            Run(control, () => control.Visible = value);
        }

        // Text
        public static void Vjkpy1MLqm(this Control control, string value)
        {
            Run(control, () => control.Text = value);
        }

        private static void Run(Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
