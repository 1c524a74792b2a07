using System.Drawing.Drawing2D;

namespace ValdaLor.AnalogClock
{
    // How a part of the clock is painted: filled with its color, or drawn as a line.
    public enum PaintObject { Line, Color }

    public enum SmoothMode { HighQuality, AntiAlias }

    public class PaintAttributes
    {
        public PaintAttributes(PaintObject paintObject, float lineWidth)
        {
            PaintObject = paintObject;
            LineWidth = lineWidth;
        }

        public PaintObject PaintObject { get; set; }

        // The width of the outline of a part drawn as a line.
        public float LineWidth { get; set; }

        internal static SmoothingMode ToSmoothing(SmoothMode mode)
        {
            return mode == SmoothMode.HighQuality ? SmoothingMode.HighQuality : SmoothingMode.AntiAlias;
        }
    }
}
