/*
 * Shows a tabbed settings dialog with eight pages, each hosting a settings user control, and
 * builds HTML previews of a sample invoice under the current display settings. The constructor
 * reads Info before Load runs. Load then either initializes every control with a reference to this
 * form or, on a limited PC, strips all eight pages; it then lets Spec adjust the tab control, pads
 * the tab titles and selects the requested page. PrintMethod picks PrintA4 in one of two modes or
 * PrintTablet; both use GetLogoHtml, the digit and date helpers, Info, and displayUC's currency,
 * line and colour settings. Closing the form refreshes the main window's background.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.SettingsUC;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Owns the eight pages and their controls. It also holds fixed sample data (labels, rows,
    /// summary, title) that every preview is rendered from.
    /// </summary>
    public class MainSettingsForm : LocalForm
    {
        /// <summary>
        /// Zero-based tab to select once Load has finished. In limited mode it counts only the
        /// pages left after Spec.InitSettings.
        /// </summary>
        int index;
        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tpProfile;
        private TabPage tpDisplay;
        private TabPage tpA4;
        private TabPage tpA5;
        private TabPage tpThermal;
        private TabPage tpThemes;
        private TabPage tpPrint;
        private TabPage tpSMS;
        private ProfileSettings profileUC;
        private DisplaySettings displayUC;
        private A4Settings a4UC;
        private A5Settings a5UC;
        private ThermalSettings thermalUC;
        private ThemeSettings themeUC;
        private PrintSettings printUC;
        private SMSSettings smsUC;
        /// <summary>
        /// Filled by Read in the constructor and then read by every formatting helper. It is
        /// public, so the controls that get this form in Init can reach it.
        /// </summary>
        public DisplayInfo Info = new DisplayInfo();
        /// <summary>
        /// Column header labels of the preview table. Their count, five, sets the column span used
        /// by both previews. The last entry is rewritten on every preview to include the current
        /// currency.
        /// </summary>
        string[] defaultInfo = { "فاکتور :", "تاریخ چاپ :", "تلفن :", "آدرس :", "جمع کل پرداختی :" };
        /// <summary>
        /// Three sample rows of five columns each. Columns 3 and 4 must parse as invariant-culture
        /// numbers, because both previews call double.Parse on them.
        /// </summary>
        string[,] test = {{"1", "عینک عینی",":","10,000","10,000"},
            {"2", "عینک آفتابی", ":","10,000","10,000"},{"3", "عصای بینایی", ":","10,000","10,000"}};
        /// <summary>
        /// Entry 0 is the label of the total row and entries 1 and 2 are amounts. An empty string
        /// drops that cell and widens the label cell by one column.
        /// </summary>
        string[] summary = { "پرداختی :", "10,000", "10,000" };
        string invoiceTitle = "فاکتور";

        /// <summary>
        /// Info.Read runs after the controls are created but before Load. Anything reading Info
        /// during Load therefore sees the stored values.
        /// </summary>
        public MainSettingsForm(int index)
        {
            InitializeComponent();
            this.index = index;
            Info.Read();
        }

        /// <summary>
        /// Order matters here: controls are initialized or removed first, then Spec.InitSettings
        /// sees the final set of pages, then titles are padded and the requested tab is selected.
        /// </summary>
        private void MainSettingsForm_Load(object sender, EventArgs e)
        {
            // Six controls receive this form in Init, which gives them access to Info and
            // PrintMethod; printUC and smsUC are initialized without it.
            if (!GalsaVia.Program.LimitedPC)
            {
                this.profileUC.Init(this);
                this.displayUC.Init(this);
                this.themeUC.Init(this);
                this.a4UC.Init(this);
                this.a5UC.Init(this);
                this.thermalUC.Init(this);
                this.printUC.Init();
                this.smsUC.Init();
            }
            else
            {
                // Each RemoveAt(0) shifts the remaining pages down. Eight calls therefore remove
                // every page added in InitializeComponent, in order, leaving the tab control empty
                // before Spec.InitSettings.
                tabControl1.Controls.RemoveAt(0);
                tabControl1.Controls.RemoveAt(0);
                tabControl1.Controls.RemoveAt(0);
                tabControl1.Controls.RemoveAt(0);
                tabControl1.Controls.RemoveAt(0);
                tabControl1.Controls.RemoveAt(0);
                tabControl1.Controls.RemoveAt(0);
                tabControl1.Controls.RemoveAt(0);
            }

            Spec.InitSettings(this.tabControl1);

            // Pads each title shorter than 15 characters with trailing spaces up to exactly 15.
            // For example, "A4" gains 13 spaces; titles of 15 or more characters are left as they
            // are.
            foreach (TabPage tbp in tabControl1.TabPages)
            {
                if (tbp.Text.Length < 15)
                {
                    for (int i = tbp.Text.Length; i < 15; i++)
                    {
                        tbp.Text += " ";
                    }
                }
            }
            tabControl1.SelectedIndex = index;
        }

        /// <summary>
        /// The caller of ShowDialog sees Cancel here and OK from btnRegister_Click. Closing through
        /// either path still raises FormClosed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Converts digits and swaps the decimal mark to match the number setting. With
        /// NumberLanguage 1 the digits become Persian and '/' becomes '.'; with any other value the
        /// digits become English and '.' becomes '/', so "1.5" turns into "1/5". It is used on
        /// formatted amounts, which are then passed through TextChanger as well.
        /// </summary>
        private string DigitChanger(string a)
        {
            if (Info.NumberLanguage == 1)
            {
                return PersianFormatting.PersianFormatter.ToPersianDigits(a).Replace('/', '.');
            }
            else
            {
                return PersianFormatting.PersianFormatter.ToEnglishDigits(a).Replace('.', '/');
            }
        }
        /// <summary>
        /// Same digit conversion as DigitChanger but leaves separators untouched. It is applied to
        /// labels, phone text, dates and times.
        /// </summary>
        private string TextChanger(string a)
        {
            if (Info.NumberLanguage == 1)
            {
                return PersianFormatting.PersianFormatter.ToPersianDigits(a);
            }
            else
            {
                return PersianFormatting.PersianFormatter.ToEnglishDigits(a);
            }
        }
        /// <summary>
        /// Only DateLanguage 1 uses the format string. There, '/' is replaced by the current
        /// culture's date separator. Every other value goes through ToPersianDate.
        /// </summary>
        private string DateChanger(DateTime a)
        {
            if (Info.DateLanguage == 1)
            {
                return a.ToString("yyyy/MM/dd");
            }
            else
            {
                return PersianFormatting.PersianFormatter.ToPersianDate(a);
            }
        }

        /// <summary>
        /// Entry point for previews. Page 1 gives the left-to-right A4 variant (mode 1), page 2 the
        /// narrow table, and any other value, including 0 or negatives, the right-to-left A4
        /// variant (mode 0).
        /// </summary>
        public string PrintMethod(int page)
        {
            if (page == 1)
            {
                return PrintA4(1);
            }
            else if (page == 2)
            {
                return PrintTablet();
            }
            return PrintA4(0);
        }
        /// <summary>
        /// Mode 1 swaps in fonts 5 to 9, left-to-right direction, left alignment, the A5 logo size
        /// and a mirror value of "-1". Any other mode uses fonts 0 to 4, right-to-left, right
        /// alignment, the A4 logo size and "1", so Info.Fonts needs at least ten entries. In both
        /// sets, slot 0 is the name, 1 the phone, 2 the address, 3 the titles and labels, and 4 the
        /// table body.
        /// </summary>
        private string PrintA4(int mode)
        {
            Font[] fonts = {Info.Fonts[0], Info.Fonts[1], Info.Fonts[2], Info.Fonts[3],Info.Fonts[4],};
            string fRightToLeft = "direction:rtl";
            string vMirror = "1";
            string logoSize = Info.LogoSizeA4;
            string textAlign = "right";
            if (mode == 1)
            {
                fonts[0] = Info.Fonts[5];
                fonts[1] = Info.Fonts[6];
                fonts[2] = Info.Fonts[7];
                fonts[3] = Info.Fonts[8];
                fonts[4] = Info.Fonts[9];

                fRightToLeft = "direction:ltr";
                vMirror = "-1";
                logoSize = Info.LogoSizeA5;
                textAlign = "left";
            }

            // Rebuilt from the fixed prefix on each call, so repeated previews do not stack
            // currency text. displayUC must already be initialized.
            defaultInfo[defaultInfo.Length - 1] = "جمع کل پرداختی " + displayUC.GetCurrency() + " :";

            int colSpan = defaultInfo.Length;
            string logo = GetLogoHtml(fonts, logoSize);
            string line = displayUC.GetLineHtml();
            string lineWidth = "2";
            string lineColor = "#C8C8C8";

            StringBuilder builder = new StringBuilder();
            builder.Append(@"<HTML>
                <HEAD>
                    <META http-equiv=Content-Type content='text/html; charset=utf-8'>
                    <TITLE>پیش نمایش چاپ</TITLE>
                </HEAD>
");
            // Indexes 0 to 3 are used, so the array must hold at least four colours: pay footer,
            // invoice table, info bar and title bar.
            string[] colors = displayUC.GetColorsHtml();
            builder.Append("<style>");
            builder.Append(".divTitle{background-color:" + colors[3] + ";}");
            builder.Append(".divInfo{background-color:" + colors[2] + ";}");
            builder.Append(".line{" + line + "}");
            builder.Append(".divInvoice{background-color:" + colors[1] + ";color:black;}");
            builder.Append(".divPay{background-color:" + colors[0] + ";color:white;}");
            builder.Append("</style>\r\n");
            string textColor = "black";
            // The colour is applied to the info bar even when the date is not printed. In that
            // case the div is simply emitted empty.
            if (Info.PrintDateColor == 1)
            {
                textColor = "red";
            }
            builder.Append("<body>\r\n");
            builder.Append("<div class=divTitle>\r\n");
            builder.Append("<div align=" + textAlign + " style=\"" + fRightToLeft + "\">" + Spec.SoftwareNameFaReport + "</div>\r\n");
            builder.Append("<div align=center>" + logo + "</div>\r\n</div>\r\n");
            builder.Append("<div class=divInfo align=" + textAlign + " style=\"" + fRightToLeft + "; color:" + textColor + "\">");
            if (Info.PrintDate == 2)
            {
                builder.Append(defaultInfo[1] + " " + TextChanger(DateChanger(DateTime.Today)) + " - " + TextChanger(DateTime.Now.ToString("HH:mm")));
            }
            builder.Append("</div>\r\n");
            builder.Append("<div class=divInvoice>\r\n");
            builder.Append("<table width=\"99%\" cellSpacing=0 cellPadding=2 style=\"border-collapse:collapse; " + HtmlReport.GetFontStyle(fonts[4]) + "\">\r\n");
            builder.Append("<tr><td colspan=" + colSpan.ToString() + " bgcolor=\"" + lineColor + "\">" + HtmlReport.FormatText(fonts[3], TextChanger(invoiceTitle)) + "</td></tr>\r\n");
            builder.Append("<tr>");
            foreach (string info in defaultInfo)
            {
                builder.Append("<td class=line style=\"border-bottom:solid " + lineWidth + "px black\">" + HtmlReport.FormatText(fonts[3], TextChanger(info)) + "</td>");
            }
            builder.Append("</tr>\r\n");
            // Columns 3 and 4 are parsed with the invariant culture, where ',' is the group
            // separator, so "10,000" reads as 10000. Both are then formatted through
            // Utils.ToNumberString, with false for column 3 and true for column 4, followed by
            // DigitChanger. Other columns are only digit-converted.
            for (int i = 0; i < test.GetLength(0); i++)
            {
                builder.Append("<tr>");
                for (int j = 0; j < test.GetLength(1); j++)
                {
                    string s = test[i, j];
                    if (j == 3)
                    {
                        double d = double.Parse(test[i, j], System.Globalization.CultureInfo.InvariantCulture);
                        s = DigitChanger(Utils.ToNumberString(d, false, Info));
                    }
                    else if (j == 4)
                    {
                        double d = double.Parse(test[i, j], System.Globalization.CultureInfo.InvariantCulture);
                        s = DigitChanger(Utils.ToNumberString(d, true, Info));
                    }
                    builder.Append("<td align=center>" + TextChanger(s) + "</td>");
                }
                builder.Append("</tr>\r\n");
            }
            // Counts the non-empty amounts (ccc) so the label cell spans the remaining columns.
            // With the sample data, ccc is 2 and the label spans 5 − 2 = 3 columns, so the row
            // still totals five cells. If ccc reached five or more, the whole row would be
            // omitted.
            if (summary != null)
            {
                int ccc = 0;
                for (int s = 1; s < summary.Length; s++)
                {
                    if (summary[s] != "") ccc++;
                }
                if (colSpan - ccc > 0)
                {
                    builder.Append("<tr><td colspan=" + (colSpan - ccc).ToString() + " style=\"border-top:solid " + lineWidth + "px black\">" +
                        HtmlReport.FormatText(fonts[3], TextChanger(summary[0])) + "</td>");
                    for (int i = 1; i < summary.Length; i++)
                    {
                        if (summary[i] != "")
                        {
                            string s = summary[i];
                            if (i == 1)
                            {
                                double d = double.Parse(summary[i], System.Globalization.CultureInfo.InvariantCulture);
                                s = DigitChanger(Utils.ToNumberString(d, false, Info));
                            }
                            else if (i == 2)
                            {
                                double d = double.Parse(summary[i], System.Globalization.CultureInfo.InvariantCulture);
                                s = DigitChanger(Utils.ToNumberString(d, true, Info));
                            }
                            builder.Append("<td align=center style=\"border-top:solid " + lineWidth + "px black\">" + HtmlReport.FormatText(fonts[3], TextChanger(s)) + "</td>");
                        }
                    }
                    builder.Append("</tr>\r\n");
                }
            }
            builder.Append("</table>\r\n</div>\r\n");
            // A setting of 3 puts the phone or address in the bottom bar, while 2 puts it in the
            // header through GetLogoHtml. The address text is not passed through TextChanger, so
            // its digits appear as typed.
            if (Info.Tel == 3 || Info.Address == 3)
            {
                string contactInfo = "";
                if (Info.Tel == 3)
                {
                    contactInfo += HtmlReport.FormatText(fonts[1], TextChanger(Info.TelText)) + "        ";
                }
                if (Info.Address == 3)
                {
                    contactInfo += HtmlReport.FormatText(fonts[2], Info.AddressText) + "               ";
                }
                builder.Append("<hr/>");
                builder.Append("<div class=divPay style=\"font-weight:bold;\">" + contactInfo + "</div>");
                builder.Append("\r\n");
            }
            // Receives "1" in mode 0 and "-1" in mode 1, matching the direction chosen above.
            builder.Append(HtmlReport.MirrorScript(vMirror));
            builder.Append("\r\n</body>\r\n</HTML>");
            return builder.ToString();
        }

        /// <summary>
        /// The header layout depends on Info.Name and Info.Logo. The image is always loaded from
        /// Image\logo.png under Spec.CurrentDirectory, with its height in pixels taken from size. A
        /// phone or address setting of 2 adds that line to the header.
        /// </summary>
        private string GetLogoHtml(Font[] fonts, string size)
        {
            string ret = "";
            // With the name shown, Logo selects the layout: 1 is name only, 2 is image above name,
            // 3 is name above image, and 4 and 5 are two-cell tables with name then image or image
            // then name. Any other Logo value returns an empty string, dropping the phone and
            // address too.
            if (Info.Name == 2)
            {
                switch (Info.Logo)
                {
                    case 1:
                        ret += HtmlReport.FormatText(fonts[0], TextChanger(Info.NameText)) + "<br/>";
                        if (Info.Tel == 2)
                            ret += HtmlReport.FormatText(fonts[1], TextChanger(Info.TelText)) + "<br/>";
                        if (Info.Address == 2)
                            ret += HtmlReport.FormatText(fonts[2], Info.AddressText) + "<br/>";
                        break;
                    case 2:
                        ret += "<img style='height:" + size + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /><br/>";
                        ret += HtmlReport.FormatText(fonts[0], TextChanger(Info.NameText)) + "<br/>";
                        if (Info.Tel == 2)
                            ret += HtmlReport.FormatText(fonts[1], TextChanger(Info.TelText)) + "<br/>";
                        if (Info.Address == 2)
                            ret += HtmlReport.FormatText(fonts[2], Info.AddressText) + "<br/>";
                        break;
                    case 3:
                        ret += HtmlReport.FormatText(fonts[0], TextChanger(Info.NameText)) + "<br/>";
                        ret += "<img style='height:" + size + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /><br/>";
                        if (Info.Tel == 2)
                            ret += HtmlReport.FormatText(fonts[1], TextChanger(Info.TelText)) + "<br/>";
                        if (Info.Address == 2)
                            ret += HtmlReport.FormatText(fonts[2], Info.AddressText) + "<br/>";
                        break;
                    case 4:
                        ret += "<TABLE width=99% align=center>\r\n<TBODY><TR>";
                        ret += "<TD align=center>" + HtmlReport.FormatText(fonts[0], TextChanger(Info.NameText)) + "</TD>\r\n";
                        ret += "<TD align=center><img style='height:" + size + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /></TD>";
                        ret += "</TR>\r\n";
                        // In table layouts, the phone and address share one centred row spanning
                        // both cells, with a dash between them only when both are present.
                        if (Info.Tel == 2 || Info.Address == 2)
                        {
                            ret += "<TR><TD align=center colspan=2>";
                            if (Info.Tel == 2)
                            {
                                ret += HtmlReport.FormatText(fonts[1], TextChanger(Info.TelText));
                            }
                            if (Info.Tel == 2 && Info.Address == 2)
                            {
                                ret += "&nbsp;&nbsp; - &nbsp;&nbsp;";
                            }
                            if (Info.Address == 2)
                            {
                                ret += HtmlReport.FormatText(fonts[2], Info.AddressText);
                            }
                            ret += "</TD></TR>";
                        }
                        ret += "</TBODY></TABLE>";
                        break;
                    case 5:
                        ret += "<TABLE width=99% align=center>\r\n<TBODY><TR>";
                        ret += "<TD align=center><img style='height:" + size + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /></TD>\r\n";
                        ret += "<TD align=center>" + HtmlReport.FormatText(fonts[0], TextChanger(Info.NameText)) + "</TD>";
                        ret += "</TR>\r\n";
                        if (Info.Tel == 2 || Info.Address == 2)
                        {
                            ret += "<TR><TD align=center colspan=2>";
                            if (Info.Tel == 2)
                            {
                                ret += HtmlReport.FormatText(fonts[1], TextChanger(Info.TelText));
                            }
                            if (Info.Tel == 2 && Info.Address == 2)
                            {
                                ret += "&nbsp;&nbsp; - &nbsp;&nbsp;";
                            }
                            if (Info.Address == 2)
                            {
                                ret += HtmlReport.FormatText(fonts[2], Info.AddressText);
                            }
                            ret += "</TD></TR>";
                        }
                        ret += "</TBODY></TABLE>";
                        break;
                    default:
                        break;
                }
                return ret;
            }

            // Without the name, the image appears unless Logo is 1, followed by any phone and
            // address lines set to 2.
            if (Info.Logo != 1)
                ret += "<img style='height:" + size + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /><br/>";
            if (Info.Tel == 2)
                ret += HtmlReport.FormatText(fonts[1], TextChanger(Info.TelText)) + "<br/>";
            if (Info.Address == 2)
                ret += HtmlReport.FormatText(fonts[2], Info.AddressText) + "<br/>";
            return ret;
        }

        /// <summary>
        /// Always right-to-left and uses fonts 10 to 14, so Info.Fonts needs fifteen entries.
        /// FishWidth must parse as an integer or int.Parse throws, and the table is drawn 6 units
        /// narrower than that value. Unlike PrintA4, the date, time and software name come after
        /// the table, and the body margin is zero.
        /// </summary>
        private string PrintTablet()
        {
            int tableWidth = int.Parse(Info.FishWidth);
            tableWidth -= 6;
            Font[] fonts = {Info.Fonts[10], Info.Fonts[11], Info.Fonts[12], Info.Fonts[13],Info.Fonts[14],};
            string textAlign = "right";
            string logoSize = Info.LogoSizeFish;

            // Same rebuild of the last label as in PrintA4, so either preview can run first.
            defaultInfo[defaultInfo.Length - 1] = "جمع کل پرداختی " + displayUC.GetCurrency() + " :";

            // This holds the number of columns, not rows. It is used as the header colspan and as
            // the base for the summary label span.
            int rowCount = defaultInfo.Length;
            string logo = GetLogoHtml(fonts, logoSize);
            string line = displayUC.GetLineHtml();
            string lineWidth = "1";
            string lineColor = "#C8C8C8";
            string cellStyle = "border-bottom:solid 1px black";

            StringBuilder builder = new StringBuilder();
            builder.Append(@"<HTML>
                <HEAD>
                    <META http-equiv=Content-Type content='text/html; charset=UTF-8'>
                    <TITLE>پیش نمایش چاپ</TITLE>
                </HEAD>
");
            builder.Append("<STYLE>");
            builder.Append(".line{" + line + "}");
            builder.Append("body{margin:0px;}");
            builder.Append(".tbPort{border:solid 2px black;border-collapse:collapse;}");
            builder.Append(".tbPort td{padding:1px;}");
            builder.Append("</STYLE>\r\n");
            builder.Append("<body>\r\n");
            builder.Append("<div style=\"direction:rtl; margin:0px;\">\r\n");
            builder.Append("<div align=center>" + logo + "</div>\r\n");
            builder.Append("</div>\r\n");
            builder.Append("<table class=tbPort width=\"" + tableWidth.ToString() + "\" align=center cellpadding=0 cellspacing=0 style=\"direction:rtl; " + HtmlReport.TableStyle(fonts[4], tableWidth) + "\">\r\n");
            builder.Append("<tr><td colspan=" + rowCount.ToString() + " bgcolor=\"" + lineColor + "\">" + HtmlReport.FormatText(fonts[3], TextChanger(invoiceTitle)) + "</td></tr>\r\n");
            builder.Append("<tr>");
            foreach (string info in defaultInfo)
            {
                builder.Append("<td class=line style=\"border-bottom:solid " + lineWidth + "px black\">" + HtmlReport.FormatText(fonts[3], TextChanger(info)) + "</td>");
            }
            builder.Append("</tr>\r\n");
            for (int i = 0; i < test.GetLength(0); i++)
            {
                builder.Append("<tr>");
                for (int j = 0; j < test.GetLength(1); j++)
                {
                    string s = test[i, j];
                    if (j == 3)
                    {
                        double d = double.Parse(test[i, j], System.Globalization.CultureInfo.InvariantCulture);
                        s = DigitChanger(Utils.ToNumberString(d, false, Info));
                    }
                    else if (j == 4)
                    {
                        double d = double.Parse(test[i, j], System.Globalization.CultureInfo.InvariantCulture);
                        s = DigitChanger(Utils.ToNumberString(d, true, Info));
                    }
                    // Every body cell gets a bottom border and fonts[4]. This differs from
                    // PrintA4, where the body cells carry no border and no per-cell font
                    // formatting.
                    builder.Append("<td align=center style=\"" + cellStyle + "\">" + HtmlReport.FormatText(fonts[4], TextChanger(s)) + "</td>");
                }
                builder.Append("</tr>\r\n");
            }
            // The column-span arithmetic is the same as in PrintA4: a label spanning five minus
            // the non-empty amounts, then one cell per amount.
            if (summary != null)
            {
                int ccc = 0;
                for (int s = 1; s < summary.Length; s++)
                {
                    if (summary[s] != "") ccc++;
                }
                if (rowCount - ccc > 0)
                {
                    builder.Append("<tr><td colspan=" + (rowCount - ccc).ToString() + " style=\"border-top:solid " + lineWidth + "px black\">" +
                        HtmlReport.FormatText(fonts[3], TextChanger(summary[0])) + "</td>");
                    for (int i = 1; i < summary.Length; i++)
                    {
                        if (summary[i] != "")
                        {
                            string s = summary[i];
                            if (i == 1)
                            {
                                double d = double.Parse(summary[i], System.Globalization.CultureInfo.InvariantCulture);
                                s = DigitChanger(Utils.ToNumberString(d, false, Info));
                            }
                            else if (i == 2)
                            {
                                double d = double.Parse(summary[i], System.Globalization.CultureInfo.InvariantCulture);
                                s = DigitChanger(Utils.ToNumberString(d, true, Info));
                            }
                            builder.Append("<td align=center style=\"border-top:solid " + lineWidth + "px black\">" + HtmlReport.FormatText(fonts[3], TextChanger(s)) + "</td>");
                        }
                    }
                    builder.Append("</tr>\r\n");
                }
            }
            builder.Append("</table>\r\n");
            if (Info.Tel == 3 || Info.Address == 3)
            {
                string contactInfo = "";
                if (Info.Tel == 3)
                {
                    contactInfo += HtmlReport.FormatText(fonts[1], TextChanger(Info.TelText)) + "        ";
                }
                if (Info.Address == 3)
                {
                    contactInfo += HtmlReport.FormatText(fonts[2], Info.AddressText) + "               ";
                }
                builder.Append("<hr/>");
                builder.Append("<div style=\"direction:rtl; font-weight:bold;\">" + contactInfo + "</div>");
                builder.Append("\r\n");
            }
            // Here the time comes before the date, the reverse of the PrintA4 info bar.
            if (Info.PrintDate == 2)
            {
                string textColor = "black";
                if (Info.PrintDateColor == 1)
                {
                    textColor = "red";
                }
                builder.Append("<div style=\"color:" + textColor + "; text-align:" + textAlign + "\">");
                builder.Append("\r\n");
                builder.Append(TextChanger(DateTime.Now.ToString("HH:mm")) + " - " + TextChanger(DateChanger(DateTime.Today)));
                builder.Append("</div>\r\n");
            }
            builder.Append("<div style=\"text-align:" + textAlign + "\"><hr/></div>");
            builder.Append("\r\n");
            builder.Append("<div align=center>" + Spec.SoftwareNameFaReport + "</div>");
            builder.Append("\r\n</body>");
            builder.Append("\r\n</HTML>");
            return builder.ToString();
        }

        private void MainSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Pattern.ReadDB();
            Utils.ReadDisplayInfo();
            ((GalsaVia.MainForm)(this.Parent.Parent)).SetBackground();
        }

        /// <summary>
        /// Runs on every close, whatever the DialogResult, so changed theme settings reach the main
        /// window straight away.
        /// </summary>
        private void MainSettingsForm_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            GalsaVia.Program.MainWindow.SetBackground();
        }

        /// <summary>
        /// The components container is disposed only for explicit disposal and only if it was
        /// created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Pages are added in the order profile, display, themes, A4, A5, thermal, print, SMS. That
        /// order, not the TabIndex values, is what the constructor index and the removals in Load
        /// refer to. Also wires Load and FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainSettingsForm));
            this.tabControl1 = new TabControl();
            this.tpProfile = new TabPage();
            this.profileUC = new ProfileSettings();
            this.tpDisplay = new TabPage();
            this.displayUC = new DisplaySettings();
            this.tpThemes = new TabPage();
            this.themeUC = new ThemeSettings();
            this.tpA4 = new TabPage();
            this.a4UC = new A4Settings();
            this.tpA5 = new TabPage();
            this.a5UC = new A5Settings();
            this.tpThermal = new TabPage();
            this.thermalUC = new ThermalSettings();
            this.tpPrint = new TabPage();
            this.printUC = new PrintSettings();
            this.tpSMS = new TabPage();
            this.smsUC = new SMSSettings();
            this.tabControl1.SuspendLayout();
            this.tpProfile.SuspendLayout();
            this.tpDisplay.SuspendLayout();
            this.tpThemes.SuspendLayout();
            this.tpA4.SuspendLayout();
            this.tpA5.SuspendLayout();
            this.tpThermal.SuspendLayout();
            this.tpPrint.SuspendLayout();
            this.tpSMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpProfile);
            this.tabControl1.Controls.Add(this.tpDisplay);
            this.tabControl1.Controls.Add(this.tpThemes);
            this.tabControl1.Controls.Add(this.tpA4);
            this.tabControl1.Controls.Add(this.tpA5);
            this.tabControl1.Controls.Add(this.tpThermal);
            this.tabControl1.Controls.Add(this.tpPrint);
            this.tabControl1.Controls.Add(this.tpSMS);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(944, 521);
            this.tabControl1.TabIndex = 0;
            // 
            // tpProfile
            // 
            this.tpProfile.Controls.Add(this.profileUC);
            this.tpProfile.Location = new Point(4, 22);
            this.tpProfile.Name = "tpProfile";
            this.tpProfile.Padding = new Padding(3);
            this.tpProfile.Size = new Size(936, 495);
            this.tpProfile.TabIndex = 0;
            this.tpProfile.Text = "پروفایل";
            this.tpProfile.UseVisualStyleBackColor = true;
            // 
            // profileUC
            // 
            this.profileUC.Dock = DockStyle.Fill;
            this.profileUC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.profileUC.Location = new Point(3, 3);
            this.profileUC.Name = "profileUC";
            this.profileUC.RightToLeft = RightToLeft.Yes;
            this.profileUC.Size = new Size(930, 489);
            this.profileUC.TabIndex = 0;
            // 
            // tpDisplay
            // 
            this.tpDisplay.Controls.Add(this.displayUC);
            this.tpDisplay.Location = new Point(4, 22);
            this.tpDisplay.Name = "tpDisplay";
            this.tpDisplay.Padding = new Padding(3);
            this.tpDisplay.Size = new Size(936, 495);
            this.tpDisplay.TabIndex = 1;
            this.tpDisplay.Text = "نمایش";
            this.tpDisplay.UseVisualStyleBackColor = true;
            // 
            // displayUC
            // 
            this.displayUC.Dock = DockStyle.Fill;
            this.displayUC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.displayUC.Location = new Point(3, 3);
            this.displayUC.Name = "displayUC";
            this.displayUC.RightToLeft = RightToLeft.Yes;
            this.displayUC.Size = new Size(930, 489);
            this.displayUC.TabIndex = 0;
            // 
            // tpThemes
            // 
            this.tpThemes.Controls.Add(this.themeUC);
            this.tpThemes.Location = new Point(4, 22);
            this.tpThemes.Name = "tpThemes";
            this.tpThemes.Size = new Size(936, 495);
            this.tpThemes.TabIndex = 5;
            this.tpThemes.Text = "تم";
            this.tpThemes.UseVisualStyleBackColor = true;
            // 
            // themeUC
            // 
            this.themeUC.Dock = DockStyle.Fill;
            this.themeUC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.themeUC.Location = new Point(0, 0);
            this.themeUC.Name = "themeUC";
            this.themeUC.RightToLeft = RightToLeft.Yes;
            this.themeUC.Size = new Size(936, 495);
            this.themeUC.TabIndex = 0;
            // 
            // tpA4
            // 
            this.tpA4.Controls.Add(this.a4UC);
            this.tpA4.Location = new Point(4, 22);
            this.tpA4.Name = "tpA4";
            this.tpA4.Size = new Size(936, 495);
            this.tpA4.TabIndex = 2;
            this.tpA4.Text = "A4";
            this.tpA4.UseVisualStyleBackColor = true;
            // 
            // a4UC
            // 
            this.a4UC.Dock = DockStyle.Fill;
            this.a4UC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.a4UC.Location = new Point(0, 0);
            this.a4UC.Name = "a4UC";
            this.a4UC.RightToLeft = RightToLeft.Yes;
            this.a4UC.Size = new Size(936, 495);
            this.a4UC.TabIndex = 0;
            // 
            // tpA5
            // 
            this.tpA5.Controls.Add(this.a5UC);
            this.tpA5.Location = new Point(4, 22);
            this.tpA5.Name = "tpA5";
            this.tpA5.Size = new Size(936, 495);
            this.tpA5.TabIndex = 3;
            this.tpA5.Text = "A5";
            this.tpA5.UseVisualStyleBackColor = true;
            // 
            // a5UC
            // 
            this.a5UC.Dock = DockStyle.Fill;
            this.a5UC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.a5UC.Location = new Point(0, 0);
            this.a5UC.Name = "a5UC";
            this.a5UC.RightToLeft = RightToLeft.Yes;
            this.a5UC.Size = new Size(936, 495);
            this.a5UC.TabIndex = 0;
            // 
            // tpThermal
            // 
            this.tpThermal.Controls.Add(this.thermalUC);
            this.tpThermal.Location = new Point(4, 22);
            this.tpThermal.Name = "tpThermal";
            this.tpThermal.Size = new Size(936, 495);
            this.tpThermal.TabIndex = 4;
            this.tpThermal.Text = "حرارتی";
            this.tpThermal.UseVisualStyleBackColor = true;
            // 
            // thermalUC
            // 
            this.thermalUC.Dock = DockStyle.Fill;
            this.thermalUC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.thermalUC.Location = new Point(0, 0);
            this.thermalUC.Name = "thermalUC";
            this.thermalUC.RightToLeft = RightToLeft.Yes;
            this.thermalUC.Size = new Size(936, 495);
            this.thermalUC.TabIndex = 0;
            // 
            // tpPrint
            // 
            this.tpPrint.Controls.Add(this.printUC);
            this.tpPrint.Location = new Point(4, 22);
            this.tpPrint.Name = "tpPrint";
            this.tpPrint.Size = new Size(936, 495);
            this.tpPrint.TabIndex = 6;
            this.tpPrint.Text = "چاپ";
            this.tpPrint.UseVisualStyleBackColor = true;
            // 
            // printUC
            // 
            this.printUC.Dock = DockStyle.Fill;
            this.printUC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.printUC.Location = new Point(0, 0);
            this.printUC.Name = "printUC";
            this.printUC.RightToLeft = RightToLeft.Yes;
            this.printUC.Size = new Size(936, 495);
            this.printUC.TabIndex = 0;
            // 
            // tpSMS
            // 
            this.tpSMS.Controls.Add(this.smsUC);
            this.tpSMS.Location = new Point(4, 22);
            this.tpSMS.Name = "tpSMS";
            this.tpSMS.Size = new Size(936, 495);
            this.tpSMS.TabIndex = 7;
            this.tpSMS.Text = "پیامک";
            this.tpSMS.UseVisualStyleBackColor = true;
            // 
            // smsUC
            // 
            this.smsUC.Dock = DockStyle.Fill;
            this.smsUC.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.smsUC.Location = new Point(0, 0);
            this.smsUC.Name = "smsUC";
            this.smsUC.RightToLeft = RightToLeft.Yes;
            this.smsUC.Size = new Size(936, 495);
            this.smsUC.TabIndex = 0;
            // 
            // MainSettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(944, 521);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainSettingsForm";
            this.Text = "تنظیمات";
            this.FormClosed += new FormClosedEventHandler(this.MainSettingsForm_FormClosed_1);
            this.Load += new EventHandler(this.MainSettingsForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tpProfile.ResumeLayout(false);
            this.tpDisplay.ResumeLayout(false);
            this.tpThemes.ResumeLayout(false);
            this.tpA4.ResumeLayout(false);
            this.tpA5.ResumeLayout(false);
            this.tpThermal.ResumeLayout(false);
            this.tpPrint.ResumeLayout(false);
            this.tpSMS.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
