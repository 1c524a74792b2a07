using System.Drawing;
using System.Drawing.Text;

namespace ValdaLor.AnalogClock
{
    public enum SymbolStyle { AboveCapStart, Numeric }

    // A text on the clock face (an hour's number), centred at Angle degrees (as for a Marker) and
    // RelativeRadius of the radius, moved by Offset.
    public class Symbol
    {
        public Symbol(string name, float angle, string text, Font font, Color color, Point offset, int index,
            bool visible, bool upright, SymbolStyle style, float radius, float relativeRadius,
            TextRenderingHint textRenderingHint, object tag)
        {
            Name = name;
            Angle = angle;
            Text = text;
            Font = font;
            Color = color;
            Offset = offset;
            Index = index;
            Visible = visible;
            Upright = upright;
            Style = style;
            Radius = radius;
            RelativeRadius = relativeRadius;
            TextRenderingHint = textRenderingHint;
            Tag = tag;
        }

        public string Name { get; set; }
        public float Angle { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        public Point Offset { get; set; }
        public int Index { get; set; }
        public bool Visible { get; set; }

        // Drawn level; otherwise turned to point at the centre.
        public bool Upright { get; set; }
        public SymbolStyle Style { get; set; }

        // The radius of the face the designer laid the symbol out on; the clock draws on its own.
        public float Radius { get; set; }
        public float RelativeRadius { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public object Tag { get; set; }
    }
}
