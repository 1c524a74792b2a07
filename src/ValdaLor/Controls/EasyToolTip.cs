using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // A tool tip that, when OwnerDraw, draws its text in its own Font and BackColor (right to left
    // over a right-to-left control).
    public class EasyToolTip : ToolTip
    {
        private string shown = "";

        public EasyToolTip()
        {
            Popup += (s, e) =>
            {
                string text = GetToolTip(e.AssociatedControl);
                if (OwnerDraw)
                    e.ToolTipSize = TextRenderer.MeasureText(text != "" ? text : shown, Font) + new Size(10, 8);
            };
            Draw += (s, e) =>
            {
                e.DrawBackground();
                e.DrawBorder();
                var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                if (e.AssociatedControl != null && e.AssociatedControl.RightToLeft == RightToLeft.Yes)
                    flags |= TextFormatFlags.RightToLeft;
                TextRenderer.DrawText(e.Graphics, e.ToolTipText, Font, e.Bounds, ForeColor, flags);
            };
        }

        public Font Font { get; set; } = SystemFonts.StatusFont;

        public new void Show(string text, IWin32Window window, Point point, int duration)
        {
            shown = text;
            base.Show(text, window, point, duration);
        }
    }
}
