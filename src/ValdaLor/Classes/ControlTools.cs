using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    // Gives a window the program's font (DisplayInfo.SoftwareFont) and its tool bars small images.
    public static class ControlTools
    {
        // The program's font in its small size.
        public static Font GetSoftwareFontSmall()
        {
            return Utils.GetSoftwareFont(0);
        }

        // Enables or disables a control from any thread (a card reader answers on its own).
        public static void SetEnabled(this Control control, bool enabled)
        {
            if (control.IsDisposed)
                return;
            if (control.InvokeRequired)
                control.BeginInvoke(new MethodInvoker(() => control.Enabled = enabled));
            else
                control.Enabled = enabled;
        }

        public static void SetFormFont(Form form)
        {
            SetFont(form, Utils.DisplayData.SoftwareFont);
        }

        public static void SetPanelFont(Panel panel)
        {
            SetFont(panel, Utils.DisplayData.SoftwareFont);
        }

        // Tool bar buttons with 16-pixel images beside their text.
        public static void SetToolStripImage(ToolStrip toolBar)
        {
            toolBar.ImageScalingSize = new Size(16, 16);
            foreach (ToolStripItem item in toolBar.Items)
            {
                item.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            toolBar.AutoSize = true;
        }

        // Shows the picture file on a tool bar item (a person's photo); no file, no picture.
        public static void SetImage(this ToolStripItem item, string file)
        {
            Image old = item.Image;
            item.Image = null;
            if (!string.IsNullOrEmpty(file) && System.IO.File.Exists(file))
            {
                using (var stream = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(file)))
                    item.Image = new Bitmap(Image.FromStream(stream));
            }
            old?.Dispose();
        }

        private static void SetFont(Control control, Font font)
        {
            control.Font = font;
            foreach (Control child in control.Controls)
                SetFont(child, font);
        }
    }
}
