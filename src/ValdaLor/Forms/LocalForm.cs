using System.Windows.Forms;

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
    }
}
