/*
 * Builds the HTML that the program prints for lists, reports, invoices and receipts, using the
 * settings held in Utils.DisplayData. The header methods pick a set of five fonts and a page size,
 * return them through out parameters, and open a document whose outer table has a repeating thead
 * and an open tbody. CreateReport and Generate append their rows to that open body, then
 * GetFooter(pageSize), then the closing tags, so the header must come first and the footer and
 * closing tags last. Small helpers turn a Font into inline spans or CSS declarations, and
 * ParseFont rebuilds a Font from its stored text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using PersianFormatting;

namespace ValdaLor.Code
{
    /// <summary>
    /// ساخت متن HTML برای چاپ فهرست ها، گزارش ها، فاکتورها و فیش ها
    /// </summary>
    internal partial class HtmlReport
    {
        /// <summary>
        /// Wraps text in a span carrying the font's family, point size and the given CSS color.
        /// Bold and italic become b and i tags. The text goes in as it stands, so a caller may pass
        /// markup but must escape any plain text itself.
        /// </summary>
        public static string FormatText(Font font, string text, string color)
        {
            string html = "<span style=\"font-family:" + font.FontFamily.Name;
            // The size is written with the invariant culture, so 8.25 becomes "8.25pt" even under
            // a culture whose decimal separator is a comma, which CSS would not read.
            html = html + "; font-size:" + font.Size.ToString(CultureInfo.InvariantCulture) + "pt";
            html = html + "; color:" + color + "\">";
            if (font.Bold)
            {
                html += "<b>";
            }
            if (font.Italic)
            {
                html += "<i>";
            }
            html += text;
            // Closing tags run in the reverse order of the opening ones (i before b), so for a
            // bold italic font the result nests as <b><i>text</i></b>.
            if (font.Italic)
            {
                html += "</i>";
            }
            if (font.Bold)
            {
                html += "</b>";
            }
            html += "</span>";
            return html;
        }

        /// <summary>
        /// Same as the overload above but with no color in the style, so the span takes its color
        /// from the surrounding element.
        /// </summary>
        public static string FormatText(Font font, string text)
        {
            string html = "<span style=\"font-family:" + font.FontFamily.Name;
            html = html + "; font-size:" + font.Size.ToString(CultureInfo.InvariantCulture) + "pt\">";
            if (font.Bold)
            {
                html += "<b>";
            }
            if (font.Italic)
            {
                html += "<i>";
            }
            html += text;
            if (font.Italic)
            {
                html += "</i>";
            }
            if (font.Bold)
            {
                html += "</b>";
            }
            html += "</span>";
            return html;
        }

        // The font of a page's cells, as a style block (the chart pages set it so).
        public static string GetFontCss(Font font)
        {
            return "<style type=\"text/css\">td, th {" + GetFontStyle(font) + "}</style>";
        }

        /// <summary>
        /// Returns bare CSS declarations, not a tag, so the result can go into a style attribute or
        /// into a rule as GetFontCss does. Bold and italic become font-weight and font-style here
        /// instead of b and i tags.
        /// </summary>
        public static string GetFontStyle(Font font)
        {
            string style = "font-family:" + font.FontFamily.Name + "; font-size:" + font.Size.ToString(CultureInfo.InvariantCulture) + "pt;";
            if (font.Bold)
            {
                style += "font-weight:bold;";
            }
            if (font.Italic)
            {
                style += "font-style:italic;";
            }
            style += "";
            return style;
        }

        /// <summary>
        /// A width of 0 leaves the width out, but height and margin are always written. For width
        /// 0, height 20 and margin 2 the tail is "height:20px;margin:2px;", and a height of 0 still
        /// yields "height:0px;".
        /// </summary>
        public static string GetFontStyle(Font font, int width, int height, int margin)
        {
            string style = "font-family:" + font.FontFamily.Name + "; font-size:" + font.Size.ToString(CultureInfo.InvariantCulture) + "pt;";
            if (font.Bold)
            {
                style += "font-weight:bold;";
            }
            if (font.Italic)
            {
                style += "font-style:italic;";
            }
            if (width != 0)
            {
                style = style + "width:" + width.ToString() + "px;";
            }
            style = style + "height:" + height.ToString() + "px;";
            style = style + "margin:" + margin.ToString() + "px;";
            style += "";
            return style;
        }

        // The style of a table of the given width in pixels written in the font.
        public static string TableStyle(Font font, int width)
        {
            // GetFontStyle always ends with ';', so the appended width forms a valid declaration
            // list, for example "...pt;width:300px;".
            return GetFontStyle(font) + "width:" + width.ToString() + "px;";
        }

        // A script that turns the page's images round (-1) or leaves them as they are (1): the logo of a left-to-right page faces the other way.
        public static string MirrorScript(string mirror)
        {
            // The mirror string goes straight into scaleX(...), so it must be a plain number such
            // as "-1" or "1". The loop runs once, when the browser reaches the script, so it only
            // affects img elements that come before the script in the page.
            return "<script>var imgs = document.getElementsByTagName('img'); for (var i = 0; i < imgs.length; i++) imgs[i].style.transform = 'scaleX(" + mirror + ")';</script>";
        }

        /// <summary>
        /// Line height and box height get the same pixel value, so the box holds exactly one line.
        /// For 18 the result starts "...; line-height:18px; height:18px;".
        /// </summary>
        public static string GetFontStyle(Font font, int lineHeight)
        {
            string style = "font-family:" + font.FontFamily.Name + "; font-size:" + font.Size.ToString(CultureInfo.InvariantCulture) + "pt; line-height:" + lineHeight.ToString() + "px; height:" + lineHeight.ToString() + "px;";
            if (font.Bold)
            {
                style += "font-weight:bold;";
            }
            if (font.Italic)
            {
                style += "font-style:italic;";
            }
            style += "";
            return style;
        }

        /// <summary>
        /// ساخت فونت از روی متن ذخیره شده آن
        /// </summary>
        public static Font ParseFont(string text)
        {
            // A null, empty or blank text yields null rather than a font, so callers must allow
            // for a null result.
            CultureInfo culture = CultureInfo.InvariantCulture;
            string value = text;
            if (value == null)
            {
                return null;
            }
            string trimmed = value.Trim();
            if (trimmed.Length == 0)
            {
                return null;
            }
            // Separators are tried in this order: Arabic semicolon, semicolon, the invariant
            // culture's list separator (written into slot 2), then comma. The first one found at
            // an index above 0 splits the name from the rest.
            char[] separators = new char[] { '؛', ';', '\0', ',' };
            separators[2] = culture.TextInfo.ListSeparator[0];
            char separator = separators[0];
            string name = trimmed;
            string stylePart = null;
            float size = 8.25f;
            FontStyle style = FontStyle.Regular;
            GraphicsUnit unit = GraphicsUnit.Point;
            int index = -1;
            // A separator at index 0 does not count, so the search moves on to the next one. If no
            // separator is found, the whole trimmed text becomes the name with size 8.25 and a
            // regular style. For example, in "Tahoma;10" the Arabic semicolon is absent, ';' is
            // found at 6, and the name is "Tahoma".
            foreach (char ch in separators)
            {
                index = trimmed.IndexOf(ch);
                separator = ch;
                if (index > 0)
                {
                    break;
                }
            }
            if (index > 0)
            {
                name = trimmed.Substring(0, index);
                if (index < trimmed.Length - 1)
                {
                    int styleIndex = trimmed.IndexOf("");
                    string sizePart;
                    if (styleIndex != -1)
                    {
                        stylePart = trimmed.Substring(styleIndex, trimmed.Length - styleIndex);
                        if (!stylePart.StartsWith(""))
                        {
                            throw new Exception();
                        }
                        sizePart = trimmed.Substring(index + 1, styleIndex - index - 1);
                    }
                    else
                    {
                        sizePart = trimmed.Substring(index + 1, trimmed.Length - index - 1);
                    }
                    string number = null;
                    string unitText = null;
                    sizePart = sizePart.Trim();
                    int length = sizePart.Length;
                    string[] parts;
                    if (length > 0)
                    {
                        int position = 0;
                        // Leading characters up to the first letter form the number and the rest
                        // forms the unit text. A size part "10pt" stops at position 2 and gives
                        // "10" and "pt"; "12" has no letter and gives the number only.
                        while (position < length && !char.IsLetter(sizePart[position]))
                        {
                            position++;
                        }
                        // The separator and spaces are trimmed from both pieces, so a stray
                        // separator next to the size does not reach the float converter.
                        char[] trimChars = new char[] { separator, ' ' };
                        if (position > 0)
                        {
                            number = sizePart.Substring(0, position).Trim(trimChars);
                        }
                        if (position < length)
                        {
                            unitText = sizePart.Substring(position).TrimEnd(trimChars);
                        }
                    }
                    if (number != null)
                    {
                        number = number.Replace("", "");
                    }
                    parts = new string[] { number, unitText };
                    if (parts[0] != null)
                    {
                        try
                        {
                            // The number is parsed as a float under the invariant culture, so
                            // "10.5" is read with a dot. Any conversion failure surfaces as a
                            // general Exception.
                            size = (float)TypeDescriptor.GetConverter(typeof(float)).ConvertFromString(null, culture, parts[0]);
                        }
                        catch
                        {
                            throw new Exception();
                        }
                    }
                    if (stylePart != null)
                    {
                        int equalsIndex = stylePart.IndexOf("");
                        string styles = stylePart.Substring(equalsIndex + 1, stylePart.Length - "".Length);
                        foreach (string item in styles.Split(new char[] { separator }))
                        {
                            string styleName = item.Trim();
                            try
                            {
                                // Each style name is parsed without regard to case and OR-ed into
                                // the result, so "bold" and "Italic" together give Bold | Italic.
                                // A name the enum does not know throws ArgumentException, which
                                // the catch below turns into a general Exception.
                                style |= (FontStyle)Enum.Parse(typeof(FontStyle), styleName, true);
                            }
                            catch (Exception ex)
                            {
                                if (!(ex is InvalidEnumArgumentException))
                                {
                                    throw new Exception();
                                }
                                throw;
                            }
                            FontStyle allStyles = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
                            // Enum.Parse also accepts numeric text. "16" parses to 16, and 16 | 15
                            // = 31 is not 15, so any bit outside Bold, Italic, Underline and
                            // Strikeout raises InvalidEnumArgumentException. Regular is 0 and
                            // always passes.
                            if ((style | allStyles) != allStyles)
                            {
                                throw new InvalidEnumArgumentException("", (int)style, typeof(FontStyle));
                            }
                        }
                    }
                }
            }
            return new Font(name, size, style, unit);
        }

        /// <summary>
        /// Takes fonts 0–4 of the display settings for A4 and fonts 5–9 otherwise, and builds its
        /// string from the display colors. Both out parameters are assigned on every path, and
        /// display.Fonts must hold at least ten entries here.
        /// </summary>
        public static string GetListStyle(bool isA4, out Font[] fonts, out string pageSize)
        {
            DisplayInfo display = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = display.Fonts[0];
            fonts[1] = display.Fonts[1];
            fonts[2] = display.Fonts[2];
            fonts[3] = display.Fonts[3];
            fonts[4] = display.Fonts[4];
            pageSize = "";
            if (!isA4)
            {
                fonts[0] = display.Fonts[5];
                fonts[1] = display.Fonts[6];
                fonts[2] = display.Fonts[7];
                fonts[3] = display.Fonts[8];
                fonts[4] = display.Fonts[9];
                pageSize = "";
            }
            StringBuilder html = new StringBuilder();
            html.Append("");
            html.Append("");
            html.Append("" + display.BackColorEven + "");
            html.Append("" + display.BackColorOdd + "");
            html.Append("" + display.Line + "");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("" + display.BackColorHeader + "");
            html.Append("" + display.BackColorHeader + "");
            html.Append("" + display.BackColorTitle + "");
            html.Append("" + display.BackColorTitle + "");
            html.Append("");
            html.Append("" + display.BackColorHeader + "");
            html.Append("" + display.BackColorTitle + "");
            html.Append("" + display.BackColorOdd + "");
            html.Append("");
            html.Append("");
            return html.ToString();
        }

        /// <summary>
        /// Receipts use a single paper layout, so there is no isA4 switch; fonts always come from
        /// slots 10–14, and display.Fonts must hold at least fifteen entries.
        /// </summary>
        public static string GetReceiptStyle(out Font[] fonts, out string pageSize)
        {
            DisplayInfo display = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = display.Fonts[10];
            fonts[1] = display.Fonts[11];
            fonts[2] = display.Fonts[12];
            fonts[3] = display.Fonts[13];
            fonts[4] = display.Fonts[14];
            pageSize = "";
            StringBuilder html = new StringBuilder();
            html.Append("");
            html.Append("");
            html.Append("" + display.Line + "");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("");
            return html.ToString();
        }

        /// <summary>
        /// Opens a right-to-left UTF-8 document for reports. A4 uses fonts 0–4, LogoSizeA4 and the
        /// "portrait" class; any other paper uses fonts 5–9, LogoSizeA5, "A5" and "landscape".
        /// Callers read fonts[0..2] as name, phone and address, fonts[3] as title and header text,
        /// and fonts[4] as body text. The string ends inside an open tbody, so the caller must
        /// append whole rows and finish with
        /// "&lt;/tbody&gt;&lt;/table&gt;&lt;/body&gt;&lt;/html&gt;".
        /// </summary>
        public static string GetReportHeader(bool isA4, out Font[] fonts, out string pageSize)
        {
            DisplayInfo display = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = display.Fonts[0];
            fonts[1] = display.Fonts[1];
            fonts[2] = display.Fonts[2];
            fonts[3] = display.Fonts[3];
            fonts[4] = display.Fonts[4];
            string tableWidth = "35%";
            pageSize = "A4";
            string logoSize = display.LogoSizeA4;
            string headerClass = "portrait";
            if (!isA4)
            {
                fonts[0] = display.Fonts[5];
                fonts[1] = display.Fonts[6];
                fonts[2] = display.Fonts[7];
                fonts[3] = display.Fonts[8];
                fonts[4] = display.Fonts[9];
                tableWidth = "35%";
                pageSize = "A5";
                logoSize = display.LogoSizeA5;
                headerClass = "landscape";
            }
            // The title block is built before the page, with the fonts and logo size chosen for
            // the paper, so a change of paper changes its fonts and logo height too.
            string titleBlock = GetTitleBlock(fonts, logoSize);
            StringBuilder html = new StringBuilder();
            html.Append("<html dir=\"rtl\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><style type=\"text/css\">");
            html.Append("body {margin: 0;}");
            // Even rows take BackColorEven and odd rows override it with BackColorOdd through
            // nth-child, which gives alternating stripes without per-row classes.
            html.Append("tr {background-color:" + display.BackColorEven + ";}");
            html.Append("tr:nth-child(odd) {background-color:" + display.BackColorOdd + ";}");
            html.Append("td, th {border: 1px " + display.Line + " black;}");
            html.Append("table {border-collapse: collapse;}");
            // In print, thead is shown as a table-header-group, so the header row with the title
            // block repeats at the top of every printed page.
            html.Append("@media print {");
            html.Append("thead {display: table-header-group;}");
            html.Append("tbody {display: table-row-group;}}");
            html.Append("th {background-color:" + display.BackColorHeader + ";}");
            html.Append(".trHead {background-color:" + display.BackColorHeader + ";}");
            html.Append(".trTitle {background-color:" + display.BackColorTitle + ";}");
            html.Append("caption {background-color:" + display.BackColorTitle + ";}");
            // The !important print rules repeat the header, title and odd-row colors so that they
            // are forced in print.
            html.Append("@media print {");
            html.Append("th {background-color:" + display.BackColorHeader + " !important;}");
            html.Append(".trTitle {background-color:" + display.BackColorTitle + " !important;}");
            html.Append("tr:nth-child(odd) {background-color:" + display.BackColorOdd + " !important;}}");
            html.Append("</style></head><body>");
            string dateColor = "";
            // PrintDateColor 1 turns the date cell red; any other value leaves its style empty.
            if (display.PrintDateColor == 1)
            {
                dateColor = "color:red;";
            }
            html.Append("<table width=\"100%\"><thead><tr><td>");
            html.Append("<table width=\"100%\"><tr>");
            html.Append("<td nowrap=\"nowrap\" class=\"" + headerClass + "\" width=\"" + tableWidth + "\">" + Spec.SoftwareNameFaReport + "</td>");
            html.Append("<td align=\"center\">" + titleBlock + "</td>");
            html.Append("<td nowrap=\"nowrap\" align=\"left\" class=\"" + headerClass + "\" width=\"" + tableWidth + "\" style=\"" + dateColor + "\">");
            // The date and time are written only when PrintDate is 2: today's date in local form,
            // then the current time as HH:mm, both with localized digits. Otherwise the cell stays
            // empty but keeps its width.
            if (display.PrintDate == 2)
            {
                html.Append("&nbsp;" + PersianFormatter.LocalizeDigits(PersianFormatter.LocalizeDate(DateTime.Today)) + " " + PersianFormatter.LocalizeDigits(DateTime.Now.ToString("HH:mm")));
            }
            html.Append("</td></tr></table></td></tr>");
            html.Append("</thead><tbody>");
            return html.ToString();
        }

        /// <summary>
        /// Picks the same fonts and logo size per paper as GetReportHeader, but builds the title
        /// block with GetInvoiceTitleBlock. It also adds the invoice number and date, localizing
        /// the digits of both the titles and the values.
        /// </summary>
        public static string GetInvoiceHeader(bool isA4, out Font[] fonts, out string pageSize, string numberTitle, string number, string dateTitle, string date)
        {
            DisplayInfo display = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = display.Fonts[0];
            fonts[1] = display.Fonts[1];
            fonts[2] = display.Fonts[2];
            fonts[3] = display.Fonts[3];
            fonts[4] = display.Fonts[4];
            string tableWidth = "";
            pageSize = "";
            string infoWidth = "";
            string logoSize = display.LogoSizeA4;
            string headerClass = "";
            if (!isA4)
            {
                fonts[0] = display.Fonts[5];
                fonts[1] = display.Fonts[6];
                fonts[2] = display.Fonts[7];
                fonts[3] = display.Fonts[8];
                fonts[4] = display.Fonts[9];
                tableWidth = "";
                pageSize = "";
                infoWidth = "";
                logoSize = display.LogoSizeA5;
                headerClass = "";
            }
            string titleBlock = GetInvoiceTitleBlock(fonts, logoSize);
            StringBuilder html = new StringBuilder();
            html.Append("");
            html.Append("");
            html.Append("" + display.BackColorEven + "");
            html.Append("" + display.BackColorOdd + "");
            html.Append("" + display.Line + "");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("" + display.BackColorHeader + "");
            html.Append("" + display.BackColorHeader + "");
            html.Append("" + display.BackColorTitle + "");
            html.Append("" + display.BackColorTitle + "");
            html.Append("");
            html.Append("" + display.BackColorHeader + "");
            html.Append("" + display.BackColorTitle + "");
            html.Append("" + display.BackColorOdd + "");
            html.Append("");
            html.Append("");
            html.Append("");
            html.Append("" + headerClass + "" + tableWidth + "" + Spec.SoftwareNameFaReport + "");
            html.Append("" + titleBlock + "");
            html.Append("" + headerClass + "" + infoWidth + "");
            // The number pair is added only when FactorNumber is 2 and the date pair only when
            // FactorDate is 2, each independently, so either, both or neither may appear.
            if (display.FactorNumber == 2)
            {
                html.Append(PersianFormatter.LocalizeDigits(numberTitle) + "" + PersianFormatter.LocalizeDigits(number) + "");
            }
            if (display.FactorDate == 2)
            {
                html.Append(PersianFormatter.LocalizeDigits(dateTitle) + "" + PersianFormatter.LocalizeDigits(date));
            }
            html.Append("");
            html.Append("");
            return html.ToString();
        }

        public static string GetFooter(string pageSize)
        {
            StringBuilder html = new StringBuilder();
            if (!AppSettings.Instance.HideFooter)
            {
                // The footer is a tr/td row, so it must be appended inside the open outer tbody
                // from the header. The @page size uses pageSize as given, for example "A4".
                html.Append("<tr><td style=\"border-top: solid 1pt; font-size: 8pt;\"><style>@page {size: " + pageSize + ";}</style>");
                html.Append("<table width=\"100%\"><tr>");
                // The logo is loaded as a file URL under the program's Image folder, held to 16px
                // high.
                html.Append("<td><img style='height:16px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /></td>");
                html.Append("<td align=\"left\">" + Spec.SoftwareNameFa + "</td>");
                html.Append("</tr></table>");
                html.Append("</td></tr>");
                html.Append("");
                html.Append("");
                html.Append("");
            }
            return html.ToString();
        }

        /// <summary>
        /// Opens a receipt document with fonts 10–14 and LogoSizeFish. Its thead holds only the
        /// centered title block, and it adds center, left and right alignment classes for receipt
        /// cells. Like the report header, it ends inside an open tbody.
        /// </summary>
        public static string GetReceiptHeader(out Font[] fonts, out string pageSize)
        {
            DisplayInfo display = Utils.DisplayData;
            fonts = new Font[5];
            fonts[0] = display.Fonts[10];
            fonts[1] = display.Fonts[11];
            fonts[2] = display.Fonts[12];
            fonts[3] = display.Fonts[13];
            fonts[4] = display.Fonts[14];
            pageSize = "";
            string logoSize = display.LogoSizeFish;
            string titleBlock = GetTitleBlock(fonts, logoSize);
            StringBuilder html = new StringBuilder();
            html.Append("<html dir=\"rtl\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"><style type=\"text/css\">");
            html.Append("body {margin: 0;}");
            html.Append("td, th {border: " + display.Line + ";}");
            html.Append("table {border-collapse: collapse;}");
            html.Append(".center {text-align: center;}");
            html.Append(".left {text-align: left;}");
            html.Append(".right {text-align: right;}");
            html.Append("@media print {");
            html.Append("body {margin: 0;}}");
            html.Append("</style></head><body>");
            html.Append("<table width=\"100%\"><thead>");
            html.Append("<tr>");
            html.Append("<td align=\"center\">" + titleBlock + "</td>");
            html.Append("</tr></thead><tbody>");
            return html.ToString();
        }

        /// <summary>
        /// نام، آرم، تلفن و آدرس در سربرگ
        /// </summary>
        protected static string GetTitleBlock(Font[] fonts, string logoSize)
        {
            DisplayInfo display = Utils.DisplayData;
            string html = "";
            // When Name is 2, Logo picks the layout. 1 stacks name, phone and address with no
            // logo; 2 puts the logo above the name; 3 puts the name above the logo; 4 and 5 put
            // name and logo side by side in a two-cell table in opposite orders. With Name 2 and
            // any other Logo value, the block is empty.
            if (display.Name == 2)
            {
                switch (display.Logo)
                {
                    case 1:
                        html = html + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "<br/>";
                        if (display.Tel == 2)
                        {
                            html = html + FormatText(fonts[1], PersianFormatter.LocalizeDigits(display.TelText)) + "<br/>";
                        }
                        if (display.Address == 2)
                        {
                            html = html + FormatText(fonts[2], display.AddressText) + "<br/>";
                        }
                        break;
                    case 2:
                        html = html + "<img style='height:" + logoSize + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /><br/>";
                        html = html + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "<br/>";
                        if (display.Tel == 2)
                        {
                            html = html + FormatText(fonts[1], PersianFormatter.LocalizeDigits(display.TelText)) + "<br/>";
                        }
                        if (display.Address == 2)
                        {
                            html = html + FormatText(fonts[2], display.AddressText) + "<br/>";
                        }
                        break;
                    case 3:
                        html = html + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "<br/>";
                        html = html + "<img style='height:" + logoSize + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /><br/>";
                        if (display.Tel == 2)
                        {
                            html = html + FormatText(fonts[1], PersianFormatter.LocalizeDigits(display.TelText)) + "<br/>";
                        }
                        if (display.Address == 2)
                        {
                            html = html + FormatText(fonts[2], display.AddressText) + "<br/>";
                        }
                        break;
                    case 4:
                        html += "<table width=\"99%\" align=\"center\"><tr>";
                        html = html + "<td align=\"center\">" + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "</td>";
                        html = html + "<td align=\"center\"><img style='height:" + logoSize + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /></td>";
                        html += "</tr>";
                        // The second row spans both cells and is written only when phone or
                        // address is shown. A phone and an address together give "phone - address"
                        // on one line.
                        if (display.Tel == 2 || display.Address == 2)
                        {
                            html += "<tr><td align=\"center\" colspan=\"2\">";
                            if (display.Tel == 2)
                            {
                                html += FormatText(fonts[1], PersianFormatter.LocalizeDigits(display.TelText));
                            }
                            // The dash goes in only when both parts are present, so a single item
                            // never gets a stray separator.
                            if (display.Tel == 2 && display.Address == 2)
                            {
                                html += "&nbsp;&nbsp; - &nbsp;&nbsp;";
                            }
                            if (display.Address == 2)
                            {
                                html += FormatText(fonts[2], display.AddressText);
                            }
                            html += "</td></tr>";
                        }
                        html += "</table>";
                        break;
                    case 5:
                        html += "<table width=\"99%\" align=\"center\"><tr>";
                        html = html + "<td align=\"center\"><img style='height:" + logoSize + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /></td>";
                        html = html + "<td align=\"center\">" + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "</td>";
                        html += "</tr>";
                        if (display.Tel == 2 || display.Address == 2)
                        {
                            html += "<tr><td align=\"center\" colspan=\"2\">";
                            if (display.Tel == 2)
                            {
                                html += FormatText(fonts[1], PersianFormatter.LocalizeDigits(display.TelText));
                            }
                            if (display.Tel == 2 && display.Address == 2)
                            {
                                html += "&nbsp;&nbsp; - &nbsp;&nbsp;";
                            }
                            if (display.Address == 2)
                            {
                                html += FormatText(fonts[2], display.AddressText);
                            }
                            html += "</td></tr>";
                        }
                        html += "</table>";
                        break;
                }
            }
            else
            {
                // Without the name, the logo still appears unless Logo is 1, followed by the phone
                // and address lines when their settings are 2.
                if (display.Logo != 1)
                {
                    html = html + "<img style='height:" + logoSize + "px' src='file://" + Spec.CurrentDirectory + "\\Image\\logo.png' /><br/>";
                }
                if (display.Tel == 2)
                {
                    html = html + FormatText(fonts[1], PersianFormatter.LocalizeDigits(display.TelText)) + "<br/>";
                }
                if (display.Address == 2)
                {
                    html = html + FormatText(fonts[2], display.AddressText) + "<br/>";
                }
            }
            return html;
        }

        /// <summary>
        /// Takes the same Name and Logo switches as GetTitleBlock but adds only the name and logo,
        /// never phone or address; those lines, if any, come from elsewhere. Logo values outside
        /// 1–5 with Name 2 give an empty block.
        /// </summary>
        private static string GetInvoiceTitleBlock(Font[] fonts, string logoSize)
        {
            DisplayInfo display = Utils.DisplayData;
            string html = "";
            if (display.Name == 2)
            {
                switch (display.Logo)
                {
                    case 1:
                        html = html + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "";
                        break;
                    case 2:
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html += FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText));
                        break;
                    case 3:
                        html = html + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        break;
                    case 4:
                        html += "";
                        html = html + "" + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html += "";
                        break;
                    case 5:
                        html += "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html = html + "" + FormatText(fonts[0], PersianFormatter.LocalizeDigits(display.NameText)) + "";
                        html += "";
                        break;
                }
            }
            else if (display.Logo != 1)
            {
                html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
            }
            return html;
        }

        /// <summary>
        /// Forwards with no group header and no extra total rows.
        /// </summary>
        public static string CreateReport(string title, List<string> columns, List<string[]> rows, string[] totals, bool isA4)
        {
            return CreateReport(title, columns, rows, totals, isA4, null);
        }

        /// <summary>
        /// Forwards with no second or third total rows.
        /// </summary>
        public static string CreateReport(string title, List<string> columns, List<string[]> rows, string[] totals, bool isA4, string[] groupHeader)
        {
            return CreateReport(title, columns, rows, totals, isA4, groupHeader, null, null);
        }

        /// <summary>
        /// Writes the report header, then an inner table holding the title row, the column headers,
        /// an optional group-header row, the data rows, up to three total rows and the signature
        /// rows. It then adds an optional contact line, the footer and the closing tags. The column
        /// count sets every full-width colspan.
        /// </summary>
        public static string CreateReport(string title, List<string> columns, List<string[]> rows, string[] totals, bool isA4, string[] groupHeader, string[] secondTotals, string[] thirdTotals)
        {
            DisplayInfo display = Utils.DisplayData;
            string pageSize;
            Font[] fonts;
            StringBuilder html = new StringBuilder();
            html.Append(GetReportHeader(isA4, out fonts, out pageSize));
            int columnCount = columns.Count;
            html.Append("<tr><td><table width=\"100%\" cellpadding=\"2\" style=\"" + GetFontStyle(fonts[4]) + "\">");
            html.Append("<thead>");
            html.Append("<tr class=\"trTitle\"><td align=\"center\" colspan=\"" + columnCount.ToString() + "\">" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(title)) + "</td></tr>");
            html.Append("<tr>");
            int signColumns;
            foreach (string column in columns)
            {
                html.Append("<th>" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(column)) + "</th>");
            }
            html.Append("</tr>");
            html.Append("</thead><tbody>");
            // The group header comes before the data rows. Its first cell spans the columns not
            // used by the rest, for example 5 columns and {"Group", "a", "b"} give colspan 3, and
            // the row is skipped when it would need a span of 0 or less.
            if (groupHeader != null)
            {
                int cells = groupHeader.Length - 1;
                if (columnCount - cells > 0)
                {
                    html.Append("<tr class=\"trHead\"><td colspan=\"" + (columnCount - cells).ToString() + "\">" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(groupHeader[0])) + "</td>");
                    for (int i = 1; i < groupHeader.Length; i++)
                    {
                        html.Append("<td>" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(groupHeader[i])) + "</td>");
                    }
                    html.Append("</tr>");
                }
            }
            // Each row writes as many cells as the first row has, so every row needs at least that
            // many entries. An empty rows list writes nothing and never reads rows[0].
            foreach (string[] row in rows)
            {
                html.Append("<tr>");
                for (int i = 0; i < rows[0].Length; i++)
                {
                    // A cell that contains '<' is taken as markup and written raw. Any other cell,
                    // including null, goes through LocalizeDigits first.
                    if (row[i] != null && row[i].Contains("<"))
                    {
                        html.Append("<td>" + row[i] + "</td>");
                    }
                    else
                    {
                        html.Append("<td>" + PersianFormatter.LocalizeDigits(row[i]) + "</td>");
                    }
                }
                html.Append("</tr>");
            }
            if (totals != null)
            {
                // Only non-empty totals after the label are counted and written, so empty strings
                // hold no place. With 6 columns and {"Sum", "", "", "120", "", "45"}, cells is 2,
                // the label spans 4 and "120" and "45" follow.
                int cells = 0;
                for (int i = 1; i < totals.Length; i++)
                {
                    if (totals[i] != "")
                    {
                        cells++;
                    }
                }
                if (columnCount - cells > 0)
                {
                    html.Append("<tr class=\"trHead\"><td colspan=\"" + (columnCount - cells).ToString() + "\">" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(totals[0])) + "</td>");
                    for (int i = 1; i < totals.Length; i++)
                    {
                        if (totals[i] != "")
                        {
                            html.Append("<td>" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(totals[i])) + "</td>");
                        }
                    }
                    html.Append("</tr>");
                }
            }
            if (secondTotals != null)
            {
                // Unlike the first totals, every entry after the label is written here, empty or
                // not, and the label spans the rest. The row is dropped when the entries fill or
                // exceed the column count.
                int cells = secondTotals.Length - 1;
                if (columnCount - cells > 0)
                {
                    html.Append("<tr class=\"trHead\"><td colspan=\"" + (columnCount - cells).ToString() + "\">" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(secondTotals[0])) + "</td>");
                    for (int i = 1; i < secondTotals.Length; i++)
                    {
                        html.Append("<td>" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(secondTotals[i])) + "</td>");
                    }
                    html.Append("</tr>");
                }
            }
            if (thirdTotals != null)
            {
                int cells = thirdTotals.Length - 1;
                if (columnCount - cells > 0)
                {
                    html.Append("<tr class=\"trHead\"><td colspan=\"" + (columnCount - cells).ToString() + "\">" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(thirdTotals[0])) + "</td>");
                    for (int i = 1; i < thirdTotals.Length; i++)
                    {
                        html.Append("<td>" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(thirdTotals[i])) + "</td>");
                    }
                    html.Append("</tr>");
                }
            }
            signColumns = columns.Count;
            // Entry 4 of SignDescList is used for reports. The description is written only when
            // enabled and not empty, with CRLF reduced to LF before ToHtmlText.
            if (display.SignDescList[4].DescEnable && display.SignDescList[4].Desc != "")
            {
                html.Append("<tr><td colspan=\"" + signColumns.ToString() + "\">" + PersianFormatter.ToHtmlText(display.SignDescList[4].Desc.Replace("\r\n", "\n")) + "</td></tr>");
            }
            if (display.SignDescList[4].SignEnable)
            {
                string signImage = "";
                // The digital signature image is attached only under the first signature line.
                if (display.SignDescList[4].SignDigitalEnable)
                {
                    signImage = "<br/><img src='file://" + Spec.CurrentDirectory + "\\Image\\sign.png' />";
                }
                // SignCount 1 to 4 writes that many full-width centered signature rows, from Sign1
                // up to Sign4. Any other count writes none even when signing is enabled.
                if (display.SignDescList[4].SignCount == 1)
                {
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign1) + signImage + "</td></tr>");
                }
                else if (display.SignDescList[4].SignCount == 2)
                {
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign1) + signImage + "</td></tr>");
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign2) + "</td></tr>");
                }
                else if (display.SignDescList[4].SignCount == 3)
                {
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign1) + signImage + "</td></tr>");
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign2) + "</td></tr>");
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign3) + "</td></tr>");
                }
                else if (display.SignDescList[4].SignCount == 4)
                {
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign1) + signImage + "</td></tr>");
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign2) + "</td></tr>");
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign3) + "</td></tr>");
                    html.Append("<tr><td align=\"center\" colspan=\"" + signColumns.ToString() + "\">" + FormatText(fonts[3], display.SignDescList[4].Sign4) + "</td></tr>");
                }
            }
            html.Append("</tbody></table></td></tr>");
            display.Read();
            // A Tel or Address value of 3 puts that item in a left-aligned contact line below the
            // report, between a blank row and a top-bordered row, instead of in the title block,
            // which shows only value 2. Each item is followed by four non-breaking spaces.
            if (display.Tel == 3 || display.Address == 3)
            {
                string contact = "";
                if (display.Tel == 3)
                {
                    contact = contact + FormatText(fonts[1], PersianFormatter.LocalizeDigits(display.TelText)) + "&nbsp;&nbsp;&nbsp;&nbsp;";
                }
                if (display.Address == 3)
                {
                    contact = contact + FormatText(fonts[2], display.AddressText) + "&nbsp;&nbsp;&nbsp;&nbsp;";
                }
                html.Append("<tr><td>&nbsp;</td></tr>");
                html.Append("<tr><td align=\"left\">" + contact + "</td></tr>");
                html.Append("<tr><td style=\"border-top: solid 1pt;\">&nbsp;</td></tr>");
            }
            // The footer row and the closing tags finish the outer table and document opened by
            // GetReportHeader.
            html.Append(GetFooter(pageSize));
            html.Append("</tbody></table></body></html>");
            return html.ToString();
        }

        // A page of cells laid out row by row (the ledgers): each cell its text, its alignment and the columns it spans.
        public enum Align { Right, Center, Left, TopCenter }

        // A cell's look: the report's title, a header or total, or a plain cell.
        public enum CellStyle { Normal, Header, Title }

        /// <summary>
        /// One cell of a Generate page. Style stays Normal unless the style constructor is used,
        /// and a ColSpan of 1 or less writes no colspan.
        /// </summary>
        public class TextCell
        {
            public string Text;
            public Align Alignment;
            public CellStyle Style;
            public int ColSpan;

            /// <summary>
            /// Text alone gives a centered cell spanning one column.
            /// </summary>
            public TextCell(string text) : this(text, Align.Center, 1) { }
            public TextCell(string text, Align alignment) : this(text, alignment, 1) { }
            /// <summary>
            /// A Normal style gives a right-aligned cell, while Header or Title gives a centered
            /// one.
            /// </summary>
            public TextCell(string text, CellStyle style, int colSpan) : this(text, style == CellStyle.Normal ? Align.Right : Align.Center, colSpan)
            {
                Style = style;
            }
            public TextCell(string text, Align alignment, int colSpan)
            {
                Text = text;
                Alignment = alignment;
                ColSpan = colSpan;
            }
        }

        /// <summary>
        /// Builds a page from rows of TextCell inside the report header and footer. Only A5 paper
        /// gets the A5 layout; every other PrintTypes value, Thermal included, gets the A4 one. The
        /// border value goes into the table's border attribute as given.
        /// </summary>
        public static string Generate(List<List<TextCell>> rows, PrintTypes paper, int border)
        {
            string pageSize;
            Font[] fonts;
            StringBuilder html = new StringBuilder();
            html.Append(GetReportHeader(paper != PrintTypes.A5, out fonts, out pageSize));
            html.Append("<tr><td><table width=\"100%\" border=\"" + border + "\" cellpadding=\"2\" style=\"" + GetFontStyle(fonts[4]) + "\">");
            foreach (List<TextCell> row in rows)
            {
                // The row class comes from the first cell's style: Title gives trTitle, Header
                // gives trHead, and an empty row or a Normal first cell gives a plain tr.
                html.Append(row.Count > 0 && row[0].Style == CellStyle.Title ? "<tr class=\"trTitle\">" : row.Count > 0 && row[0].Style == CellStyle.Header ? "<tr class=\"trHead\">" : "<tr>");
                foreach (TextCell cell in row)
                {
                    // TopCenter is written as align center plus valign top, so both it and Center
                    // map to "center" here.
                    string align = cell.Alignment == Align.Right ? "right" : cell.Alignment == Align.Left ? "left" : "center";
                    string text = cell.Text ?? "";
                    html.Append("<td align=\"" + align + "\"" + (cell.Alignment == Align.TopCenter ? " valign=\"top\"" : "") +
                        (cell.ColSpan > 1 ? " colspan=\"" + cell.ColSpan + "\"" : "") + ">" +
                        (text.Contains("<") ? text : PersianFormatter.LocalizeDigits(text).Replace("&", "&amp;").Replace(">", "&gt;").Replace("\r\n", "<br/>").Replace("\n", "<br/>")) + "</td>");
                }
                html.Append("</tr>");
            }
            html.Append("</table></td></tr>");
            html.Append(GetFooter(pageSize));
            html.Append("</tbody></table></body></html>");
            return html.ToString();
        }

        /// <summary>
        /// نام مشتری همراه با تلفن، موبایل و آدرس برای چاپ
        /// </summary>
        public static string GetCustomerText(string name, string tel, string mobile, string address, PrintTypes printType)
        {
            // Phone, mobile and address are each trimmed and added only when non-empty and their
            // FactorTel, FactorMobile or FactorAddress setting is 2. All three must be non-null
            // because Trim is called on each.
            string details = "";
            if (tel.Trim() != "" && Utils.DisplayData.FactorTel == 2)
            {
                details = details + tel.Trim() + "";
            }
            if (mobile.Trim() != "" && Utils.DisplayData.FactorMobile == 2)
            {
                details = details + mobile.Trim() + "";
            }
            if (address.Trim() != "" && Utils.DisplayData.FactorAddress == 2)
            {
                details = details + address.Trim() + "";
            }
            if (details != "")
            {
                details = details.Substring(0, details.Length - 3);
            }
            string result = "";
            // Thermal prints and other print types join the name and details in separate branches.
            // In either case, when no detail survives, the result is the name alone.
            if (printType == PrintTypes.Thermal)
            {
                if (details == "")
                {
                    result = name;
                }
                else
                {
                    result = name + "" + details;
                }
            }
            else if (details == "")
            {
                result = name;
            }
            else
            {
                result = name + "" + details + "";
            }
            return result;
        }
    }
}
