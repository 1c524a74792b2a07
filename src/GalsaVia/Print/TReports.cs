/*
 * Builds printable HTML report pages as strings. Each page has a shared header, then a table or
 * chart-data body, an optional contact footer and closing markup. Header must run first: it opens
 * an outer table and its tbody, and it returns five fonts and a margin string, chosen by
 * orientation, through out parameters. The callers reuse those fonts for body text and pass the
 * margin string to GetFooter. TableReport and ChartReport append rows to the open outer table, and
 * ChartRows adds a two-column data table plus inline script variables describing a chart. Colors,
 * fonts and print options all come from the settings object in Utils.DisplayData.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

namespace GalsaVia.Print
{
	/// <summary>
	/// Holds only static methods, and it calls GetFontCss, FormatText, GetTitleBlock and GetFooter
	/// unqualified through its HtmlReport base.
	/// </summary>
	class TReports : ValdaLor.Code.HtmlReport
	{

		/// <summary>
		/// Supplies the page title text; Header also writes the same Spec value directly into its
		/// left header cell.
		/// </summary>
		private static string SoftwareName()
		{
			//معرفی نام نرم افزار 
			return ValdaLor.Code.Spec.SoftwareNameFaReport;
		}

		/// <summary>
		/// بخش ایجاد هدر
		/// </summary>
		public static string Header(bool portrait, out System.Drawing.Font[] fonts, out string marginTop)
		{
			ValdaLor.Code.DisplayInfo dip = ValdaLor.Code.Utils.DisplayData;
			// Slots 0 to 4 of DisplayData.Fonts serve portrait and slots 5 to 9 serve landscape,
			// so that array needs at least ten entries.
			fonts = new Font[5];
			fonts[0] = dip.Fonts[0];
			fonts[1] = dip.Fonts[1];
			fonts[2] = dip.Fonts[2];
			fonts[3] = dip.Fonts[3];
			fonts[4] = dip.Fonts[4];
			string orient = "portrait";
			marginTop = "12.5mm 12.5mm 15mm 10mm";
			string logoSize = dip.LogoSizeA4;
			string fontAlign = "left";
			// Landscape swaps in the second font set, a smaller top margin (10mm instead of
			// 12.5mm), the A5 logo size and right-aligned side cells.
			if (portrait == false)
			{
				fonts[0] = dip.Fonts[5];
				fonts[1] = dip.Fonts[6];
				fonts[2] = dip.Fonts[7];
				fonts[3] = dip.Fonts[8];
				fonts[4] = dip.Fonts[9];
				orient = "landscape";
				marginTop = "10mm 12.5mm 15mm 10mm";
				logoSize = dip.LogoSizeA5;
				fontAlign = "right";
			}
			// The title block uses the fonts and logo size chosen for the orientation, so this
			// call must come after the switch above.
			string fis = GetTitleBlock(fonts, logoSize);
			StringBuilder html = new StringBuilder();
			html.Append("<style type=\"text/css\">");
			html.Append("@page {mso-header-margin:12.5mm;mso-footer-margin:15mm;mso-paper-source:0;}");
			html.Append("tr {background-color:" + dip.BackColorEven + ";}");
			html.Append("tr:nth-child(odd) {background-color:" + dip.BackColorOdd + ";}");
			html.Append("td, th {border: solid 1px " + dip.Line + ";}");
			html.Append("table {border-collapse: collapse;}");
			// Displaying thead as a table-header-group in print repeats the name, logo and date
			// row at the top of every printed sheet.
			html.Append("@media print {");
			html.Append("thead {display: table-header-group;}");
			html.Append("tbody {display: table-row-group;}}");
			html.Append("th {background-color:" + dip.BackColorHeader + ";}");
			html.Append(".trHead {background-color:" + dip.BackColorHeader + ";}");
			html.Append(".trTitle {background-color:" + dip.BackColorTitle + ";}");
			html.Append("caption {background-color:" + dip.BackColorTitle + ";}");
			// Repeats the header, title and odd-row colors with !important inside print media, so
			// these backgrounds win over competing print rules.
			html.Append("@media print {");
			html.Append("th {background-color:" + dip.BackColorHeader + " !important;}");
			html.Append(".trTitle {background-color:" + dip.BackColorTitle + " !important;}");
			html.Append("tr:nth-child(odd) {background-color:" + dip.BackColorOdd + " !important;}}");
			html.Append("</style>");
			string fontDate = "font-size:11pt;";
			// A PrintDateColor of 1 empties the inline style, dropping the fixed 11pt size so the
			// date cell keeps its class font size.
			if (dip.PrintDateColor == 1)
			{
				fontDate = "";
			}
			html.Append("<title>");
			html.Append(SoftwareName());
			html.Append("</title>");
			html.Append("<table width=\"100%\"><thead><tr><td><table width=\"100%\"><tr>");
			html.Append("<td nowrap=\"nowrap\" align=\"" + fontAlign + "\" class=\"" + orient + "\">" + ValdaLor.Code.Spec.SoftwareNameFaReport + "</td>");
			html.Append("<td width=\"25%\" align=\"center\">" + fis + "</td>");
			html.Append("<td nowrap=\"nowrap\" align=\"" + fontAlign + "\" class=\"" + orient + "\" style=\"" + fontDate + "\">");
			// Only a PrintDate of 2 fills the date cell; with any other value the cell is still
			// emitted empty, which keeps the header at three columns.
			if (dip.PrintDate == 2)
			{
				html.Append("&nbsp;" + PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.LocalizeDate(DateTime.Today)) 
					+ " " + PersianFormatting.PersianFormatter.ToPersianDigits(DateTime.Now.ToString("HH:mm")));
			}
			// Leaves the outer table and its tbody open; callers append their rows and must close
			// them with </tbody></table>.
			html.Append("</td></tr></table></td></tr>");
			html.Append("</thead><tbody>");
			return html.ToString();
		}

		/// <summary>
		/// Runs Header, then writes a font CSS row, the centered title, the ChartRows output, the
		/// optional footer, GetFooter and the closing tags. This order is fixed because Header
		/// leaves the outer table open.
		/// </summary>
		public static string ChartReport(string title, List<string> titleColumn, List<ValdaLor.Classes.ChartData> chart, bool portrait, ValdaLor.Classes.Chart.ChartModel chartMode, int chartType)
		{
			ValdaLor.Code.DisplayInfo dip = ValdaLor.Code.Utils.DisplayData;
			string marginTop;
			Font[] fonts;
			StringBuilder html = new StringBuilder();
			html.Append(Header(portrait, out fonts, out marginTop));
			int col = titleColumn.Count;
			html.Append("<tr><td>");
			// fonts[4] is the body font for the chosen orientation, and its CSS is emitted once,
			// before any content rows.
			html.Append(GetFontCss(fonts[4]));
			html.Append("</td></tr>");
			html.Append("<tr bgcolor=\"" + col.ToString() + "\"><td align=\"center\">" + FormatText(fonts[3], PersianFormatting.PersianFormatter.ToPersianDigits(title)) + "</td></tr>");
			html.Append("<tr><td>&nbsp;</td></tr>");
			//Rows
			html.Append(ChartRows(titleColumn, chart, chartMode, chartType, portrait));
			dip.Read();
			// The contact row appears only when Tel or Address equals 3. Each part that is present
			// is followed by four non-breaking spaces, and a final row with a top border draws a
			// rule beneath it.
			if (dip.Tel == 3 || dip.Address == 3)
			{
				string footer = "";
				if (dip.Tel == 3)
				{
					footer += FormatText(fonts[1], PersianFormatting.PersianFormatter.ToPersianDigits(dip.TelText)) + "&nbsp;&nbsp;&nbsp;&nbsp;";
				}
				if (dip.Address == 3)
				{
					footer += FormatText(fonts[2], dip.AddressText) + "&nbsp;&nbsp;&nbsp;&nbsp;";
				}
				html.Append("<tr><td>&nbsp;</td></tr>");
				html.Append("<tr><td align=\"left\">" + footer + "&nbsp;</td></tr>");
				html.Append("<tr><td style=\"border-top: solid 1pt;\">&nbsp;</td></tr>");
			}
			// Passes the orientation's margin string from Header on to GetFooter.
			html.Append(GetFooter(marginTop));
			html.Append("</tbody></table>");
			return html.ToString();
		}

		/// <summary>
		/// Builds a nested table inside the outer table: a title row, one th per titleColumn entry,
		/// the data rows and an optional total row, then ChartRows when chart has items. chart must
		/// be a non-null list because its Count is read.
		/// </summary>
		public static string TableReport(string title, List<string> titleColumn, List<string[]> rowColumn, string[] totalCalc, bool portrait,List<ValdaLor.Classes.ChartData> chart, ValdaLor.Classes.Chart.ChartModel chartMode, int chartType)
		{
			ValdaLor.Code.DisplayInfo dip = ValdaLor.Code.Utils.DisplayData;
			string marginTop;
			Font[] fonts;
			StringBuilder html = new StringBuilder();
			html.Append(Header(portrait, out fonts, out marginTop));
			int col = titleColumn.Count;
			html.Append("<tr><td>" + GetFontCss(fonts[4]) + "</td></tr>");
			html.Append("<tr><td><table width=\"100%\">");
			html.Append("<tr bgcolor=\"" + col.ToString() + "\"><td align=\"center\">" + FormatText(fonts[3], PersianFormatting.PersianFormatter.ToPersianDigits(title)) + "</td></tr>");
			html.Append("<tr>");
			foreach (string title_title in titleColumn)
			{
				html.Append("<th align=\"center\">" + FormatText(fonts[3], PersianFormatting.PersianFormatter.ToPersianDigits(title_title)) + "</th>");
			}
			html.Append("</tr>");
            html.Append("<tr><td>&nbsp;</td></tr>");
			//Rows
            foreach (string[] row in rowColumn)
            {
                html.Append("<tr>");
                // Every row is read up to the first row's length. A shorter row throws
                // IndexOutOfRangeException, and a longer one has its extra cells dropped.
                for (int i = 0; i < rowColumn[0].Length; i++)
                {
                    // A cell containing the escaped text &lt;td is inserted as raw markup without
                    // digit conversion. Before it, the inner row and table are closed, and after
                    // it a fresh inner table and row are opened, so the following cells keep
                    // nesting.
                    if (row[i] != null && row[i].Contains("&lt;td"))
                    {
                    	html.Append("</tr></table></td>" + row[i] + "<table width=\"100%\"><tr>");
                    }
                    else
                    {
                    	html.Append("<td>" + PersianFormatting.PersianFormatter.ToPersianDigits(row[i]) + "</td>");
                    }
                }
                html.Append("</tr>");
            }
            //Total
            if (totalCalc != null)
            {
                // Counts the non-empty total cells after index 0, since index 0 holds the label.
                // Example: 5 columns and {"Sum", "", "10", "20"} give cccc 2, so the label spans 3
                // columns and is followed by the cells 10 and 20.
                int cccc = 0;
                for (int i = 1; i < totalCalc.Length; i++)
                {
                    if (totalCalc[i] != "")
                    {
                        cccc++;
                    }
                }
                // If every column has a total, the whole total row is skipped, including the
                // label.
                if (col - cccc > 0)
                {
                    html.Append("<tr align=\"left\"><td colspan=\"" + (col - cccc).ToString() + "\"> " + FormatText(fonts[3], PersianFormatting.PersianFormatter.ToPersianDigits(totalCalc[0])) + "</td>");
                    for (int i = 1; i < totalCalc.Length; i++)
                    {
                        if (totalCalc[i] != "")
                        {
                            html.Append("<td> " + FormatText(fonts[3], PersianFormatting.PersianFormatter.ToPersianDigits(totalCalc[i])) + "</td>");
                        }
                    }
                    html.Append("</tr>");
                }
            }
            html.Append("</table></td></tr>");
            // ChartRows is skipped for an empty chart list, whereas ChartReport calls it
            // unconditionally.
            if (chart.Count > 0)
            {
                html.Append(ChartRows(titleColumn, chart, chartMode, chartType, portrait));
            }
			dip.Read();
			if (dip.Tel == 3 || dip.Address == 3)
			{
				string footer = "";
				if (dip.Tel == 3)
				{
					footer += FormatText(fonts[1], PersianFormatting.PersianFormatter.ToPersianDigits(dip.TelText)) + "&nbsp;&nbsp;&nbsp;&nbsp;";
				}
				if (dip.Address == 3)
				{
					footer += FormatText(fonts[2], dip.AddressText) + "&nbsp;&nbsp;&nbsp;&nbsp;";
				}
				html.Append("<tr><td>&nbsp;</td></tr>");
				html.Append("<tr><td align=\"left\">" + footer + "&nbsp;</td></tr>");
				html.Append("<tr><td style=\"border-top: solid 1pt;\">&nbsp;</td></tr>");
			}
            html.Append(GetFooter(marginTop));
            html.Append("</tbody></table>");
            return html.ToString();
		}

		/// <summary>
		/// Returns one outer row holding a blank spacer, a chart-options script cell and a
		/// two-column data table. title needs at least three entries, because title[1] and title[2]
		/// head the two columns.
		/// </summary>
		private static string ChartRows(List<string> title, List<ValdaLor.Classes.ChartData> chart, ValdaLor.Classes.Chart.ChartModel chartMode, int chartType, bool portrait)
		{
			string data = "<tr><td>&nbsp;</td></tr>"
				+ "<tr><td>&nbsp;</td></tr>"
				+ "<tr><th align=\"center\">" + title[1] + "</th>"
				+ "<th align=\"center\">" + title[2] + "</th></tr>";
			// An empty chart list emits only the headings. chartType chooses the first-column
			// label: 1 is a localized date, 2 a month period name, 3 a season period name, 4 the
			// year and 5 free text. Any other value also yields only the headings.
			if (chart.Count > 0)
			if (chartType == 1)
			{
				// The loop stops before the last item, and the next line appends that item in the
				// same format, so every item gets one row. Amounts use plain ToString, without
				// Persian digit conversion.
				for (int i = 0; i < chart.Count - 1; i++)
				{
					data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.LocalizeDate(chart[i].date)) + "</td><td>" + chart[i].amount.ToString() + "</td></tr>";
				}
				data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.LocalizeDate(chart[chart.Count - 1].date)) + "</td><td>" + chart[chart.Count - 1].amount.ToString() + "</td></tr>";
			}
			else if (chartType == 2)
			{
				for (int i = 0; i < chart.Count - 1; i++)
				{
					data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.MonthPeriodName(chart[i].month)) + "</td><td>" + chart[i].amount.ToString() + "</td></tr>";
				}
				data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.MonthPeriodName(chart[chart.Count - 1].month)) + "</td><td>" + chart[chart.Count - 1].amount.ToString() + "</td></tr>";
			}
			else if (chartType == 3)
			{
				for (int i = 0; i < chart.Count - 1; i++)
				{
					data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.SeasonPeriodName(chart[i].season)) + "</td><td>" + chart[i].amount.ToString() + "</td></tr>";
				}
				data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.SeasonPeriodName(chart[chart.Count - 1].season)) + "</td><td>" + chart[chart.Count - 1].amount.ToString() + "</td></tr>";
			}
			else if (chartType == 4)
			{
				for (int i = 0; i < chart.Count - 1; i++)
				{
					data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(chart[i].year.ToString()) + "</td><td>" + chart[i].amount.ToString() + "</td></tr>";
				}
				data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(chart[chart.Count - 1].year.ToString()) + "</td><td>" + chart[chart.Count - 1].amount.ToString() + "</td></tr>";
			}
			else if (chartType == 5)
			{
				for (int i = 0; i < chart.Count - 1; i++)
				{
					data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(chart[i].text) + "</td><td>" + chart[i].amount.ToString() + "</td></tr>";
				}
				data += "<tr><td>" + PersianFormatting.PersianFormatter.ToPersianDigits(chart[chart.Count - 1].text) + "</td><td>" + chart[chart.Count - 1].amount.ToString() + "</td></tr>";
			}
			string googleBanner = "<tr><td>&nbsp;</td></tr>";
			string chartType3D = "", chartFont, chartOption;
			// Pie3D is emitted as Pie plus an is3D flag, so the chartMode script variable never
			// holds Pie3D.
			if (chartMode == ValdaLor.Classes.Chart.ChartModel.Pie3D)
			{
				chartType3D = "is3D: true, ";
				chartMode = ValdaLor.Classes.Chart.ChartModel.Pie;
			}
			// The size is formatted with InvariantCulture so its decimal separator stays a dot
			// inside the script. Portrait uses Fonts[4] and landscape uses Fonts[9], the same
			// slots Header picks for body text.
			chartFont = "{fontSize: " + ValdaLor.Code.Utils.DisplayData.Fonts[4].Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", fontName: '" + ValdaLor.Code.Utils.DisplayData.Fonts[4].Name + "'}";
			if (portrait == false)
			{
				chartFont = "{fontSize: " + ValdaLor.Code.Utils.DisplayData.Fonts[9].Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", fontName: '" + ValdaLor.Code.Utils.DisplayData.Fonts[9].Name + "'}";
			}
			// Declares a global chartOptions object that applies one text style to the legend,
			// both axes and the tooltip.
			chartOption = "<td><script type=\"text/javascript\">var chartOptions = {" + chartType3D + "legend: {textStyle: " + chartFont + "}, hAxis: {textStyle: " + chartFont + "}, vAxis: {textStyle: " + chartFont + "}, tooltip: {textStyle: " + chartFont + "}};</script></td>";
			// After the data table, declares a global chartMode script variable holding the enum
			// name as a string.
			return "<tr><td>" + googleBanner + "<br /><table width=\"100%\"><tr>" + chartOption + "<td><table width=\"100%\">" + data + "</table></td></tr></table><script type=\"text/javascript\">var chartMode = '" + chartMode.ToString() + "';</script></td></tr>";
		}
	}
}
