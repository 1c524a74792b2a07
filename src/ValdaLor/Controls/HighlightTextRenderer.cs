using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // Marks, behind a cell's text, the parts that the list's TextMatchFilter matched.
    public class HighlightTextRenderer
    {
        private static readonly TextFormatFlags Measure = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;

        public HighlightTextRenderer(TextMatchFilter filter)
        {
            Filter = filter;
            FillBrush = new SolidBrush(Color.FromArgb(255, 230, 120));
        }

        public TextMatchFilter Filter { get; set; }
        public Brush FillBrush { get; set; }

        internal void DrawHighlights(Graphics g, Font font, Rectangle cell, string text, bool rightToLeft, TextMatchFilter filter)
        {
            int pad = TextRenderer.MeasureText(g, " ", font, cell.Size, TextFormatFlags.SingleLine).Width
                      - TextRenderer.MeasureText(g, " ", font, cell.Size, Measure).Width;
            int whole = TextRenderer.MeasureText(g, text, font, cell.Size, Measure).Width;
            if (whole > cell.Width - pad) return;
            // Text without right-to-left letters runs left to right even in a right-aligned cell.
            bool rtlText = rightToLeft && text.Any(c => c >= '\u0590' && c <= '\u08FF');
            foreach (var match in filter.FindMatches(text))
            {
                int before = match.Key == 0 ? 0 : TextRenderer.MeasureText(g, text.Substring(0, match.Key), font, cell.Size, Measure).Width;
                int width = TextRenderer.MeasureText(g, text.Substring(match.Key, match.Value), font, cell.Size, Measure).Width;
                int x = rtlText ? cell.Right - pad / 2 - before - width
                    : rightToLeft ? cell.Right - pad / 2 - whole + before
                    : cell.Left + pad / 2 + before;
                g.FillRectangle(FillBrush, x, cell.Top + 2, width, cell.Height - 4);
            }
        }
    }
}
