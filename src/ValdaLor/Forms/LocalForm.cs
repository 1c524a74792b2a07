using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace ValdaLor.Forms
{
    // The base of the program's windows: right to left, in the program's font.
    public class LocalForm : Form
    {
        public LocalForm()
        {
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
        }

        // The card reader's answer (Pos.ResultReceived), shown over the button that sent the sale;
        // the answer comes on the reader's thread, so it is shown on the window's.
        public void ShowPosResult(EasyToolTip toolTip, string result, Control control)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => ShowPosResult(toolTip, result, control)));
                return;
            }
            string text = string.IsNullOrEmpty(result) ? "پاسخی از دستگاه پوز دریافت نشد" : result;
            toolTip.Show(text, control, new Point(control.Width / 2, control.Height / 2), 10000);
        }
    }
}
