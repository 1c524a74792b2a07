using System.Drawing;

namespace ValdaLor.AnalogClock
{
    public enum MarkerStyle { Line, Rectangle }

    // A tick on the clock face at Angle degrees (counter-clockwise from three o'clock, so 90 is
    // twelve), reaching in from RelativePosition of the radius for RelativeLength of the diameter.
    public class Marker
    {
        public Marker(string name, float angle, Color color, MarkerStyle style, bool visible, float radius,
            float relativePosition, float relativeLength, float width, PaintAttributes paintAttributes,
            SmoothMode smoothMode, object tag)
        {
            Name = name;
            Angle = angle;
            Color = color;
            Style = style;
            Visible = visible;
            Radius = radius;
            RelativePosition = relativePosition;
            RelativeLength = relativeLength;
            Width = width;
            PaintAttributes = paintAttributes;
            SmoothMode = smoothMode;
            Tag = tag;
        }

        public string Name { get; set; }
        public float Angle { get; set; }
        public Color Color { get; set; }
        public MarkerStyle Style { get; set; }
        public bool Visible { get; set; }

        // The radius of the face the designer laid the marker out on; the clock draws on its own.
        public float Radius { get; set; }
        public float RelativePosition { get; set; }
        public float RelativeLength { get; set; }

        // The pen width of a Line marker.
        public float Width { get; set; }
        public PaintAttributes PaintAttributes { get; set; }
        public SmoothMode SmoothMode { get; set; }
        public object Tag { get; set; }
    }
}
