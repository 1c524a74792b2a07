using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Classes;
using wKdtDsCq8ZTpLPrlrjV;

namespace ValdaLor.Code
{
    internal partial class HtmlReport
    {
        /// <summary>
        /// صفحه چاپی یک قبض از ردیف های خانه ها (هر ردیف شش ستون)، روی کاغذ A4/A5 یا فیش،
        /// با امضاهای تنظیمات چاپ شماره signIndex در ردیف پایانی
        /// </summary>
        public static string GetTablePage(List<List<EntryItem>> rows, PrintTypes printType, int signIndex)
        {
            DisplayInfo display = Utils.DisplayData;
            Font[] fonts;
            string pageSize;
            StringBuilder html = new StringBuilder();
            html.Append(printType == PrintTypes.Thermal ? GetReceiptHeader(out fonts, out pageSize) : GetReportHeader(printType != PrintTypes.A5, out fonts, out pageSize));
            html.Append("<tr><td><table width=\"100%\" cellpadding=\"2\" style=\"" + GetFontStyle(fonts[4]) + "\">");
            foreach (List<EntryItem> row in rows)
            {
                if (row.Count == 0)
                    continue;
                html.Append("<tr>");
                foreach (EntryItem cell in row)
                {
                    string span = " colspan=\"" + cell.Span.ToString() + "\"";
                    switch (cell.Style)
                    {
                        case EntryStyle.Header:
                            html.Append("<th" + span + ">" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(cell.Text)) + "</th>");
                            break;
                        case EntryStyle.Title:
                        case EntryStyle.Total:
                        case EntryStyle.Balance:
                            html.Append("<td class=\"trTitle\" align=\"center\"" + span + ">" + FormatText(fonts[3], PersianFormatter.LocalizeDigits(cell.Text)) + "</td>");
                            break;
                        case EntryStyle.Empty:
                            html.Append("<td" + span + ">&nbsp;</td>");
                            break;
                        case EntryStyle.Footer:
                            html.Append("<td" + span + ">" + GetSigns(display.SignDescList[signIndex], fonts[3]) + "</td>");
                            break;
                        default:
                            html.Append("<td" + span + ">" + PersianFormatter.LocalizeDigits(cell.Text) + "</td>");
                            break;
                    }
                }
                html.Append("</tr>");
            }
            html.Append("</table></td></tr>");
            html.Append(GetFooter(pageSize));
            html.Append("</tbody></table></body></html>");
            return html.ToString();
        }

        /// <summary>
        /// قبض شارژ یک واحد: عنوان، بلوک/طبقه/شماره، نام، مهلت پرداخت و مبلغ، ریز هزینه ها و توضیح شارژ؛
        /// با ته برگ رسید اگر receipt باشد
        /// </summary>
        public static string GetHtmlText(string title, bool isOwner, string[] data, string desc, bool receipt, List<string[]> details)
        {
            var rows = new List<List<EntryItem>>();
            rows.Add(new List<EntryItem> { new EntryItem(title, EntryStyle.Title, 6) });
            string[] titles = { "بلوک", "طبقه", "شماره", isOwner ? "مالک" : "مستاجر", "مهلت پرداخت", "مبلغ" };
            var head = new List<EntryItem>();
            var values = new List<EntryItem>();
            for (int i = 0; i < titles.Length; i++)
            {
                head.Add(new EntryItem(titles[i], EntryStyle.Header, 1));
                values.Add(new EntryItem(data[i], EntryStyle.Text, 1));
            }
            rows.Add(head);
            rows.Add(values);
            if (details != null)
                foreach (string[] d in details)
                    rows.Add(new List<EntryItem> { new EntryItem(d[0], EntryStyle.Detail, 1), new EntryItem(d[1], EntryStyle.Detail, 4), new EntryItem(d[2], EntryStyle.Detail, 1) });
            if (!string.IsNullOrEmpty(desc))
                rows.Add(new List<EntryItem> { new EntryItem(desc, EntryStyle.Text, 6) });
            if (receipt)
            {
                rows.Add(new List<EntryItem> { new EntryItem("- - - - - - - - - - - - - - - - - - - -", EntryStyle.Text, 6) });
                rows.Add(new List<EntryItem> { new EntryItem("رسید " + title, EntryStyle.Title, 6) });
                rows.Add(values);
            }
            rows.Add(new List<EntryItem> { new EntryItem("", EntryStyle.Footer, 6) });
            return GetTablePage(rows, Utils.DisplayData.PaperSize == 1 ? PrintTypes.A5 : PrintTypes.A4, 1);
        }

        private static string GetSigns(SignDesc sign, Font font)
        {
            if (!sign.SignEnable)
                return "&nbsp;";
            var names = new List<string> { sign.Sign1, sign.Sign2, sign.Sign3, sign.Sign4 };
            StringBuilder html = new StringBuilder("<table width=\"100%\"><tr>");
            for (int i = 0; i < sign.SignCount && i < names.Count; i++)
                html.Append("<td align=\"center\">" + FormatText(font, names[i] ?? "") + "</td>");
            html.Append("</tr></table>");
            return html.ToString();
        }
    }
}
