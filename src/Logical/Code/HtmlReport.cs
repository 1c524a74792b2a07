using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace ValdaLor.Code
{
    /// <summary>
    /// ساخت متن HTML برای چاپ فهرست ها، گزارش ها، فاکتورها و فیش ها
    /// </summary>
    internal class HtmlReport
    {
        public static string FormatText(Font font, string text, string color)
        {
            string html = "" + font.FontFamily.Name;
            html = html + "" + font.Size.ToString() + "";
            html = html + "" + color + "";
            if (font.Bold)
            {
                html += "";
            }
            if (font.Italic)
            {
                html += "";
            }
            html += text;
            if (font.Italic)
            {
                html += "";
            }
            if (font.Bold)
            {
                html += "";
            }
            html += "";
            return html;
        }

        public static string FormatText(Font font, string text)
        {
            string html = "" + font.FontFamily.Name;
            html = html + "" + font.Size.ToString() + "";
            if (font.Bold)
            {
                html += "";
            }
            if (font.Italic)
            {
                html += "";
            }
            html += text;
            if (font.Italic)
            {
                html += "";
            }
            if (font.Bold)
            {
                html += "";
            }
            html += "";
            return html;
        }

        public static string GetFontStyle(Font font)
        {
            string style = "" + font.FontFamily.Name + "" + font.Size.ToString() + "";
            if (font.Bold)
            {
                style += "";
            }
            if (font.Italic)
            {
                style += "";
            }
            style += "";
            return style;
        }

        public static string GetFontStyle(Font font, int width, int height, int margin)
        {
            string style = "" + font.FontFamily.Name + "" + font.Size.ToString() + "";
            if (font.Bold)
            {
                style += "";
            }
            if (font.Italic)
            {
                style += "";
            }
            if (width != 0)
            {
                style = style + "" + width.ToString() + "";
            }
            style = style + "" + height.ToString() + "";
            style = style + "" + margin.ToString() + "";
            style += "";
            return style;
        }

        public static string GetFontStyle(Font font, int lineHeight)
        {
            string style = "" + font.FontFamily.Name + "" + font.Size.ToString() + "" + lineHeight.ToString() + "" + lineHeight.ToString() + "";
            if (font.Bold)
            {
                style += "";
            }
            if (font.Italic)
            {
                style += "";
            }
            style += "";
            return style;
        }

        /// <summary>
        /// ساخت فونت از روی متن ذخیره شده آن
        /// </summary>
        public static Font ParseFont(string text)
        {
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
            char[] separators = new char[] { '؛', ';', '\0', ',' };
            separators[2] = culture.TextInfo.ListSeparator[0];
            char separator = separators[0];
            string name = trimmed;
            string stylePart = null;
            float size = 8.25f;
            FontStyle style = FontStyle.Regular;
            GraphicsUnit unit = GraphicsUnit.Point;
            int index = -1;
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
                        while (position < length && !char.IsLetter(sizePart[position]))
                        {
                            position++;
                        }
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

        public static string GetReportHeader(bool isA4, out Font[] fonts, out string pageSize)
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
                logoSize = display.LogoSizeA5;
                headerClass = "";
            }
            string titleBlock = GetTitleBlock(fonts, logoSize);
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
            string dateColor = "";
            if (display.PrintDateColor == 1)
            {
                dateColor = "";
            }
            html.Append("");
            html.Append("");
            html.Append("" + headerClass + "" + tableWidth + "" + Spec.SoftwareNameFaReport + "");
            html.Append("" + titleBlock + "");
            html.Append("" + headerClass + "" + tableWidth + "" + dateColor + "");
            if (display.PrintDate == 2)
            {
                html.Append("" + TextTools.ToLocal(TextTools.ToLocalDate(DateTime.Today)) + "" + TextTools.ToLocal(DateTime.Now.ToString("")));
            }
            html.Append("");
            html.Append("");
            return html.ToString();
        }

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
            if (display.FactorNumber == 2)
            {
                html.Append(TextTools.ToLocal(numberTitle) + "" + TextTools.ToLocal(number) + "");
            }
            if (display.FactorDate == 2)
            {
                html.Append(TextTools.ToLocal(dateTitle) + "" + TextTools.ToLocal(date));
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
                html.Append("" + pageSize + "");
                html.Append("");
                html.Append("" + Spec.CurrentDirectory + "");
                html.Append("" + Spec.SoftwareNameFa + "");
                html.Append("");
                html.Append("");
                html.Append("");
                html.Append("");
                html.Append("");
            }
            return html.ToString();
        }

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
            html.Append("");
            html.Append("" + titleBlock + "");
            html.Append("");
            return html.ToString();
        }

        /// <summary>
        /// نام، آرم، تلفن و آدرس در سربرگ
        /// </summary>
        protected static string GetTitleBlock(Font[] fonts, string logoSize)
        {
            DisplayInfo display = Utils.DisplayData;
            string html = "";
            if (display.Name == 2)
            {
                switch (display.Logo)
                {
                    case 1:
                        html = html + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
                        if (display.Tel == 2)
                        {
                            html = html + FormatText(fonts[1], TextTools.ToLocal(display.TelText)) + "";
                        }
                        if (display.Address == 2)
                        {
                            html = html + FormatText(fonts[2], display.AddressText) + "";
                        }
                        break;
                    case 2:
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html = html + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
                        if (display.Tel == 2)
                        {
                            html = html + FormatText(fonts[1], TextTools.ToLocal(display.TelText)) + "";
                        }
                        if (display.Address == 2)
                        {
                            html = html + FormatText(fonts[2], display.AddressText) + "";
                        }
                        break;
                    case 3:
                        html = html + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        if (display.Tel == 2)
                        {
                            html = html + FormatText(fonts[1], TextTools.ToLocal(display.TelText)) + "";
                        }
                        if (display.Address == 2)
                        {
                            html = html + FormatText(fonts[2], display.AddressText) + "";
                        }
                        break;
                    case 4:
                        html += "";
                        html = html + "" + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html += "";
                        if (display.Tel == 2 || display.Address == 2)
                        {
                            html += "";
                            if (display.Tel == 2)
                            {
                                html += FormatText(fonts[1], TextTools.ToLocal(display.TelText));
                            }
                            if (display.Tel == 2 && display.Address == 2)
                            {
                                html += "";
                            }
                            if (display.Address == 2)
                            {
                                html += FormatText(fonts[2], display.AddressText);
                            }
                            html += "";
                        }
                        html += "";
                        break;
                    case 5:
                        html += "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html = html + "" + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
                        html += "";
                        if (display.Tel == 2 || display.Address == 2)
                        {
                            html += "";
                            if (display.Tel == 2)
                            {
                                html += FormatText(fonts[1], TextTools.ToLocal(display.TelText));
                            }
                            if (display.Tel == 2 && display.Address == 2)
                            {
                                html += "";
                            }
                            if (display.Address == 2)
                            {
                                html += FormatText(fonts[2], display.AddressText);
                            }
                            html += "";
                        }
                        html += "";
                        break;
                }
            }
            else
            {
                if (display.Logo != 1)
                {
                    html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                }
                if (display.Tel == 2)
                {
                    html = html + FormatText(fonts[1], TextTools.ToLocal(display.TelText)) + "";
                }
                if (display.Address == 2)
                {
                    html = html + FormatText(fonts[2], display.AddressText) + "";
                }
            }
            return html;
        }

        private static string GetInvoiceTitleBlock(Font[] fonts, string logoSize)
        {
            DisplayInfo display = Utils.DisplayData;
            string html = "";
            if (display.Name == 2)
            {
                switch (display.Logo)
                {
                    case 1:
                        html = html + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
                        break;
                    case 2:
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html += FormatText(fonts[0], TextTools.ToLocal(display.NameText));
                        break;
                    case 3:
                        html = html + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        break;
                    case 4:
                        html += "";
                        html = html + "" + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html += "";
                        break;
                    case 5:
                        html += "";
                        html = html + "" + logoSize + "" + Spec.CurrentDirectory + "";
                        html = html + "" + FormatText(fonts[0], TextTools.ToLocal(display.NameText)) + "";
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

        public static string CreateReport(string title, List<string> columns, List<string[]> rows, string[] totals, bool isA4)
        {
            return CreateReport(title, columns, rows, totals, isA4, null);
        }

        public static string CreateReport(string title, List<string> columns, List<string[]> rows, string[] totals, bool isA4, string[] groupHeader)
        {
            return CreateReport(title, columns, rows, totals, isA4, groupHeader, null, null);
        }

        public static string CreateReport(string title, List<string> columns, List<string[]> rows, string[] totals, bool isA4, string[] groupHeader, string[] secondTotals, string[] thirdTotals)
        {
            DisplayInfo display = Utils.DisplayData;
            string pageSize;
            Font[] fonts;
            StringBuilder html = new StringBuilder();
            html.Append(GetReportHeader(isA4, out fonts, out pageSize));
            int columnCount = columns.Count;
            html.Append("" + GetFontStyle(fonts[4]) + "");
            html.Append("");
            html.Append("" + columnCount.ToString() + "" + FormatText(fonts[3], TextTools.ToLocal(title)) + "");
            html.Append("");
            int signColumns;
            foreach (string column in columns)
            {
                html.Append("" + FormatText(fonts[3], TextTools.ToLocal(column)) + "");
            }
            html.Append("");
            html.Append("");
            if (groupHeader != null)
            {
                int cells = groupHeader.Length - 1;
                if (columnCount - cells > 0)
                {
                    html.Append("" + (columnCount - cells).ToString() + "" + FormatText(fonts[3], TextTools.ToLocal(groupHeader[0])) + "");
                    for (int i = 1; i < groupHeader.Length; i++)
                    {
                        html.Append("" + FormatText(fonts[3], TextTools.ToLocal(groupHeader[i])) + "");
                    }
                    html.Append("");
                }
            }
            foreach (string[] row in rows)
            {
                html.Append("");
                for (int i = 0; i < rows[0].Length; i++)
                {
                    if (row[i] != null && row[i].Contains(""))
                    {
                        html.Append("" + row[i] + "");
                    }
                    else
                    {
                        html.Append("" + TextTools.ToLocal(row[i]) + "");
                    }
                }
                html.Append("");
            }
            if (totals != null)
            {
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
                    html.Append("" + (columnCount - cells).ToString() + "" + FormatText(fonts[3], TextTools.ToLocal(totals[0])) + "");
                    for (int i = 1; i < totals.Length; i++)
                    {
                        if (totals[i] != "")
                        {
                            html.Append("" + FormatText(fonts[3], TextTools.ToLocal(totals[i])) + "");
                        }
                    }
                    html.Append("");
                }
            }
            if (secondTotals != null)
            {
                int cells = secondTotals.Length - 1;
                if (columnCount - cells > 0)
                {
                    html.Append("" + (columnCount - cells).ToString() + "" + FormatText(fonts[3], TextTools.ToLocal(secondTotals[0])) + "");
                    for (int i = 1; i < secondTotals.Length; i++)
                    {
                        html.Append("" + FormatText(fonts[3], TextTools.ToLocal(secondTotals[i])) + "");
                    }
                    html.Append("");
                }
            }
            if (thirdTotals != null)
            {
                int cells = thirdTotals.Length - 1;
                if (columnCount - cells > 0)
                {
                    html.Append("" + (columnCount - cells).ToString() + "" + FormatText(fonts[3], TextTools.ToLocal(thirdTotals[0])) + "");
                    for (int i = 1; i < thirdTotals.Length; i++)
                    {
                        html.Append("" + FormatText(fonts[3], TextTools.ToLocal(thirdTotals[i])) + "");
                    }
                    html.Append("");
                }
            }
            signColumns = columns.Count;
            if (display.SignDescList[4].DescEnable && display.SignDescList[4].Desc != "")
            {
                html.Append("" + signColumns.ToString() + "" + TextTools.ToHtmlText(display.SignDescList[4].Desc.Replace("", "")) + "");
            }
            if (display.SignDescList[4].SignEnable)
            {
                string signImage = "";
                if (display.SignDescList[4].SignDigitalEnable)
                {
                    signImage = "" + Spec.CurrentDirectory + "";
                }
                if (display.SignDescList[4].SignCount == 1)
                {
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign1) + "" + signImage + "");
                }
                else if (display.SignDescList[4].SignCount == 2)
                {
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign1) + "" + signImage + "");
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign2) + "");
                }
                else if (display.SignDescList[4].SignCount == 3)
                {
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign1) + "" + signImage + "");
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign2) + "");
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign3) + "");
                }
                else if (display.SignDescList[4].SignCount == 4)
                {
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign1) + "" + signImage + "");
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign2) + "");
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign3) + "");
                    html.Append("" + signColumns.ToString() + "" + FormatText(fonts[3], display.SignDescList[4].Sign4) + "");
                }
            }
            html.Append("");
            display.Read();
            if (display.Tel == 3 || display.Address == 3)
            {
                string contact = "";
                if (display.Tel == 3)
                {
                    contact = contact + FormatText(fonts[1], TextTools.ToLocal(display.TelText)) + "";
                }
                if (display.Address == 3)
                {
                    contact = contact + FormatText(fonts[2], display.AddressText) + "";
                }
                html.Append("");
                html.Append("" + contact + "");
                html.Append("");
            }
            html.Append(GetFooter(pageSize));
            html.Append("");
            return html.ToString();
        }

        /// <summary>
        /// نام مشتری همراه با تلفن، موبایل و آدرس برای چاپ
        /// </summary>
        public static string GetCustomerText(string name, string tel, string mobile, string address, PrintTypes printType)
        {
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
