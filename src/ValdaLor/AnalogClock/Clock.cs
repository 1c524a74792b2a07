using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ValdaLor.AnalogClock
{
    // Sides: a line round the control's sides; Line: a circle round the face.
    public enum BorderStyles { Sides, Line }

    // The centre cap of the hands: a disc of RelativeRadius of the face's radius.
    public class Cap
    {
        public Color Color { get; set; } = Color.Black;
        public PaintAttributes PaintAttributes { get; set; } = new PaintAttributes(PaintObject.Color, 1f);
        public float RelativeRadius { get; set; } = 0.03f;
        public object Tag { get; set; }
    }

    // A hand, RelativeRadius of the face's radius long and Width wide.
    public class Hand : Cap
    {
        public float Width { get; set; } = 2f;
    }

    // An analog clock that shows the time (UTC plus UtcOffset), redrawn every second: the face's
    // markers and symbols, then the hour, minute and second hands and the centre cap.
    public class Clock : Control
    {
        private readonly Timer timer = new Timer { Interval = 1000 };

        public Clock()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw, true);
            timer.Tick += (s, e) => Invalidate();
            timer.Start();
        }

        public Hand HourHand { get; } = new Hand { RelativeRadius = 0.6f, Width = 4f };
        public Hand MinuteHand { get; } = new Hand { RelativeRadius = 0.8f, Width = 3f };
        public Hand SecondHand { get; } = new Hand { RelativeRadius = 0.9f, Width = 2f, Color = Color.Red };
        public Cap CenterPoint { get; } = new Cap();
        public Marker[] BigMarkers { get; set; } = new Marker[0];
        public Marker[] SmallMarkers { get; set; } = new Marker[0];
        public Symbol[] Symbols { get; set; } = new Symbol[0];
        public TimeSpan UtcOffset { get; set; } = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
        public new BorderStyles BorderStyle { get; set; }

        // The time shown.
        public DateTime Time
        {
            get { return DateTime.UtcNow + UtcOffset; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float radius = Math.Min(ClientSize.Width, ClientSize.Height) / 2f - 2;
            var center = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (BorderStyle == BorderStyles.Line)
                g.DrawEllipse(Pens.Black, center.X - radius, center.Y - radius, 2 * radius, 2 * radius);
            else
                ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);

            foreach (Marker m in SmallMarkers)
                DrawMarker(g, m, center, radius);
            foreach (Marker m in BigMarkers)
                DrawMarker(g, m, center, radius);
            foreach (Symbol s in Symbols)
                DrawSymbol(g, s, center, radius);

            DateTime t = Time;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawHand(g, HourHand, (t.Hour % 12 + t.Minute / 60f) * 30f, center, radius);
            DrawHand(g, MinuteHand, (t.Minute + t.Second / 60f) * 6f, center, radius);
            DrawHand(g, SecondHand, t.Second * 6f, center, radius);
            float r = Math.Max(1.5f, radius * CenterPoint.RelativeRadius);
            var cap = new RectangleF(center.X - r, center.Y - r, 2 * r, 2 * r);
            if (CenterPoint.PaintAttributes.PaintObject == PaintObject.Color)
                using (var brush = new SolidBrush(CenterPoint.Color))
                    g.FillEllipse(brush, cap);
            else
                using (var pen = new Pen(CenterPoint.Color, CenterPoint.PaintAttributes.LineWidth))
                    g.DrawEllipse(pen, cap);
        }

        // The point at distance from the centre in the direction of a face angle (degrees
        // counter-clockwise from three o'clock).
        private static PointF At(PointF center, float angle, float distance)
        {
            double a = angle * Math.PI / 180;
            return new PointF(center.X + (float)(Math.Cos(a) * distance), center.Y - (float)(Math.Sin(a) * distance));
        }

        private static void DrawMarker(Graphics g, Marker m, PointF center, float radius)
        {
            if (!m.Visible)
                return;
            g.SmoothingMode = PaintAttributes.ToSmoothing(m.SmoothMode);
            float outer = radius * m.RelativePosition - 1;
            float length = Math.Max(1f, 2 * radius * m.RelativeLength);
            if (m.Style == MarkerStyle.Line)
            {
                using (var pen = new Pen(m.Color, m.Width))
                    g.DrawLine(pen, At(center, m.Angle, outer - length), At(center, m.Angle, outer));
                return;
            }
            float half = Math.Max(m.Width, length / 3) / 2;
            float side = m.Angle + 90;
            PointF inner = At(center, m.Angle, outer - length), tip = At(center, m.Angle, outer);
            PointF[] corners = { At(inner, side, half), At(tip, side, half), At(tip, side, -half), At(inner, side, -half) };
            if (m.PaintAttributes.PaintObject == PaintObject.Color)
                using (var brush = new SolidBrush(m.Color))
                    g.FillPolygon(brush, corners);
            else
                using (var pen = new Pen(m.Color, m.PaintAttributes.LineWidth))
                    g.DrawPolygon(pen, corners);
        }

        private static void DrawSymbol(Graphics g, Symbol s, PointF center, float radius)
        {
            if (!s.Visible || string.IsNullOrEmpty(s.Text))
                return;
            g.TextRenderingHint = s.TextRenderingHint;
            PointF p = At(center, s.Angle, radius * s.RelativeRadius);
            SizeF size = g.MeasureString(s.Text, s.Font);
            GraphicsState state = g.Save();
            g.TranslateTransform(p.X + s.Offset.X, p.Y + s.Offset.Y);
            if (!s.Upright)
                g.RotateTransform(90 - s.Angle);
            using (var brush = new SolidBrush(s.Color))
                g.DrawString(s.Text, s.Font, brush, -size.Width / 2, -size.Height / 2);
            g.Restore(state);
        }

        // Draws a hand at a clock angle (degrees clockwise from twelve).
        private static void DrawHand(Graphics g, Hand hand, float clockAngle, PointF center, float radius)
        {
            float angle = 90 - clockAngle;
            PointF tip = At(center, angle, radius * hand.RelativeRadius);
            if (hand.PaintAttributes.PaintObject == PaintObject.Line)
            {
                using (var pen = new Pen(hand.Color, hand.Width) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                    g.DrawLine(pen, At(center, angle, -radius * 0.1f), tip);
                return;
            }
            PointF tail = At(center, angle, -radius * 0.1f);
            PointF[] shape = { At(tail, angle + 90, hand.Width / 2), tip, At(tail, angle - 90, hand.Width / 2) };
            using (var brush = new SolidBrush(hand.Color))
                g.FillPolygon(brush, shape);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
