using System.Windows.Forms;

namespace ufxKn90IKKnY6icOWOc8
{
    // Updates of the progress dialogs' controls, safe from any thread.
    internal static class iOQWjgpks2JgxmQ2vV7
    {
        public static void o93pSWD89S(ProgressBar bar, int value)
        {
            Run(bar, () => bar.Value = System.Math.Max(bar.Minimum, System.Math.Min(bar.Maximum, value)));
        }

        public static void q4JpBFdHNZ(ProgressBar bar)
        {
            Run(bar, () => { if (bar.Value < bar.Maximum) bar.Value++; });
        }

        public static void iP6p0ctYom(ListView list, string[] items, int id)
        {
            Run(list, () => list.Items.Add(new ListViewItem(items) { Tag = id }).EnsureVisible());
        }

        private static void Run(Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
