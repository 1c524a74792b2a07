using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // A page of an EasyWizard; its Title is shown in the wizard's header while it is the current page.
    public class EasyWizardPage : Panel
    {
        public string Title { get; set; } = "";
        public Color TitleForeColor { get; set; } = SystemColors.ControlText;
        public Color DescriptionForeColor { get; set; } = SystemColors.ControlText;
    }
}
