using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // A wizard: a header with the image and the current page's title, the current page of Pages
    // below it, and Back, Next and Cancel buttons at the bottom. Next goes to the next page, Back
    // raises BackClick (the form decides where back leads), Cancel closes the form.
    public class EasyWizard : Panel
    {
        private const int HeaderHeight = 72;
        private const int FooterHeight = 44;
        private readonly Button back = new Button { Text = "قبلی", Size = new Size(90, 28) };
        private readonly Button next = new Button { Text = "بعدی", Size = new Size(90, 28) };
        private readonly Button cancel = new Button { Text = "انصراف", Size = new Size(90, 28) };
        private int current = -1;

        public EasyWizard()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Controls.AddRange(new Control[] { back, next, cancel });
            next.Click += (s, e) => { if (current + 1 < Pages.Count) SwitchPage(current + 1, true); };
            back.Click += (s, e) => BackClick?.Invoke(this, e);
            cancel.Click += (s, e) => FindForm()?.Close();
        }

        public class BeforeSwitchPagesEventArgs : EventArgs
        {
            public BeforeSwitchPagesEventArgs(int oldIndex, int newIndex)
            {
                OldIndex = oldIndex;
                NewIndex = newIndex;
            }

            public int OldIndex { get; }
            public int NewIndex { get; }
        }

        public class AfterSwitchPagesEventArgs : EventArgs
        {
            public AfterSwitchPagesEventArgs(int oldIndex, int newIndex)
            {
                OldIndex = oldIndex;
                NewIndex = newIndex;
            }

            public int OldIndex { get; }
            public int NewIndex { get; }
        }

        public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);
        public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);

        public event BeforeSwitchPagesEventHandler BeforeSwitchPages;
        public event AfterSwitchPagesEventHandler AfterSwitchPages;
        public event EventHandler BackClick;

        public List<EasyWizardPage> Pages { get; } = new List<EasyWizardPage>();

        public Image HeaderImage { get; set; }
        public Font HeaderFont { get; set; }
        public Font HeaderTitleFont { get; set; }

        // The title font of the first (welcome) page.
        public Font WelcomeTitleFont { get; set; }

        public bool BackVisible { get { return back.Visible; } set { back.Visible = value; } }
        public bool BackEnabled { get { return back.Enabled; } set { back.Enabled = value; } }
        public bool NextVisible { get { return next.Visible; } set { next.Visible = value; } }
        public bool NextEnabled { get { return next.Enabled; } set { next.Enabled = value; } }
        public bool CancelVisible { get { return cancel.Visible; } set { cancel.Visible = value; } }

        // Shows page index; with raiseEvents, BeforeSwitchPages and AfterSwitchPages are raised around it.
        public void SwitchPage(int index, bool raiseEvents)
        {
            int old = current;
            if (raiseEvents)
                BeforeSwitchPages?.Invoke(this, new BeforeSwitchPagesEventArgs(old, index));
            current = index;
            PerformLayout();
            Invalidate();
            if (raiseEvents)
                AfterSwitchPages?.Invoke(this, new AfterSwitchPagesEventArgs(old, index));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (current < 0 && Pages.Count > 0)
                SwitchPage(0, false);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var area = new Rectangle(0, HeaderHeight, ClientSize.Width, ClientSize.Height - HeaderHeight - FooterHeight);
            for (int i = 0; i < Pages.Count; i++)
            {
                Pages[i].Bounds = area;
                Pages[i].Visible = i == current;
            }
            int y = ClientSize.Height - FooterHeight + (FooterHeight - next.Height) / 2;
            bool rtl = RightToLeft == RightToLeft.Yes;
            // From the right edge of the footer the form's own controls leave free: Back, Next, Cancel read right
            // to left, or Cancel, Next, Back left to right.
            int right = Uncovered(new Rectangle(0, ClientSize.Height - FooterHeight, ClientSize.Width, FooterHeight)).Right;
            Button[] fromRight = rtl ? new[] { back, next, cancel } : new[] { cancel, next, back };
            for (int k = 0; k < fromRight.Length; k++)
                fromRight[k].Location = new Point(right - 12 - next.Width - k * (next.Width + 6), y);
        }

        // The part of area that the form's own controls lying across its middle line leave free: each cuts the area
        // off at its near edge, on the side it stands.
        private Rectangle Uncovered(Rectangle area)
        {
            if (Parent == null)
                return area;
            int middle = area.Top + area.Height / 2, left = area.Left, right = area.Right;
            foreach (Control c in Parent.Controls)
            {
                Rectangle r = c.Bounds;
                r.Offset(-Left, -Top);
                if (c == this || r.Top > middle || r.Bottom < middle || r.Right <= left || r.Left >= right)
                    continue;
                if (r.Left + r.Width / 2 > area.Left + area.Width / 2)
                    right = r.Left - 8;
                else
                    left = r.Right + 8;
            }
            return Rectangle.FromLTRB(left, area.Top, Math.Max(left, right), area.Bottom);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
            e.Graphics.FillRectangle(SystemBrushes.Window, header);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, ClientSize.Width, HeaderHeight - 1);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, ClientSize.Height - FooterHeight, ClientSize.Width, ClientSize.Height - FooterHeight);
            bool rtl = RightToLeft == RightToLeft.Yes;
            int imageWidth = 0;
            if (HeaderImage != null)
            {
                imageWidth = Math.Min(HeaderImage.Width, HeaderHeight - 8);
                int x = rtl ? 8 : ClientSize.Width - imageWidth - 8;
                e.Graphics.DrawImage(HeaderImage, x, (HeaderHeight - imageWidth) / 2, imageWidth, imageWidth);
            }
            if (current < 0 || current >= Pages.Count)
                return;
            EasyWizardPage page = Pages[current];
            Font font = (current == 0 ? WelcomeTitleFont : HeaderTitleFont) ?? Font;
            var titleArea = Uncovered(new Rectangle(rtl ? imageWidth + 20 : 12, 0, ClientSize.Width - imageWidth - 32, HeaderHeight));
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoClipping
                | (rtl ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, page.Title, font, titleArea, page.TitleForeColor, flags);
        }
    }
}
