namespace GalsaVia.Printing
{
    internal class InvoicePrintBuilder : ValdaLor.Code.HtmlReport
    {
        /// <summary>
        ///  معاير تخصيص شكل صرف الورقه
        /// </summary>
        /// <param name="Name">أسم العميل</param>
        /// <param name="ServiceNames">الخدمات</param>
        /// <param name="Services">قيمه الخدمات</param>
        /// <param name="TextService">بيان خدمه الإضافه </param>
        /// <param name="IsMax">هل الفاتوره ستطبع بالمقاسيس الكبير</param>
        public static string BuildServicesReceipt(string Name, System.Collections.Generic.List<string> ServiceNames, System.Collections.Generic.List<string[]> Services, string[] TextService, bool IsMax, string[] TextValue, string[] hasValues)
        {
            var EasyInfo = ValdaLor.Code.Utils.DisplayData;
            string B;
            System.Drawing.Font[] fonts;
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append(GetReportHeader(IsMax, out fonts, out B));
            int TCount = ServiceNames.Count;
            str.Append(@"<tr> <td colspan=""4"" class=""center""" + GetFontStyle(fonts[4]) + @">بيان المعاينه</th></tr>");
            str.Append(@"<tr><td>" + TCount + @"</td><td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(Name)) + @"</td><td>نوع فاتوره</td><td>المطلوب</td></tr>");
            str.Append(@"<tr><td class=""center"" colspan=""4"">بيان البرنامج</td></tr>");
            foreach (string item in ServiceNames)
            {
                str.Append(@"<tr><td>خدمة رئيسية</td><td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(item)) + @"</td><td>خدمة رئيسية</td><td>خدمه رئيسه</td></tr>");
            }
            str.Append(@"<tr><td class=""center"" colspan=""4"">خدمات الاحتياطي</td></tr>");
            if (TextValue != null)
            {
                int cnTotal = TextValue.Length - 1;
                if (TCount > cnTotal)
                {
                    str.Append(@"<tr><td>احتياطي</td><td>" + (TCount - cnTotal).ToString() + @"</td><td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(TextValue[0])) + @"</td><td>ملاحظة</td></tr>");
                    for (int I = 1; I < TextValue.Length; I++)
                    {
                        str.Append(@"<tr><td>احتياطي</td><td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(TextValue[I])) + @">وجد احتياط</td><td>نوع الاحتياطي</td><td>ملاحظة</td></tr>");
                    }
                    str.Append(@"<tr><td>احتياطي</td><td>وجد احتياط</td><td>نوع الاحتياطي</td><td>ملاحظة</td></tr>");
                }
            }
            foreach (string[] item in Services)
            {
                str.Append(@"<tr><td>خدمة فرعية</td>");
                for (int i = 0; i < Services[0].Length; i++)
                {
                    str.Append(@"<td>" + PersianFormatting.PersianFormatter.LocalizeDigits(item[i]) + @"</td>");
                }
                str.Append(@"</tr>");
            }
            if (TextService != null)
            {
                int cnTotal = TextService.Length - 1;
                if (TCount - cnTotal > 0)
                {
                    str.Append(@"<tr><td>خدمه اضافيه</td><td>" + (TCount - cnTotal).ToString() + @"</td><td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(TextService[0])) + @"</td><td>ملاحظة</td></tr>");
                    for (int I = 1; I < TextService.Length; I++)
                    {
                        str.Append(@"<tr><td>خدمه اضافيه</td><td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(TextService[I])) + @"</td><td>اسم الخدمة</td><td>ملاحظة</td></tr>");
                    }
                    str.Append(@"</tr>");
                }
            }
            if (hasValues != null)
            {
                int cnTotal = hasValues.Length - 1;
                if (TCount-cnTotal>0)
                {
                    str.Append(@"<tr><td>خدمه اضافيه</td><td>" + (TCount - cnTotal - 1).ToString() + @"</td><td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(hasValues[0])) + @">وجد خدمات اضافيه</td><td>ملاحظة</td></tr>");
                    for (int I = 1; I < hasValues.Length; I++)
                    {
                        str.Append(@"<tr><td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(hasValues[I])) + @">خدمه اضافيه</td><td></td><td>استرجاع أموال</td><td>ملاحظة</td></tr>");
                    }
                    str.Append(@"</tr>");
                }
            }
            str.Append(@"</tbody></table>");
            EasyInfo.Read();
            if (EasyInfo.Tel == 3 || EasyInfo.Address == 3)
            {
                string Tel_Address = "";
                if (EasyInfo.Tel == 3)
                {
                    Tel_Address += @"<td " + FormatText(fonts[1], PersianFormatting.PersianFormatter.LocalizeDigits(EasyInfo.TelText)) + @"</td>";
                }
                if (EasyInfo.Address == 3)
                {
                    Tel_Address += @"<td " + FormatText(fonts[2], EasyInfo.AddressText) + @"</td>";
                }
                str.Append("<table class='table0' ><tbody><tr>");
                str.Append(@"<tr>" + Tel_Address + @"</tbody></table>");
                str.Append(@"<hr style=""border-top: 1px solid #000; margin-top:10px""/>");
            }
            str.Append(GetFooter(B));
            str.Append(@"</body></html>");
            return str.ToString();
        }

        /// <summary>
        /// مده تخصيص صرف الورقة
        /// </summary>
        /// <param name="Name">أسم العميل</param>
        /// <param name="hasServiceText">هل تحتوي على خانة تحتوي على خدمات الاحتياطي أو عدمه</param>
        /// <param name="TextValue">نوع خدمة الاحتياطي</param>
        /// <param name="TextService">قيمه الخدمات</param>
        /// <param name="IsMax">مقاسيس الطباعه الكبيره أو لا </param>
        /// <param name="Services">الخدمات</param>
        public static string BuildInvoice(string Name, bool hasServiceText, string[] TextValue, string TextService, bool IsMax, System.Collections.Generic.List<string[]> Services)
        {
            string B;
            System.Drawing.Font[] fonts;
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append(GetReportHeader(IsMax, out fonts, out B));
            string[] TextHeader = { @"خدمة", @"نوع الخدمة", @"قيمه الخدمة", @"نوع الاحتياطي", @"الاحتياطي", "المصروف خارج " + ValdaLor.Controls.CurrencyLabel.Currency };
            if (hasServiceText)
            {
                TextHeader[3] = @"هل تم استخدام احتياطي";
            }
            int Count = TextHeader.Length;
            str.Append(@"<tr> <td class=""center""" + GetFontStyle(fonts[4]) + @">بيان الفاتورة</td></tr>");
            str.Append(@"<tr><td colspan=""" + Count + @""" class=""center""" + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(Name)) + @"</td></tr>");
            str.Append(@"<tr>");
            foreach (string item in TextHeader)
            {
                str.Append(@"<td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(item)) + @"</td>");
            }
            str.Append(@"</tr>");
            str.Append(@"<tr>");
            foreach (string item in TextValue)
            {
                str.Append(@"<td>" + PersianFormatting.PersianFormatter.LocalizeDigits(item) + @"</td>");
            }
            str.Append(@"</tr>");
            if (Services != null)
            {
                string[] haVaLu = { @"قيمه الخدمات الفرعيه", @"قيمه الخدمات الفرعيه", "الاجمالي " + ValdaLor.Controls.CurrencyLabel.Currency };
                str.Append(@"<tr class='center'><td colspan='" + Count + "'" + FormatText(fonts[3], @"قيمه الخدمات التي تم ادراجها من الفاتوره") + @"</td></tr>");
                if (Services.Count > 0)
                {
                    str.Append(@"<tr>");
                    str.Append(@"<td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(haVaLu[0])) + @"</td>");
                    str.Append(@"<td colspan='" + (Count - 2) + @"'" + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(haVaLu[1])) + @"</td>");
                    str.Append(@"<td " + FormatText(fonts[3], PersianFormatting.PersianFormatter.LocalizeDigits(haVaLu[2])) + @"</td>");
                    str.Append(@"</tr>");
                    foreach (string[] item in Services)
                    {
                        str.Append(@"<tr>");
                        str.Append(@"<td>" + PersianFormatting.PersianFormatter.LocalizeDigits(item[0]) + @"</td>");
                        str.Append(@"<td colspan='" + (Count - 2) + @"'>" + PersianFormatting.PersianFormatter.LocalizeDigits(item[1]) + @"</td>");
                        str.Append(@"<td>" + PersianFormatting.PersianFormatter.LocalizeDigits(item[2]) + @"</td>");
                        str.Append(@"</tr>");
                    }
                }
                else
                {
                    str.Append(@"<tr><td colspan='" + Count + @"'>" + PersianFormatting.PersianFormatter.LocalizeDigits("لم يتم توجيد خدمات فرعيه") + @"</td></tr>");
                }
            }
            str.Append(@"<tr><td>الخدمة الرئيسية</td>");
            str.Append(@"<td colspan='" + (Count - 1) + @"'" + FormatText(fonts[3], @"دفعت رسوم الخدمة") + @"</td></tr>");
            str.Append(@"<tr><td " + FormatText(fonts[3], @"قيمه الخدمة") + @"</td>");
            str.Append(@"</tr>");
            str.Append(@"<tr><td></td>");
            str.Append(@"<td colspan='" + (Count - 1) + @"'>" + PersianFormatting.PersianFormatter.LocalizeDigits(TextService.Replace(" ", "")) + @"</td></tr>");
            str.Append(@"<tr></tr>");
            str.Append(@"</tr>");
            str.Append(@"</tbody>");
            str.Append(GetFooter(B));
            str.Append(@"</body></html>");
            return str.ToString();
        }
        /// <summary>
        /// تخصيص الطباعة
        /// </summary>
        public static string BuildSubServiceReceipt(string Servchaser, System.Drawing.Font[] fonts, string str)
        {
            System.Text.StringBuilder Templight = new System.Text.StringBuilder();
            string GetTel;
            System.Drawing.Font[] EasyFrom;
            Templight.Append(GetReportHeader(false, out EasyFrom, out GetTel));
            Templight.Append(@"<tr> <td colspan=""2"" class=""center""" + GetFontStyle(EasyFrom[4]) + @">بيان الفاتورة</th></tr>");
            Templight.Append(@"<tr><td class='center'" + FormatText(fonts[0], PersianFormatting.PersianFormatter.LocalizeDigits(Servchaser)) + @"</td>");
            Templight.Append(@"<td class='center'" + FormatText(fonts[1], PersianFormatting.PersianFormatter.LocalizeDigits(str.Replace(" ", ""))) + @"</td></tr>");
            Templight.Append(@"<tr><td colspan='2'>يمكنك التحصيل عن طريق الدليل أعلى الفاتورة</td>");
            Templight.Append(@"</tr>");
            Templight.Append(@"</tbody>");
            Templight.Append(@"</table></body></html>");
            return Templight.ToString();
        }

    }
}
