// Stand-in for the HTML engine behind System.Windows.Forms.WebBrowser, which Mono does not have (its WebBrowser
// leaves Document null and throws NotImplemented on Print). Compiled into GalsaVia.exe, it shadows the framework's
// type as stubs/OleDb does OleDb, with only the members the program calls: it shows the HTML it is given plainly
// (its text, and its tables as ruled rows, right to left) and prints it through System.Drawing.Printing to the
// machine's printer (with CUPS, the cups-pdf queue writes each printed page to a PDF file).
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    public class WebBrowser : Panel
    {
        // A line of the page: a paragraph of text, or a table row of cells.
        private class Cell { public StringBuilder Text = new StringBuilder(); public int Span = 1; public bool Header; public bool Bold; }
        private class Line { public List<Cell> Cells = new List<Cell>(); public bool Row; public bool Center; }

        private string documentText = "";
        private List<Line> lines = new List<Line>();
        private bool completePending;
        private PageSettings pageSettings;
        private int printLine;
        private float textScale = 1f;

        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

        public WebBrowser()
        {
            AutoScroll = true;
            BackColor = Color.White;
            DoubleBuffered = true;
            RightToLeft = RightToLeft.Yes;
        }

        // The HTML shown; setting it loads the page and raises DocumentCompleted once the window is ready, as the engine does.
        public string DocumentText
        {
            get { return documentText; }
            set
            {
                documentText = value ?? "";
                lines = Parse(documentText);
                AutoScrollPosition = Point.Empty;
                UpdateScrollSize();
                Invalidate();
                completePending = true;
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(RaiseCompleted));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (completePending)
                BeginInvoke(new MethodInvoker(RaiseCompleted));
        }

        private void RaiseCompleted()
        {
            if (!completePending)
                return;
            completePending = false;
            DocumentCompleted?.Invoke(this, new WebBrowserDocumentCompletedEventArgs(new Uri("about:blank")));
        }

        // Prints the page on the default printer, without asking.
        public void Print()
        {
            using (PrintDocument doc = NewDocument())
                doc.Print();
        }

        public void ShowPrintDialog()
        {
            using (PrintDocument doc = NewDocument())
            using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    doc.Print();
        }

        public void ShowPrintPreviewDialog()
        {
            using (PrintDocument doc = NewDocument())
            using (var dialog = new PrintPreviewDialog { Document = doc, Width = 800, Height = 600 })
                dialog.ShowDialog(FindForm());
        }

        public void ShowPageSetupDialog()
        {
            using (PrintDocument doc = NewDocument())
            using (var dialog = new PageSetupDialog { Document = doc })
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    pageSettings = doc.DefaultPageSettings;
        }

        private PrintDocument NewDocument()
        {
            var doc = new PrintDocument { DocumentName = "GalsaVia", PrintController = new StandardPrintController() };
            if (pageSettings != null)
                doc.DefaultPageSettings = (PageSettings)pageSettings.Clone();
            doc.BeginPrint += (s, e) => printLine = 0;
            doc.PrintPage += (s, e) =>
            {
                RectangleF area = e.MarginBounds;
                // Mono's printer pages place text by points (1/72 inch) where shapes go by the page's 1/100 inch
                textScale = doc.PrintController.IsPreview || Type.GetType("Mono.Runtime") == null ? 1f : 0.72f;
                printLine = Draw(e.Graphics, area, printLine, true);
                e.HasMorePages = printLine < lines.Count;
            };
            return doc;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            Draw(e.Graphics, new RectangleF(8, 8, Math.Max(ClientSize.Width - 16, 50), float.MaxValue), 0, false);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollSize();
            Invalidate();
        }

        private void UpdateScrollSize()
        {
            using (Graphics g = CreateGraphics())
                AutoScrollMinSize = new Size(0, (int)Measure(g, Math.Max(ClientSize.Width - 16, 50)) + 16);
        }

        private Font LineFont(Cell c)
        {
            return c.Bold || c.Header ? new Font(Font, System.Drawing.FontStyle.Bold) : Font;
        }

        private float LineHeight(Graphics g, Line line, float width)
        {
            float h = Font.GetHeight(g) + 4;
            int spans = 0;
            foreach (Cell c in line.Cells) spans += c.Span;
            foreach (Cell c in line.Cells)
            {
                float w = line.Row ? width * c.Span / Math.Max(spans, 1) : width;
                Font f = LineFont(c);
                h = Math.Max(h, Wrap(g, c.Text.ToString(), f, w - 6).Count * f.GetHeight(g) + 4);
                if (f != Font) f.Dispose();
            }
            return h;
        }

        // The text's lines as they fit in width: its own lines, each broken between words.
        private static List<string> Wrap(Graphics g, string text, Font font, float width)
        {
            var result = new List<string>();
            foreach (string para in text.Split('\n'))
            {
                string current = "";
                foreach (string word in para.Split(' '))
                {
                    string next = current == "" ? word : current + " " + word;
                    if (current != "" && g.MeasureString(next, font).Width > width)
                    {
                        result.Add(current);
                        current = word;
                    }
                    else
                        current = next;
                }
                result.Add(current);
            }
            return result;
        }

        private float Measure(Graphics g, float width)
        {
            float h = 0;
            foreach (Line line in lines) h += LineHeight(g, line, width);
            return h;
        }

        // Draws the lines from 'first' into area (down to its bottom when paging); returns the first line not drawn.
        private int Draw(Graphics g, RectangleF area, int first, bool paging)
        {
            float y = area.Top;
            int i = first;
            for (; i < lines.Count; i++)
            {
                Line line = lines[i];
                float h = LineHeight(g, line, area.Width);
                if (paging && y + h > area.Bottom && i > first)
                    break;
                int spans = 0;
                foreach (Cell c in line.Cells) spans += c.Span;
                float right = area.Right;
                foreach (Cell c in line.Cells)
                {
                    float w = line.Row ? area.Width * c.Span / Math.Max(spans, 1) : area.Width;
                    var box = new RectangleF(right - w, y, w, h);
                    if (c.Header)
                        g.FillRectangle(Brushes.Gainsboro, box);
                    if (line.Row)
                        g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
                    Font f = LineFont(c);
                    List<string> texts = Wrap(g, c.Text.ToString(), f, w - 6);
                    float lh = f.GetHeight(g), ty = y + (h - texts.Count * lh) / 2;
                    foreach (string t in texts)
                    {
                        float tw = g.MeasureString(t, f).Width;
                        // drawn at a point: Mono's printing leaves out text laid out in a rectangle
                        float tx = line.Center || c.Header ? box.X + (w - tw) / 2 : box.Right - 6 - tw;
                        float k = paging ? textScale : 1f;
                        g.DrawString(t, f, Brushes.Black, tx * k, ty * k);
                        ty += lh;
                    }
                    if (f != Font) f.Dispose();
                    right -= w;
                }
                y += h;
            }
            return i;
        }

        private static readonly Regex Hidden = new Regex(@"<(head|style|script|title)\b.*?</\1\s*>|<!--.*?-->", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Token = new Regex(@"<(/?)([a-zA-Z0-9]+)([^>]*)>|[^<]+", RegexOptions.Singleline);
        private static readonly Regex SpanAttr = new Regex(@"colspan\s*=\s*[""']?(\d+)", RegexOptions.IgnoreCase);

        // The page's text as lines: each table row one line of cells, other text one line a paragraph.
        private static List<Line> Parse(string html)
        {
            var result = new List<Line>();
            Line line = null;
            Cell cell = null;
            int bold = 0, center = 0;
            Action endLine = () =>
            {
                if (line != null && line.Cells.Exists(c => c.Text.ToString().Trim() != "" || line.Row))
                {
                    foreach (Cell c in line.Cells) c.Text = new StringBuilder(c.Text.ToString().Trim());
                    result.Add(line);
                }
                line = null;
                cell = null;
            };
            foreach (Match m in Token.Matches(Hidden.Replace(html, "")))
            {
                if (!m.Groups[2].Success)
                {
                    string text = Regex.Replace(WebUtility.HtmlDecode(m.Value), @"\s+", " ");
                    if (text.Trim() == "" && cell == null)
                        continue;
                    if (line == null)
                        line = new Line { Center = center > 0 };
                    if (cell == null)
                        line.Cells.Add(cell = new Cell { Bold = bold > 0 });
                    cell.Text.Append(text);
                    continue;
                }
                bool close = m.Groups[1].Value == "/";
                string tag = m.Groups[2].Value.ToLowerInvariant();
                switch (tag)
                {
                    case "b": case "strong": case "h1": case "h2": case "h3": case "caption":
                        bold += close ? -1 : 1;
                        if (tag != "b" && tag != "strong") endLine();
                        break;
                    case "center":
                        center += close ? -1 : 1;
                        endLine();
                        break;
                    case "tr":
                        endLine();
                        if (!close)
                            line = new Line { Row = true, Center = center > 0 };
                        break;
                    case "td": case "th":
                        if (close) { cell = null; break; }
                        if (line == null || !line.Row)
                        {
                            endLine();
                            line = new Line { Row = true, Center = center > 0 };
                        }
                        Match span = SpanAttr.Match(m.Groups[3].Value);
                        line.Cells.Add(cell = new Cell { Header = tag == "th", Bold = bold > 0,
                            Span = span.Success ? Math.Max(1, int.Parse(span.Groups[1].Value)) : 1 });
                        break;
                    case "br":
                        if (cell != null) cell.Text.Append("\n");
                        else endLine();
                        break;
                    case "p": case "div": case "hr": case "table": case "ul": case "ol": case "li": case "body":
                        if (cell == null) endLine();
                        else if (tag != "table") cell.Text.Append("\n");
                        break;
                }
            }
            endLine();
            return result;
        }
    }
}
