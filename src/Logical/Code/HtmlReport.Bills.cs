using System.Collections.Generic;
using Cell = HjCnuaDeXrsqRh7tn8s.t1KaTJDYQVVCoVCve7n;
using CellType = EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW;

namespace ValdaLor.Code
{
    internal partial class HtmlReport
    {
        /// <summary>
        /// قبض شارژ یک واحد: عنوان، بلوک/طبقه/شماره، نام، مهلت پرداخت و مبلغ، ریز هزینه ها و توضیح شارژ؛
        /// با ته برگ رسید اگر receipt باشد (صفحه با ReportHtmlBuilder.BuildReport و امضاهای قبض)
        /// </summary>
        public static string GetHtmlText(string title, bool isOwner, string[] data, string desc, bool receipt, List<string[]> details)
        {
            var rows = new List<List<Cell>>();
            rows.Add(new List<Cell> { new Cell(title, CellType.Title, 6) });
            string[] titles = { "بلوک", "طبقه", "شماره", isOwner ? "مالک" : "مستاجر", "مهلت پرداخت", "مبلغ" };
            var head = new List<Cell>();
            var values = new List<Cell>();
            for (int i = 0; i < titles.Length; i++)
            {
                head.Add(new Cell(titles[i], CellType.Header, 1));
                values.Add(new Cell(data[i], CellType.Text, 1));
            }
            rows.Add(head);
            rows.Add(values);
            if (details != null)
                foreach (string[] d in details)
                    rows.Add(new List<Cell> { new Cell(d[0], CellType.Detail, 1), new Cell(d[1], CellType.Detail, 4), new Cell(d[2], CellType.Detail, 1) });
            if (!string.IsNullOrEmpty(desc))
                rows.Add(new List<Cell> { new Cell(desc, CellType.Text, 6) });
            if (receipt)
            {
                rows.Add(new List<Cell> { new Cell("- - - - - - - - - - - - - - - - - - - -", CellType.Text, 6) });
                rows.Add(new List<Cell> { new Cell("رسید " + title, CellType.Title, 6) });
                rows.Add(values);
            }
            rows.Add(new List<Cell> { new Cell("", CellType.Footer, 6) });
            return p8GhrBDDn8T2dgSpmkE.ReportHtmlBuilder.BuildReport(rows, Utils.DisplayData.PaperSize == 1 ? PrintTypes.A5 : PrintTypes.A4, 1);
        }
    }
}
