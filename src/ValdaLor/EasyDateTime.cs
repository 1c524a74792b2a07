using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PersianFormatting;

namespace ValdaLor
{
    // A date box: the date is typed (yyyy/MM/dd) or picked from a month calendar that drops down
    // from the button beside it, in the Persian calendar when UsePersianFormat (the default), else
    // in the Gregorian. Value is the date as a DateTime, null while the box holds no valid date.
    public class EasyDateTime : UserControl
    {
        private readonly TextBox box = new TextBox { MaxLength = 10, BorderStyle = BorderStyle.None };
        private readonly Button drop = new Button { TabStop = false };
        private readonly ToolStripDropDown popup = new ToolStripDropDown { Padding = Padding.Empty };
        private readonly DateCalendar calendar;
        private bool persian = true;

        public EasyDateTime()
        {
            BorderStyle = BorderStyle.Fixed3D;
            BackColor = SystemColors.Window;
            drop.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, drop.ClientRectangle, ButtonState.Normal);
            Controls.Add(box);
            Controls.Add(drop);
            calendar = new DateCalendar(this);
            popup.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = calendar.Size });
            drop.Click += (s, e) => ShowCalendar();
            box.KeyPress += (s, e) =>
            {
                e.KeyChar = PersianFormatter.ToEnglishDigit(e.KeyChar);
                e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '/');
            };
            box.KeyDown += (s, e) => { if (e.Alt && e.KeyCode == Keys.Down) ShowCalendar(); };
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.Leave += (s, e) => { DateTime? v = Value; if (v.HasValue) Value = v; };
            Size = new Size(120, 22);
        }

        public DateTime? Value
        {
            get { return Parse(box.Text); }
            set { box.Text = value.HasValue ? Show(value.Value) : ""; }
        }

        // The box's text, the date as typed.
        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public bool UsePersianFormat
        {
            get { return persian; }
            set
            {
                DateTime? v = Value;
                persian = value;
                Value = v;
            }
        }

        public RightToLeft CalendarRightToLeft { get; set; } = RightToLeft.Yes;

        public Color CalendarTitleBackColor { get; set; } = SystemColors.GradientInactiveCaption;

        internal Calendar Calendar
        {
            get { return persian ? (Calendar)new PersianCalendar() : new GregorianCalendar(); }
        }

        private string Show(DateTime date)
        {
            return persian ? PersianFormatter.ToPersianDate(date) : date.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
        }

        private DateTime? Parse(string text)
        {
            string[] parts = PersianFormatter.ToEnglishDigits(text).Trim().Split('/');
            int y, m, d;
            if (parts.Length != 3 || !int.TryParse(parts[0], out y) || !int.TryParse(parts[1], out m) || !int.TryParse(parts[2], out d))
                return null;
            try
            {
                return Calendar.ToDateTime(y, m, d, 0, 0, 0, 0);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        private void ShowCalendar()
        {
            calendar.Open(Value ?? DateTime.Today);
            popup.Show(this, new Point(CalendarRightToLeft == RightToLeft.Yes ? Width - calendar.Width : 0, Height));
        }

        internal void Pick(DateTime date)
        {
            popup.Close();
            Value = date;
            box.Focus();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Height;
            drop.Bounds = new Rectangle(RightToLeft == RightToLeft.Yes ? 0 : ClientSize.Width - w, 0, w, ClientSize.Height);
            box.Bounds = new Rectangle(RightToLeft == RightToLeft.Yes ? w + 2 : 2, (ClientSize.Height - box.Height) / 2, ClientSize.Width - w - 4, box.Height);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            BackColor = Enabled ? SystemColors.Window : SystemColors.Control;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                popup.Dispose();
            base.Dispose(disposing);
        }

        // The month calendar that drops down: a title with the month and arrows to the months
        // before and after, the week days, and the days of the month; a click on a day picks it.
        private class DateCalendar : Control
        {
            private const int Cell = 28, TitleHeight = 26, Rows = 6;
            private readonly EasyDateTime owner;
            private DateTime month;
            private DateTime selected;

            public DateCalendar(EasyDateTime owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
                Size = new Size(7 * Cell, TitleHeight + (Rows + 1) * Cell);
                BackColor = SystemColors.Window;
            }

            public void Open(DateTime date)
            {
                selected = date.Date;
                Calendar cal = owner.Calendar;
                month = cal.AddDays(selected, 1 - cal.GetDayOfMonth(selected));
                Font = owner.Font;
                Invalidate();
            }

            private bool Persian
            {
                get { return owner.UsePersianFormat; }
            }

            private bool Rtl
            {
                get { return owner.CalendarRightToLeft == RightToLeft.Yes; }
            }

            // The day's place in the week, which starts on Saturday in the Persian calendar and on
            // Sunday in the Gregorian.
            private int WeekDay(DateTime day)
            {
                return ((int)day.DayOfWeek - (Persian ? (int)DayOfWeek.Saturday : (int)DayOfWeek.Sunday) + 7) % 7;
            }

            private string Digits(string s)
            {
                return Persian ? PersianFormatter.ToPersianDigits(s) : s;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Calendar cal = owner.Calendar;
                Graphics g = e.Graphics;
                var center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                var title = new Rectangle(0, 0, Width, TitleHeight);
                using (var brush = new SolidBrush(owner.CalendarTitleBackColor))
                    g.FillRectangle(brush, title);
                int m = cal.GetMonth(month);
                string name = Persian ? PersianFormatter.GetMonthName(m.ToString()) : CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(m);
                TextRenderer.DrawText(g, name + " " + Digits(cal.GetYear(month).ToString()), Font, title, ForeColor,
                    center | (Persian ? TextFormatFlags.RightToLeft : 0));
                TextRenderer.DrawText(g, "<", Font, new Rectangle(0, 0, Cell, TitleHeight), ForeColor, center);
                TextRenderer.DrawText(g, ">", Font, new Rectangle(Width - Cell, 0, Cell, TitleHeight), ForeColor, center);
                string[] days = Persian ? new[] { "ش", "ی", "د", "س", "چ", "پ", "ج" } : new[] { "Su", "Mo", "Tu", "We", "Th", "Fr", "Sa" };
                for (int c = 0; c < 7; c++)
                    TextRenderer.DrawText(g, days[c], Font, new Rectangle((Rtl ? 6 - c : c) * Cell, TitleHeight, Cell, Cell), SystemColors.GrayText, center);
                int count = cal.GetDaysInMonth(cal.GetYear(month), m);
                for (int d = 0; d < count; d++)
                {
                    DateTime day = cal.AddDays(month, d);
                    Rectangle r = DayBounds(d);
                    if (day == selected)
                        g.FillRectangle(SystemBrushes.Highlight, r);
                    if (day == DateTime.Today)
                        g.DrawRectangle(SystemPens.Highlight, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(g, Digits((d + 1).ToString()), Font, r, day == selected ? SystemColors.HighlightText : ForeColor, center);
                }
            }

            // Where the day of the month at index (0 for the first) is drawn.
            private Rectangle DayBounds(int index)
            {
                int place = WeekDay(month) + index;
                int column = Rtl ? 6 - place % 7 : place % 7;
                return new Rectangle(column * Cell, TitleHeight + (place / 7 + 1) * Cell, Cell, Cell);
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                Calendar cal = owner.Calendar;
                if (e.Y < TitleHeight)
                {
                    if (e.X < Cell || e.X >= Width - Cell)
                    {
                        month = cal.AddMonths(month, (e.X < Cell) == Rtl ? 1 : -1);
                        Invalidate();
                    }
                    return;
                }
                int count = cal.GetDaysInMonth(cal.GetYear(month), cal.GetMonth(month));
                for (int d = 0; d < count; d++)
                    if (DayBounds(d).Contains(e.Location))
                        owner.Pick(cal.AddDays(month, d));
            }
        }
    }
}
