/*
 * Shows a dialog with an analog clock, today's Persian, Gregorian and Hijri dates, and the current
 * time as text. The constructor builds the controls and starts the timer. The Load handler sets
 * the date labels and the clock's UTC offset once, and each timer tick rewrites only the time
 * label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ValdaLor.AnalogClock;
using ValdaLor.Classes;
using ValdaLor.Forms;
using PersianFormatting;

namespace GalsaVia.Tools
{
    public class ZamanForm : LocalProForm
    {
        private IContainer components;
        private Button btnOK;
        private Clock clock128;
        private Label lblPersianDate;
        private Label lblEnglishDate;
        private Label lblHijriDate;
        private Label lblTime;
        private Timer timer1;

        public ZamanForm()
        {
            InitializeComponent();
            Init();
            // Fonts are assigned after InitializeComponent because the labels do not exist before
            // it runs.
            lblPersianDate.Font = ControlTools.GetSoftwareFontSmall();
            lblHijriDate.Font = ControlTools.GetSoftwareFontSmall();
            lblTime.Font = ControlTools.GetSoftwareFontSmall();
            timer1.Start();
        }

        private void ZamanForm_Load(object sender, EventArgs e)
        {
            clock128.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            // Day name and full date are joined by one character constant; the Hijri line uses the
            // same pattern.
            lblPersianDate.Text = PersianFormatter.GetPersianDayOfWeek(DateTime.Today) + "\x0600" + PersianFormatter.ToPersianDateWithMonthName(DateTime.Today);
            lblEnglishDate.Text = DateTime.Today.ToLongDateString();
            lblHijriDate.Text = PersianFormatter.GetQamariDay(DateTime.Today) + "\x0600" + PersianFormatter.GetLongQamariDate(DateTime.Today);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Until the first tick the label keeps its placeholder text; HH gives 24-hour time,
            // e.g. 17:05.
            lblTime.Text = DateTime.Now.ToString("HH:mm");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // This also disposes timer1, which was created inside this container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Marker CreateMarker(string name, float angle, float width)
        {
            return new Marker(name, angle, Color.Black, MarkerStyle.Rectangle, true, 65f, 1f, width, 1f,
                new PaintAttributes(PaintObject.Color, 1f), SmoothMode.AntiAlias, null);
        }

        /// <summary>
        /// Angles run counterclockwise from 3 o'clock: "12" sits at 90, "3" at 0 and "6" at 270, so
        /// each hour steps back 30 degrees.
        /// </summary>
        private static Symbol CreateSymbol(string name, float angle, string text, int index)
        {
            return new Symbol(name, angle, text, new Font("Tahoma", 9.75f, FontStyle.Bold), Color.Black,
                new Point(1, 1), index, true, true, SymbolStyle.Numeric, 65f, 0.82f,
                TextRenderingHint.SystemDefault, null);
        }

        private void InitializeComponent()
        {
            components = new Container();
            btnOK = new Button();
            clock128 = new Clock();
            lblPersianDate = new Label();
            lblEnglishDate = new Label();
            lblHijriDate = new Label();
            lblTime = new Label();
            timer1 = new Timer(components);
            SuspendLayout();

            btnClose.FlatAppearance.BorderColor = Color.White;
            lblFormName.BackColor = SystemColors.Control;

            btnOK.DialogResult = DialogResult.Cancel;
            btnOK.Location = new Point(313, 235);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 3;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;

            clock128.AccessibleDescription = "";
            clock128.AccessibleName = "";
            clock128.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            clock128.BackColor = Color.White;
            clock128.BigMarkers = new Marker[]
            {
                CreateMarker("BigMarker1", 90f, 0.06f),
                CreateMarker("BigMarker2", 60f, 0.06f),
                CreateMarker("BigMarker3", 30f, 0.06f),
                CreateMarker("BigMarker4", 0f, 0.06f),
                CreateMarker("BigMarker5", 330f, 0.06f),
                CreateMarker("BigMarker6", 300f, 0.06f),
                CreateMarker("BigMarker7", 270f, 0.06f),
                CreateMarker("BigMarker8", 240f, 0.06f),
                CreateMarker("BigMarker9", 210f, 0.06f),
                CreateMarker("BigMarker10", 180f, 0.06f),
                CreateMarker("BigMarker11", 150f, 0.06f),
                CreateMarker("BigMarker12", 120f, 0.06f)
            };
            clock128.BorderStyle = BorderStyles.Line;
            clock128.CenterPoint.Color = Color.White;
            clock128.CenterPoint.PaintAttributes = new PaintAttributes(PaintObject.Color, 1f);
            clock128.CenterPoint.RelativeRadius = 0.03f;
            clock128.CenterPoint.Tag = null;
            clock128.HourHand.PaintAttributes = new PaintAttributes(PaintObject.Color, 1f);
            clock128.HourHand.RelativeRadius = 0.6f;
            clock128.HourHand.Tag = null;
            clock128.HourHand.Width = 4f;
            clock128.Location = new Point(21, 72);
            clock128.MinuteHand.PaintAttributes = new PaintAttributes(PaintObject.Color, 1f);
            clock128.MinuteHand.RelativeRadius = 0.8f;
            clock128.MinuteHand.Tag = null;
            clock128.MinuteHand.Width = 3f;
            clock128.Name = "clock128";
            clock128.SecondHand.Color = Color.Red;
            clock128.SecondHand.PaintAttributes = new PaintAttributes(PaintObject.Color, 1f);
            clock128.SecondHand.RelativeRadius = 0.9f;
            clock128.SecondHand.Tag = null;
            clock128.SecondHand.Width = 2f;
            clock128.Size = new Size(130, 130);
            clock128.SmallMarkers = new Marker[]
            {
                CreateMarker("SmallMarker1", 90f, 0.03f),
                CreateMarker("SmallMarker2", 84f, 0.03f),
                CreateMarker("SmallMarker3", 78f, 0.03f),
                CreateMarker("SmallMarker4", 72f, 0.03f),
                CreateMarker("SmallMarker5", 66f, 0.03f),
                CreateMarker("SmallMarker6", 60f, 0.03f),
                CreateMarker("SmallMarker7", 54f, 0.03f),
                CreateMarker("SmallMarker8", 48f, 0.03f),
                CreateMarker("SmallMarker9", 42f, 0.03f),
                CreateMarker("SmallMarker10", 36f, 0.03f),
                CreateMarker("SmallMarker11", 30f, 0.03f),
                CreateMarker("SmallMarker12", 24f, 0.03f),
                CreateMarker("SmallMarker13", 18f, 0.03f),
                CreateMarker("SmallMarker14", 12f, 0.03f),
                CreateMarker("SmallMarker15", 6f, 0.03f),
                CreateMarker("SmallMarker16", 0f, 0.03f),
                CreateMarker("SmallMarker17", 354f, 0.03f),
                CreateMarker("SmallMarker18", 348f, 0.03f),
                CreateMarker("SmallMarker19", 342f, 0.03f),
                CreateMarker("SmallMarker20", 336f, 0.03f),
                CreateMarker("SmallMarker21", 330f, 0.03f),
                CreateMarker("SmallMarker22", 324f, 0.03f),
                CreateMarker("SmallMarker23", 318f, 0.03f),
                CreateMarker("SmallMarker24", 312f, 0.03f),
                CreateMarker("SmallMarker25", 306f, 0.03f),
                CreateMarker("SmallMarker26", 300f, 0.03f),
                CreateMarker("SmallMarker27", 294f, 0.03f),
                CreateMarker("SmallMarker28", 288f, 0.03f),
                CreateMarker("SmallMarker29", 282f, 0.03f),
                CreateMarker("SmallMarker30", 276f, 0.03f),
                CreateMarker("SmallMarker31", 270f, 0.03f),
                CreateMarker("SmallMarker32", 264f, 0.03f),
                CreateMarker("SmallMarker33", 258f, 0.03f),
                CreateMarker("SmallMarker34", 252f, 0.03f),
                CreateMarker("SmallMarker35", 246f, 0.03f),
                CreateMarker("SmallMarker36", 240f, 0.03f),
                CreateMarker("SmallMarker37", 234f, 0.03f),
                CreateMarker("SmallMarker38", 228f, 0.03f),
                CreateMarker("SmallMarker39", 222f, 0.03f),
                CreateMarker("SmallMarker40", 216f, 0.03f),
                CreateMarker("SmallMarker41", 210f, 0.03f),
                CreateMarker("SmallMarker42", 204f, 0.03f),
                CreateMarker("SmallMarker43", 198f, 0.03f),
                CreateMarker("SmallMarker44", 192f, 0.03f),
                CreateMarker("SmallMarker45", 186f, 0.03f),
                CreateMarker("SmallMarker46", 180f, 0.03f),
                CreateMarker("SmallMarker47", 174f, 0.03f),
                CreateMarker("SmallMarker48", 168f, 0.03f),
                CreateMarker("SmallMarker49", 162f, 0.03f),
                CreateMarker("SmallMarker50", 156f, 0.03f),
                CreateMarker("SmallMarker51", 150f, 0.03f),
                CreateMarker("SmallMarker52", 144f, 0.03f),
                CreateMarker("SmallMarker53", 138f, 0.03f),
                CreateMarker("SmallMarker54", 132f, 0.03f),
                CreateMarker("SmallMarker55", 126f, 0.03f),
                CreateMarker("SmallMarker56", 120f, 0.03f),
                CreateMarker("SmallMarker57", 114f, 0.03f),
                CreateMarker("SmallMarker58", 108f, 0.03f),
                CreateMarker("SmallMarker59", 102f, 0.03f),
                CreateMarker("SmallMarker60", 96f, 0.03f)
            };
            clock128.Symbols = new Symbol[]
            {
                CreateSymbol("Symbol1", 90f, "12", 0),
                CreateSymbol("Symbol2", 60f, "1", 1),
                CreateSymbol("Symbol3", 30f, "2", 2),
                CreateSymbol("Symbol4", 0f, "3", 3),
                CreateSymbol("Symbol5", 330f, "4", 4),
                CreateSymbol("Symbol6", 300f, "5", 5),
                CreateSymbol("Symbol7", 270f, "6", 6),
                CreateSymbol("Symbol8", 240f, "7", 7),
                CreateSymbol("Symbol9", 210f, "8", 8),
                CreateSymbol("Symbol10", 180f, "9", 9),
                CreateSymbol("Symbol11", 150f, "10", 10),
                CreateSymbol("Symbol12", 120f, "11", 11)
            };
            clock128.TabIndex = 16;
            clock128.TabStop = false;
            clock128.Tag = "";

            lblPersianDate.Location = new Point(168, 65);
            lblPersianDate.Name = "lblPersianDate";
            lblPersianDate.Size = new Size(220, 30);
            lblPersianDate.TabIndex = 17;
            lblPersianDate.Text = "lblPersianDate";
            lblPersianDate.TextAlign = ContentAlignment.MiddleCenter;

            lblEnglishDate.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblEnglishDate.Location = new Point(168, 106);
            lblEnglishDate.Name = "lblEnglishDate";
            lblEnglishDate.Size = new Size(220, 30);
            lblEnglishDate.TabIndex = 17;
            lblEnglishDate.Text = "lblEnglishDate";
            lblEnglishDate.TextAlign = ContentAlignment.MiddleCenter;

            lblHijriDate.Location = new Point(168, 147);
            lblHijriDate.Name = "lblHijriDate";
            lblHijriDate.Size = new Size(220, 30);
            lblHijriDate.TabIndex = 17;
            lblHijriDate.Text = "lblHijriDate";
            lblHijriDate.TextAlign = ContentAlignment.MiddleCenter;

            lblTime.Location = new Point(168, 188);
            lblTime.Name = "lblTime";
            lblTime.Size = new Size(220, 30);
            lblTime.TabIndex = 17;
            lblTime.Text = "lblTime";
            lblTime.TextAlign = ContentAlignment.MiddleCenter;

            timer1.Tick += timer1_Tick;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOK;
            ClientSize = new Size(400, 270);
            Controls.Add(lblTime);
            Controls.Add(lblHijriDate);
            Controls.Add(lblEnglishDate);
            Controls.Add(lblPersianDate);
            Controls.Add(clock128);
            Controls.Add(btnOK);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ZamanForm";
            Text = "Zaman";
            Load += ZamanForm_Load;
            Controls.SetChildIndex(btnOK, 0);
            Controls.SetChildIndex(lblFormName, 0);
            Controls.SetChildIndex(btnClose, 0);
            Controls.SetChildIndex(lblSep, 0);
            Controls.SetChildIndex(clock128, 0);
            Controls.SetChildIndex(lblPersianDate, 0);
            Controls.SetChildIndex(lblEnglishDate, 0);
            Controls.SetChildIndex(lblHijriDate, 0);
            Controls.SetChildIndex(lblTime, 0);
            ResumeLayout(false);
        }
    }
}
