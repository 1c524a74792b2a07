/*
 * Builds the HTML text of a printable report from a grid of cells, using the shared display
 * settings in ValdaLor.Code.Utils.DisplayData. BuildReport is the entry point. It first calls
 * BuildHeader, which picks a five-font set and the style values for the print type and hands the
 * fonts back through an out array. That same array is then used to format cells, signatures and
 * footer contact lines. Thermal output takes its own branch in the header, the body and the
 * footer, while A4 and A5 share one layout. Every markup and style fragment comes from
 * ncWP2P1Ak3f, with settings values spliced in between.
 */
using static UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx;

namespace p8GhrBDDn8T2dgSpmkE
{
    /// <summary>
    /// Helpers called here without a qualifier (GetTitleBlock, GetFooter, FormatText, GetFontStyle,
    /// ncWP2P1Ak3f) resolve through the HtmlReport base or the statically imported type. All
    /// members are static, so no instance state is shared between calls.
    /// </summary>
    class ReportHtmlBuilder : ValdaLor.Code.HtmlReport
    {
        /// <summary>
        /// Returns the header markup and, through fonts, the five fonts chosen for the print type.
        /// Callers must keep that array and pass it to BuildFooter, which reads fonts[1] and
        /// fonts[2].
        /// </summary>
        protected static string BuildHeader(ValdaLor.Code.PrintTypes printType, out System.Drawing.Font[] fonts)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // Slot 1 is read for telephone text, slot 2 for address text, slot 3 for signature
            // text and slot 4 for the table font style. Slot 0 is reached only when a cell's
            // S0jD0ckTPP() returns 0. If printType matches no case below, all five slots stay null
            // and the three style strings stay empty.
            fonts = new System.Drawing.Font[5];
            string pageStyle = "", logoSize = "", titleStyle = "";
            switch (printType)
            {
                case ValdaLor.Code.PrintTypes.A4:
                    // Each print type takes five consecutive entries of display.Fonts: A4 uses 0
                    // to 4, A5 uses 5 to 9 and Thermal uses 10 to 14. For thermal output
                    // display.Fonts therefore needs at least 15 entries, or this switch throws.
                    fonts[0] = display.Fonts[0]; fonts[1] = display.Fonts[1]; fonts[2] = display.Fonts[2]; fonts[3] = display.Fonts[3]; fonts[4] = display.Fonts[4];
                    pageStyle = ncWP2P1Ak3f(649337657 ^ 649336711); logoSize = display.LogoSizeA4;
                    titleStyle = ncWP2P1Ak3f(-2042562541 ^ -2042591125);
                    break;
                case ValdaLor.Code.PrintTypes.A5:
                    fonts[0] = display.Fonts[5]; fonts[1] = display.Fonts[6]; fonts[2] = display.Fonts[7]; fonts[3] = display.Fonts[8]; fonts[4] = display.Fonts[9];
                    pageStyle = ncWP2P1Ak3f(unchecked(-1413060105 + -176717863) ^ -1589779200); logoSize = display.LogoSizeA5;
                    titleStyle = ncWP2P1Ak3f(1338190274 << 6 ^ -255181146);
                    break;
                // Thermal leaves pageStyle and titleStyle empty. That is harmless because the
                // thermal branches below never insert them.
                case ValdaLor.Code.PrintTypes.Thermal:
                    fonts[0] = display.Fonts[10]; fonts[1] = display.Fonts[11]; fonts[2] = display.Fonts[12]; fonts[3] = display.Fonts[13]; fonts[4] = display.Fonts[14];
                    logoSize = display.LogoSizeFish;
                    break;
            }
            // The logo block is built once from the chosen fonts and logo size. It is then placed
            // in either the thermal or the A4/A5 title area.
            string logoHtml = GetTitleBlock(fonts, logoSize);
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // These two opening fragments are written for every print type, ahead of the
            // type-specific style section.
            html.Append(ncWP2P1Ak3f(-491027788 << 6 ^ -1360994872)); html.Append(ncWP2P1Ak3f(unchecked(15396186 + -1059967766) ^ -1044550716));
            if (printType == ValdaLor.Code.PrintTypes.Thermal)
            {
                // The thermal style section splices in only the line setting from display. None of
                // the row, header or title background colours are used here.
                html.Append(ncWP2P1Ak3f(1338190274 << 6 ^ -255193640) + display.Line + ncWP2P1Ak3f(611255763 ^ 611284023));
                html.Append(ncWP2P1Ak3f(-2005886188 ^ -2005757428)); html.Append(ncWP2P1Ak3f(unchecked(-2009665276 + -1998149757) ^ 287172275)); html.Append(ncWP2P1Ak3f(~446614902 ^ -446608155)); html.Append(ncWP2P1Ak3f(-(865083617) ^ -865099337)); html.Append(ncWP2P1Ak3f(392542568 << 1 ^ 785058864)); html.Append(ncWP2P1Ak3f(-579940827 ^ -579948231));
                html.Append(ncWP2P1Ak3f(-167406208 ^ -167384400)); html.Append(ncWP2P1Ak3f(403159576 ^ 403026926)); html.Append(ncWP2P1Ak3f(-493196704 << 5 ^ 1397704202)); html.Append(ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574732606));
            }
            else
            {
                // For A4 and A5, each colour setting is inserted between a pair of fragments. The
                // even, odd, line, header and title colours are all used, and the header and title
                // colours each appear twice.
                html.Append(ncWP2P1Ak3f(1667085288 - -443183811 ^ 2110281535) + display.BackColorEven + ncWP2P1Ak3f(-(506013819) ^ -506026399));
                html.Append(ncWP2P1Ak3f(-1243181290 ^ -1243152648) + display.BackColorOdd + ncWP2P1Ak3f(-234761842 ^ -234774422));
                html.Append(ncWP2P1Ak3f(-1383761204 ^ -1383790352) + display.Line + ncWP2P1Ak3f(~269930051 ^ -269926312));
                html.Append(ncWP2P1Ak3f(-1342649540 << 5 ^ -15165134)); html.Append(ncWP2P1Ak3f(1855723183 ^ 1855842735)); html.Append(ncWP2P1Ak3f(~446614902 ^ -446483711)); html.Append(ncWP2P1Ak3f(unchecked(15396186 + -1059967766) ^ -1044552592));
                html.Append(ncWP2P1Ak3f(972010205 ^ 972013615) + display.BackColorHeader + ncWP2P1Ak3f(1392137271 ^ 1392125817));
                html.Append(ncWP2P1Ak3f(unchecked(-619278057 + 1261563758) ^ 642416785) + display.BackColorHeader + ncWP2P1Ak3f(-1243181290 ^ -1243153320));
                html.Append(ncWP2P1Ak3f(1230319261 ^ 1230331335) + display.BackColorTitle + ncWP2P1Ak3f(-539482123 << 4 ^ -41808866));
                html.Append(ncWP2P1Ak3f(1348795338 ^ 1348926374) + display.BackColorTitle + ncWP2P1Ak3f(-1709568746 ^ -1709539752));
                html.Append(ncWP2P1Ak3f(-1707417805 ^ -1707433981));
                html.Append(ncWP2P1Ak3f(473446937 ^ 473578169) + display.BackColorHeader + ncWP2P1Ak3f(-(-1514057073) ^ 1514069567));
                html.Append(ncWP2P1Ak3f(-(-1514057073) ^ 1513926053) + display.BackColorTitle + ncWP2P1Ak3f(1855723183 ^ 1855743457));
                html.Append(ncWP2P1Ak3f(2139167306 ^ 2139298662) + display.BackColorOdd + ncWP2P1Ak3f((265101464 + 117109531) ^ 382230781));
            }
            // Common fragments after the style section mark the shift from styles to the visible
            // header, whichever branch ran.
            html.Append(ncWP2P1Ak3f(-1291159235 ^ 800444918 ^ -1665148035));
            html.Append(ncWP2P1Ak3f(-(1596568642) ^ -1596571728));
            if (printType == ValdaLor.Code.PrintTypes.Thermal)
            {
                html.Append(ncWP2P1Ak3f(1338190274 << 6 ^ -255194920));
                html.Append(ncWP2P1Ak3f(-1709568746 ^ -1709540464) + logoHtml + ncWP2P1Ak3f(-579940827 ^ -579946301));
            }
            else
            {
                // The default date colour fragment is replaced by an alternative only when
                // PrintDateColor is exactly 1. Any other value keeps the default.
                string dateColor = ncWP2P1Ak3f(-1709568746 ^ -1709539620);
                if (display.PrintDateColor == 1)
                {
                    dateColor = ncWP2P1Ak3f(-318324746 ^ -318321638);
                }
                html.Append(ncWP2P1Ak3f(-1707417805 ^ -1707431001));
                // The A4/A5 title row combines titleStyle and pageStyle with the software's report
                // name taken from Spec.
                html.Append(ncWP2P1Ak3f(-(-1307812228) ^ 1307825348) + titleStyle + ncWP2P1Ak3f(-(-1514057073) ^ 1514068011) + pageStyle + ncWP2P1Ak3f(1855723183 ^ 1855742093) + ValdaLor.Code.Spec.SoftwareNameFaReport + ncWP2P1Ak3f(421882246 ^ 421863368));
                html.Append(ncWP2P1Ak3f(403159576 ^ 403164318) + logoHtml + ncWP2P1Ak3f((199907608 - 1441315522) ^ -1241388880));
                // The date cell gets the same titleStyle and pageStyle as the title cell, plus the
                // colour chosen above.
                html.Append(ncWP2P1Ak3f(-1210544423 ^ -1210516583) + titleStyle + ncWP2P1Ak3f(~-1834898174 ^ 1834887079) + pageStyle + ncWP2P1Ak3f(1338190274 << 6 ^ -255195532) + dateColor + ncWP2P1Ak3f(~-2131818064 ^ 2131788111));
                // The date and time are written into the header only when PrintDate is 2. The
                // thermal header never prints them; its footer does instead. The date comes first,
                // then the current time formatted with a pattern from ncWP2P1Ak3f, and both go
                // through LocalizeDigits.
                if (display.PrintDate == 2)
                {
                    html.Append(ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013793080) + PersianFormatting.PersianFormatter.LocalizeDigits(PersianFormatting.PersianFormatter.LocalizeDate(System.DateTime.Today)) + ncWP2P1Ak3f(421882246 ^ 421863082) + PersianFormatting.PersianFormatter.LocalizeDigits(System.DateTime.Now.ToString(ncWP2P1Ak3f(1041906418 ^ 1041911246))));
                }
                html.Append(ncWP2P1Ak3f(403159576 ^ 403164414));
            }
            // This closing fragment is appended for all print types, so both branches end their
            // header markup the same way.
            html.Append(ncWP2P1Ak3f(403159576 ^ 403164498));
            return html.ToString();
        }
        /// <summary>
        /// Builds the closing markup after the table. It depends on the fonts array filled by
        /// BuildHeader, because contact text uses fonts[1] for the telephone and fonts[2] for the
        /// address.
        /// </summary>
        protected static string BuildFooter(ValdaLor.Code.PrintTypes printType, System.Drawing.Font[] fonts)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            string pageStyle = "";
            // The page style is chosen per print type. An unrecognised type leaves it empty and
            // still produces a footer.
            switch (printType)
            {
                case ValdaLor.Code.PrintTypes.A4:
                    pageStyle = ncWP2P1Ak3f((626136583 - -1291581500) ^ 1917715161); break;
                case ValdaLor.Code.PrintTypes.A5:
                    pageStyle = ncWP2P1Ak3f(unchecked(-1413060105 + -176717863) ^ -1589779090); break;
                case ValdaLor.Code.PrintTypes.Thermal:
                    pageStyle = ncWP2P1Ak3f(-1559242770 ^ 589829747 ^ -2144875257); break;
            }
            if (printType == ValdaLor.Code.PrintTypes.Thermal)
            {
                // The contact block appears only when the telephone or address setting equals 3.
                // Inside it, each part is added only if its own setting is 3, so one can appear
                // without the other. Telephone digits are localized; address text is passed as is.
                if (display.Tel == 3 || display.Address == 3)
                {
                    string contactInfo = "";
                    if (display.Tel == 3)
                    {
                        contactInfo = contactInfo + FormatText(fonts[1], PersianFormatting.PersianFormatter.LocalizeDigits(display.TelText)) + ncWP2P1Ak3f(-1707417805 ^ -1707431905);
                    }
                    if (display.Address == 3)
                    {
                        contactInfo = contactInfo + FormatText(fonts[2], display.AddressText) + ncWP2P1Ak3f((626136583 - -1291581500) ^ 1917745519);
                    }
                    html.Append(ncWP2P1Ak3f(-826751258 ^ -826753346));
                    html.Append(ncWP2P1Ak3f(711970666 ^ 711836988) + contactInfo + ncWP2P1Ak3f(-1709568746 ^ -1709540368));
                    html.Append(ncWP2P1Ak3f(-1224953788 ^ -1224947954));
                }
                // On thermal output the date and time are printed here when PrintDate is 2, in the
                // opposite order to the header: time first, then date. The colour rule is the
                // same, with the alternative used when PrintDateColor is 1.
                if (display.PrintDate == 2)
                {
                    string dateColor = ncWP2P1Ak3f(1119706080 ^ 1119692842);
                    if (display.PrintDateColor == 1)
                    {
                        dateColor = ncWP2P1Ak3f(-544801589 << 3 ^ -63466060);
                    }
                    html.Append(ncWP2P1Ak3f(-(-2135197620) ^ 2135226494) + dateColor + ncWP2P1Ak3f(-1355624293 + 1888212877 ^ 532555900) + pageStyle + ncWP2P1Ak3f(201090158 ^ 201122846));
                    html.Append(ncWP2P1Ak3f(1655537906 ^ 1655505012));
                    html.Append(ncWP2P1Ak3f(-1293007837 << 4 ^ 786744110) + PersianFormatting.PersianFormatter.LocalizeDigits(System.DateTime.Now.ToString(ncWP2P1Ak3f(-(1919101810) ^ -1919114318))) + ncWP2P1Ak3f(unchecked(-2124971962 - 1142108187) ^ 1027920143) + PersianFormatting.PersianFormatter.LocalizeDigits(PersianFormatting.PersianFormatter.LocalizeDate(System.DateTime.Today)));
                    html.Append(ncWP2P1Ak3f(1748277752 >> 2 ^ 437091642));
                }
                // Thermal output always ends with a page-styled block carrying the software's
                // report name, whatever the contact and date settings are.
                html.Append(ncWP2P1Ak3f(-(470301112) ^ -470333686) + pageStyle + ncWP2P1Ak3f(394231522 ^ 394263776));
                html.Append(ncWP2P1Ak3f(-(1788973327) ^ -1788995869));
                html.Append(ncWP2P1Ak3f(1119706080 ^ 1119738726) + ValdaLor.Code.Spec.SoftwareNameFaReport + ncWP2P1Ak3f(-299427235 >> 2 ^ -74862375));
                html.Append(ncWP2P1Ak3f(201090158 ^ 201071684));
                html.Append(ncWP2P1Ak3f(-807699728 ^ -807730508));
            }
            else
            {
                // The A4/A5 contact block follows the same rule as the thermal one, with each part
                // depending on its own setting, but it uses different surrounding fragments.
                if (display.Tel == 3 || display.Address == 3)
                {
                    string contactInfo = "";
                    if (display.Tel == 3)
                    {
                        contactInfo = contactInfo + FormatText(fonts[1], PersianFormatting.PersianFormatter.LocalizeDigits(display.TelText)) + ncWP2P1Ak3f(-1396983271 ^ -1396978379);
                    }
                    if (display.Address == 3)
                    {
                        contactInfo = contactInfo + FormatText(fonts[2], display.AddressText) + ncWP2P1Ak3f(1486667791 ^ 1486665507);
                    }
                    html.Append(ncWP2P1Ak3f(882741384 ^ 1741962116 ^ 1397347156));
                    html.Append(ncWP2P1Ak3f(-863379378 ^ -863397648) + contactInfo + ncWP2P1Ak3f(397392513 ^ 397397095));
                    html.Append(ncWP2P1Ak3f(397392513 ^ 397397451));
                }
                // The rest of the A4/A5 footer is delegated to GetFooter with the chosen page
                // style.
                html.Append(GetFooter(pageStyle));
            }
            // This final fragment closes the document for every print type.
            html.Append(ncWP2P1Ak3f(-(470301112) ^ -470311644));
            return html.ToString();
        }
        /// <summary>
        /// Emits signature rows for the entry at signIndex in SignDescList. leftSpan and rightSpan
        /// are spliced into the left and right cells of each row. isFirstKind picks between two
        /// placements of the signature image. A SignCount outside 1 to 4 matches no case and
        /// returns an empty string.
        /// </summary>
        protected static string BuildSignatures(ValdaLor.Code.DisplayInfo display, System.Drawing.Font[] fonts, int leftSpan, int rightSpan, bool isFirstKind, int signIndex)
        {
            ValdaLor.Classes.SignDesc sign = display.SignDescList[signIndex];
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // The image fragment defaults to a fixed value. When SignDigitalEnable is set, it is
            // instead built around Spec.CurrentDirectory.
            string signImage = ncWP2P1Ak3f(-744938810 ^ -744806968);
            if (sign.SignDigitalEnable)
            {
                signImage = ncWP2P1Ak3f(40916523 << 3 ^ 327203764) + ValdaLor.Code.Spec.CurrentDirectory + ncWP2P1Ak3f(-318324746 ^ -318458724);
            }
            // In the first kind, the image follows the last signer of the first row. With one
            // signer it goes after Sign1 on the left; with two to four it goes after Sign2 on the
            // right. Counts 1 and 2 give one row; counts 3 and 4 give two rows.
            if (isFirstKind)
            {
                // Case 3 ends with Sign3 in the left cell and an empty right cell. Case 4 fills
                // the second row with Sign3 and Sign4, with no image in that row.
                switch (sign.SignCount)
                {
                    case 1:
                        html.Append(ncWP2P1Ak3f(1348795338 ^ 1348764632));
                        html.Append(ncWP2P1Ak3f(1486667791 ^ 1486801813) + leftSpan.ToString() + ncWP2P1Ak3f(~197485911 ^ -197619336) + FormatText(fonts[3], sign.Sign1) + ncWP2P1Ak3f(-72159774 ^ -72181042) + signImage + ncWP2P1Ak3f(711970666 ^ 711965068));
                        html.Append(ncWP2P1Ak3f(1561441340 << 1 ^ -1172216862) + rightSpan.ToString() + ncWP2P1Ak3f(-391236510 ^ 1805719359 ^ -2096287955));
                        html.Append(ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456006474));
                        break;
                    case 2:
                        html.Append(ncWP2P1Ak3f(unchecked(-2124971962 - 1142108187) ^ 1027876921));
                        html.Append(ncWP2P1Ak3f(-796439750 >> 4 ^ -49643735) + leftSpan.ToString() + ncWP2P1Ak3f(-539482123 << 4 ^ -41913216) + FormatText(fonts[3], sign.Sign1) + ncWP2P1Ak3f(1629582364 ^ 1629714826));
                        html.Append(ncWP2P1Ak3f(928553507 ^ 928682425) + rightSpan.ToString() + ncWP2P1Ak3f((496197077 - 1071059285) ^ -574733996) + FormatText(fonts[3], sign.Sign2) + ncWP2P1Ak3f(2017714843 ^ 2017695159) + signImage + ncWP2P1Ak3f(-2082832922 << 1 ^ 129273130));
                        html.Append(ncWP2P1Ak3f(-493196704 << 5 ^ 1397568554));
                        break;
                    case 3:
                        html.Append(ncWP2P1Ak3f(-1243181290 ^ -1243154684));
                        html.Append(ncWP2P1Ak3f(-1735406949 ^ -1735540479) + leftSpan.ToString() + ncWP2P1Ak3f(-(-1372560330) ^ 1372426266) + FormatText(fonts[3], sign.Sign1) + ncWP2P1Ak3f(392542568 << 1 ^ 784957254));
                        html.Append(ncWP2P1Ak3f(-86966822 << 3 ^ -695868086) + rightSpan.ToString() + ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013950436) + FormatText(fonts[3], sign.Sign2) + ncWP2P1Ak3f(2031410901 - 1723467362 ^ 307933023) + signImage + ncWP2P1Ak3f(1720293416 ^ 1720315598));
                        html.Append(ncWP2P1Ak3f(403159576 ^ 403161650));
                        html.Append(ncWP2P1Ak3f(-280787028 ^ -280756290));
                        html.Append(ncWP2P1Ak3f(-796439750 >> 4 ^ -49643735) + leftSpan.ToString() + ncWP2P1Ak3f(-(-1307812228) ^ 1307683412) + FormatText(fonts[3], sign.Sign3) + ncWP2P1Ak3f(-(865083617) ^ -865217911));
                        html.Append(ncWP2P1Ak3f(2078388615 ^ 2078521885) + rightSpan.ToString() + ncWP2P1Ak3f(2139167306 ^ 2139297338));
                        html.Append(ncWP2P1Ak3f(1748277752 >> 2 ^ 437083732));
                        break;
                    case 4:
                        html.Append(ncWP2P1Ak3f(-86966822 << 3 ^ -695757118));
                        html.Append(ncWP2P1Ak3f(-(470301112) ^ -470430254) + leftSpan.ToString() + ncWP2P1Ak3f(unchecked(1060743752 + 1275199655) ^ -1959157441) + FormatText(fonts[3], sign.Sign1) + ncWP2P1Ak3f(2093694743 ^ 2093560449));
                        html.Append(ncWP2P1Ak3f(-1210544423 ^ -1210415805) + rightSpan.ToString() + ncWP2P1Ak3f(-2005886188 ^ -2005756224) + FormatText(fonts[3], sign.Sign2) + ncWP2P1Ak3f(1113703781 ^ 1113698889) + signImage + ncWP2P1Ak3f(711970666 ^ 711965068));
                        html.Append(ncWP2P1Ak3f(-1033381340 ^ -1033395698));
                        html.Append(ncWP2P1Ak3f(1486667791 ^ 1486665757));
                        html.Append(ncWP2P1Ak3f(1629582364 ^ 1629716358) + leftSpan.ToString() + ncWP2P1Ak3f(-2005886188 ^ -2005757756) + FormatText(fonts[3], sign.Sign3) + ncWP2P1Ak3f(-1098578512 ^ -1098446810));
                        html.Append(ncWP2P1Ak3f(-299427235 >> 2 ^ -74724083) + rightSpan.ToString() + ncWP2P1Ak3f((15396186 + -1059967766) ^ -1044441200) + FormatText(fonts[3], sign.Sign4) + ncWP2P1Ak3f((265101464 + 117109531) ^ 382344741));
                        html.Append(ncWP2P1Ak3f(-796439750 >> 4 ^ -49804135));
                        break;
                }
            }
            else
            {
                // In the second kind, the image always follows Sign1 in the left cell of the first
                // row, whatever the count. Rows with no second signer get an empty right cell.
                switch (sign.SignCount)
                {
                    case 1:
                        html.Append(ncWP2P1Ak3f(1486667791 ^ 1486665757));
                        html.Append(ncWP2P1Ak3f(-72159774 ^ -72292744) + leftSpan.ToString() + ncWP2P1Ak3f(1486667791 ^ 1486801887) + FormatText(fonts[3], sign.Sign1) + ncWP2P1Ak3f(392542568 << 1 ^ 785057276) + signImage + ncWP2P1Ak3f(1802371010 ^ 1802340644));
                        html.Append(ncWP2P1Ak3f(~197485911 ^ -197619406) + rightSpan.ToString() + ncWP2P1Ak3f(-(-1372560330) ^ 1372428218));
                        html.Append(ncWP2P1Ak3f(-807699728 ^ -807730470));
                        break;
                    case 2:
                        html.Append(ncWP2P1Ak3f(-796439750 >> 4 ^ -49804127));
                        html.Append(ncWP2P1Ak3f(1486667791 ^ 1486801813) + leftSpan.ToString() + ncWP2P1Ak3f(-72159774 ^ -72292814) + FormatText(fonts[3], sign.Sign1) + ncWP2P1Ak3f(~2053644120 ^ -2053662837) + signImage + ncWP2P1Ak3f(-318324746 ^ -318322416));
                        html.Append(ncWP2P1Ak3f(2031410901 - 1723467362 ^ 307811305) + rightSpan.ToString() + ncWP2P1Ak3f(394231522 ^ 394097462) + FormatText(fonts[3], sign.Sign2) + ncWP2P1Ak3f(1667085288 - -443183811 ^ 2110401341));
                        html.Append(ncWP2P1Ak3f(-(1788973327) ^ -1788995877));
                        break;
                    case 3:
                        html.Append(ncWP2P1Ak3f(1855723183 ^ 1855745725));
                        html.Append(ncWP2P1Ak3f(-(-2135197620) ^ 2135329838) + leftSpan.ToString() + ncWP2P1Ak3f(-(1788973327) ^ -1789106911) + FormatText(fonts[3], sign.Sign1) + ncWP2P1Ak3f((496197077 - 1071059285) ^ -574866516) + signImage + ncWP2P1Ak3f(985509143 ^ 985521137));
                        html.Append(ncWP2P1Ak3f(-(1919101810) ^ -1918968044) + rightSpan.ToString() + ncWP2P1Ak3f(-(-1763026074) ^ 1763158350) + FormatText(fonts[3], sign.Sign2) + ncWP2P1Ak3f(-891324247 ^ -891456193));
                        html.Append(ncWP2P1Ak3f(-807699728 ^ -807730470));
                        html.Append(ncWP2P1Ak3f(-304486143 ^ -304508653));
                        html.Append(ncWP2P1Ak3f(-(470301112) ^ -470430254) + leftSpan.ToString() + ncWP2P1Ak3f(-362984229 ^ -362854645) + FormatText(fonts[3], sign.Sign3) + ncWP2P1Ak3f(unchecked(1060743752 + 1275199655) ^ -1959155847));
                        html.Append(ncWP2P1Ak3f(-72159774 ^ -72292744) + rightSpan.ToString() + ncWP2P1Ak3f(2139167306 ^ 2139297338));
                        html.Append(ncWP2P1Ak3f(1392137271 ^ 1392127005));
                        break;
                    case 4:
                        html.Append(ncWP2P1Ak3f(1748277752 >> 2 ^ 437083756));
                        html.Append(ncWP2P1Ak3f(-(161754432) ^ -161883814) + leftSpan.ToString() + ncWP2P1Ak3f(2031410901 - 1723467362 ^ 307811235) + FormatText(fonts[3], sign.Sign1) + ncWP2P1Ak3f(-(-1763026074) ^ 1763038134) + signImage + ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1674021525));
                        html.Append(ncWP2P1Ak3f(-280787028 ^ -280916938) + rightSpan.ToString() + ncWP2P1Ak3f(467810303 << 5 ^ 2084893236) + FormatText(fonts[3], sign.Sign2) + ncWP2P1Ak3f(-1098578512 ^ -1098446810));
                        html.Append(ncWP2P1Ak3f(~446614902 ^ -446608733));
                        html.Append(ncWP2P1Ak3f((265101464 + 117109531) ^ 382233505));
                        html.Append(ncWP2P1Ak3f(-1629600689 ^ -1629728811) + leftSpan.ToString() + ncWP2P1Ak3f(1655537906 ^ 1655671586) + FormatText(fonts[3], sign.Sign3) + ncWP2P1Ak3f(-1904216637 ^ -1904347051));
                        html.Append(ncWP2P1Ak3f(-318324746 ^ -318458772) + rightSpan.ToString() + ncWP2P1Ak3f(403159576 ^ 403027916) + FormatText(fonts[3], sign.Sign4) + ncWP2P1Ak3f(-493196704 << 5 ^ 1397703062));
                        html.Append(ncWP2P1Ak3f(-1293007837 << 4 ^ 786709018));
                        break;
                }
            }
            return html.ToString();
        }
        /// <summary>
        /// Assembles the whole report in this order: header, table opening, one row per inner list,
        /// table closing, then footer. An empty rows list still yields the header, an empty table
        /// and the footer.
        /// </summary>
        public static string BuildReport(System.Collections.Generic.List<System.Collections.Generic.List<HjCnuaDeXrsqRh7tn8s.t1KaTJDYQVVCoVCve7n>> rows, ValdaLor.Code.PrintTypes printType, int signIndex)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // The signature entry is looked up before any output is built, so an invalid signIndex
            // throws before anything is produced. BuildSignatures looks it up again.
            ValdaLor.Classes.SignDesc sign = display.SignDescList[signIndex];
            System.Drawing.Font[] fonts;
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // BuildHeader must run first because it fills fonts. The table and BuildFooter both
            // read from that array.
            html.Append(BuildHeader(printType, out fonts));
            if (printType == ValdaLor.Code.PrintTypes.Thermal)
            {
                // For thermal output FishWidth is spliced in as text and also parsed with
                // int.Parse to size the font style. A non-numeric FishWidth throws
                // FormatException.
                html.Append(ncWP2P1Ak3f(-(1349518857) ^ -1349548389) + display.FishWidth + ncWP2P1Ak3f(-1243181290 ^ -1243156326) + GetFontStyle(fonts[4], int.Parse(display.FishWidth)) + ncWP2P1Ak3f(882741384 ^ 1741962116 ^ 1397349578));
            }
            else
            {
                html.Append(ncWP2P1Ak3f(-1092018282 ^ -1091999490) + GetFontStyle(fonts[4]) + ncWP2P1Ak3f(343455032 << 3 ^ -1547313658));
            }
            foreach (System.Collections.Generic.List<HjCnuaDeXrsqRh7tn8s.t1KaTJDYQVVCoVCve7n> row in rows)
            {
                html.Append(ncWP2P1Ak3f(-1396983271 ^ -1396981237));
                foreach (HjCnuaDeXrsqRh7tn8s.t1KaTJDYQVVCoVCve7n cell in row)
                {
                    // Cell types 10 and 11 are signature cells. Type 10 selects the first kind of
                    // layout in BuildSignatures and type 11 the second.
                    if (cell.Type == (EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW)10 || cell.Type == (EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW)11)
                    {
                        // When signatures are disabled, break leaves the inner loop. The rest of
                        // that row's cells are skipped, but the row is still closed after the
                        // loop.
                        if (!sign.SignEnable)
                        {
                            break;
                        }
                        // The cell's VtYDMy7Yro() value is split into two halves, with any odd
                        // unit going to the right. For example, 5 gives leftSpan 2 and rightSpan
                        // 3, and 1 gives 0 and 1.
                        int leftSpan = cell.VtYDMy7Yro() / 2;
                        int rightSpan = cell.VtYDMy7Yro() - leftSpan;
                        html.Append(BuildSignatures(display, fonts, leftSpan, rightSpan, cell.Type == (EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW)10, signIndex));
                    }
                    else if (cell.Text.Trim() == "" && cell.VtYDMy7Yro() < 2 && cell.Type != 0 && cell.srcDthBRgo() == "")
                    {
                        html.Append(ncWP2P1Ak3f(1748277752 >> 2 ^ 437201086));
                    }
                    else
                    {
                        html.Append(ncWP2P1Ak3f(1542203987 << 1 ^ -1210426776));
                        // The VtYDMy7Yro() and c3xDy9xpxC() values are written only when above 1.
                        // A value of 1 or less adds nothing to the cell's opening.
                        if (cell.VtYDMy7Yro() > 1)
                        {
                            html.Append(ncWP2P1Ak3f(-(-1763026074) ^ 1763158594) + cell.VtYDMy7Yro().ToString() + ncWP2P1Ak3f(-304486143 ^ -304505101));
                        }
                        if (cell.c3xDy9xpxC() > 1)
                        {
                            html.Append(ncWP2P1Ak3f(1392137271 ^ 1392007879) + cell.c3xDy9xpxC().ToString() + ncWP2P1Ak3f(2088585626 ^ 2088582760));
                        }
                        // A non-empty srcDthBRgo() value is inserted and the text is formatted
                        // with fonts[cell.S0jD0ckTPP()], which must be between 0 and 4. Otherwise
                        // the text is written directly after localizing its digits, without
                        // FormatText.
                        if (cell.srcDthBRgo() != "")
                        {
                            html.Append(ncWP2P1Ak3f(1338190274 << 6 ^ -255165058) + cell.srcDthBRgo() + ncWP2P1Ak3f((-1355624293 + 1888212877) ^ 532602862));
                            html.Append(FormatText(fonts[cell.S0jD0ckTPP()], PersianFormatting.PersianFormatter.LocalizeDigits(cell.Text)));
                        }
                        else
                        {
                            html.Append(ncWP2P1Ak3f(1802371010 ^ 1802340356) + PersianFormatting.PersianFormatter.LocalizeDigits(cell.Text));
                        }
                        html.Append(ncWP2P1Ak3f((199907608 - 1441315522) ^ -1241388880));
                    }
                }
                // Each row is closed here, including rows whose inner loop stopped early at a
                // signature cell.
                html.Append(ncWP2P1Ak3f(-744938810 ^ -744924436));
            }
            // The table is closed after all rows, and the footer built from the same fonts array
            // follows it.
            html.Append(ncWP2P1Ak3f(1739621113 ^ 1739651773));
            html.Append(BuildFooter(printType, fonts));
            return html.ToString();
        }
    }
}
