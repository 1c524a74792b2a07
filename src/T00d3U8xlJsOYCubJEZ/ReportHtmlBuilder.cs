/*
 * Builds finished report strings, one per public method, by putting the caller's labels and values
 * between fragments looked up from the string table. Each builder first calls a header helper that
 * returns its fonts and footer text. It then writes a table whose rows come from the arguments, an
 * optional signature area set by the first entry of Utils.DisplayData.SignDescList, an optional
 * contact row, and a closing part. Most labels go through HtmlText.LocalizeDigits and then
 * FormatText with fonts[3]. The builders keep no fields, so all state comes from the arguments and
 * the shared display settings object.
 */
namespace T00d3U8xlJsOYCubJEZ
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using ValdaLor.Code;
    using HtmlText = PersianFormatting.PersianFormatter;
    using StringTable = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx;

    /// <summary>
    /// Static builders that call helpers inherited from HtmlReport (GetReportHeader,
    /// GetReceiptHeader, GetFontStyle, FormatText, GetFooter); nothing is kept between calls, so
    /// calls are independent and can come in any order.
    /// </summary>
    internal class ReportHtmlBuilder : HtmlReport
    {
        // Methods
        public static string BuildListReport(string fingerPrint, List<string> title, List<string[]> content, string[] attach, bool isPrint, string bottomTitle)
        {
            // BuildListReport writes, in order: the header, a fingerprint row spanning all
            // columns, a row of column titles, one row per content entry, an optional totals row
            // from attach, an optional bottomTitle row, the signature area, a contact row and the
            // footer. The column count is title.Count, and each content row must hold at least
            // content[0].Length entries.
            string footer;
            // The display settings reference is taken once, so the Read call further down acts on
            // the same object whose Tel and Address fields are tested after it.
            DisplayInfo displayData = Utils.DisplayData;
            // The out parameter of the header call overwrites fonts. This method indexes it from 1
            // to 4, so the header must return at least five fonts.
            Font[] fonts = null;
            StringBuilder builder = new StringBuilder();
            // The header call must come first because it supplies both the fonts used by every
            // cell and the footer text passed to GetFooter at the end.
            builder.Append(GetReportHeader(isPrint, out fonts, out footer));
            // columnCount sets the span of the fingerprint cell and is also the total from which
            // the span of the attach label cell is worked out.
            int columnCount = title.Count;
            // fonts[4] only styles the table container; cell text is formatted with fonts[3], or
            // kept in the container style when FormatText is not called.
            builder.Append(StringTable.ncWP2P1Ak3f(0x7768) + GetFontStyle(fonts[4]) + StringTable.ncWP2P1Ak3f(0x77C6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x205EC));
            // The column count is written between two fragments so the fingerprint cell spans the
            // whole title row; with three titles the text written there is "3".
            builder.Append(StringTable.ncWP2P1Ak3f(0x77CC) + columnCount.ToString() + StringTable.ncWP2P1Ak3f(0x205FE) + FormatText(fonts[3], HtmlText.LocalizeDigits(fingerPrint)) + StringTable.ncWP2P1Ak3f(0x77FA));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            // Each title becomes one header cell, in list order. Digits are localized before
            // FormatText wraps the text.
            foreach (string columnTitle in title)
            {
                // The same cell fragments are used later for the filled attach entries, so header
                // and totals cells look alike.
                builder.Append(StringTable.ncWP2P1Ak3f(0x2061C) + FormatText(fonts[3], HtmlText.LocalizeDigits(columnTitle)) + StringTable.ncWP2P1Ak3f(0x76E6));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x2063E));
            // An empty content list skips this loop entirely, so content[0] is never read and the
            // table has only its title rows.
            foreach (string[] row in content)
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                // The bound comes from content[0], not from the current row. Every row is read to
                // the first row's width, and extra entries in a longer row are not written.
                for (int i = 0; i < content[0].Length; i++)
                {
                    // Row cells are digit-localized but not passed through FormatText, so they
                    // keep the container font set from fonts[4].
                    builder.Append(StringTable.ncWP2P1Ak3f(0x7838) + HtmlText.LocalizeDigits(row[i]) + StringTable.ncWP2P1Ak3f(0x76E6));
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // attach holds a label at index 0 and then one entry per trailing column. A null
            // attach skips the whole totals row.
            if (attach != null)
            {
                int filledCount = 0;
                // Counting starts at index 1 so the label itself is not counted, and only entries
                // that differ from "" count as filled.
                for (int j = 1; j < attach.Length; j++)
                {
                    if (attach[j] != "")
                    {
                        filledCount++;
                    }
                }
                // The label cell spans the columns that the filled entries do not take. For
                // example, five titles with attach {label, "", "120", "45"} give filledCount 2, so
                // the label spans 3 columns and is followed by cells for "120" and "45". When
                // filledCount reaches columnCount, nothing from attach is written.
                if ((columnCount - filledCount) > 0)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x77CC) + ((columnCount - filledCount)).ToString() + StringTable.ncWP2P1Ak3f(0x20652) + FormatText(fonts[3], HtmlText.LocalizeDigits(attach[0])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    // Empty entries are skipped here as well, so the number of cells written
                    // matches the count used for the label span and the row fills exactly
                    // columnCount columns.
                    for (int k = 1; k < attach.Length; k++)
                    {
                        if (attach[k] != "")
                        {
                            builder.Append(StringTable.ncWP2P1Ak3f(0x2061C) + FormatText(fonts[3], HtmlText.LocalizeDigits(attach[k])) + StringTable.ncWP2P1Ak3f(0x76E6));
                        }
                    }
                    builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
                }
            }
            // bottomTitle becomes one extra row whenever it is not the empty string.
            if (bottomTitle != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                // Each occurrence of the fragment keyed 0x4018 is replaced by the one keyed 0x772C
                // before digits are localized. The same replacement is applied to the description
                // and to multi-line values in the other builders.
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.LocalizeDigits(bottomTitle.Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // Only the first entry of SignDescList is consulted; when its SignEnable is false, no
            // signature area is written at all.
            if (displayData.SignDescList[0].SignEnable)
            {
                // signImage starts as a fixed fragment and is changed only when a digital
                // signature is enabled.
                string signImage = StringTable.ncWP2P1Ak3f(0x2070E);
                // In this builder the digital image is also held back when fingerPrint contains
                // the fragment keyed 0x47E00; the info and receipt builders have no such check.
                if (displayData.SignDescList[0].SignDigitalEnable && !fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x47E00)))
                {
                    // The image reference is built around Spec.CurrentDirectory, so it depends on
                    // that value at the time of the call.
                    signImage = StringTable.ncWP2P1Ak3f(0x20AEC) + Spec.CurrentDirectory + StringTable.ncWP2P1Ak3f(0x47E10);
                }
                // There are two layouts. When fingerPrint contains either of these fragments, the
                // image follows Sign1 and Sign2 comes after it. Otherwise Sign1 and Sign2 are
                // written together and the image follows Sign2.
                if (fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EBE)) || fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EFC)))
                {
                    // SignCount chooses how many signature labels appear. A value outside 1 to 4
                    // writes no signature content in either layout, though the surrounding table
                    // still closes below.
                    if (displayData.SignDescList[0].SignCount == 1)
                    {
                        // One signature: Sign1, the separator fragment, then the image, closed by
                        // its own fragment.
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x47F06));
                    }
                    else if (displayData.SignDescList[0].SignCount == 2)
                    {
                        // Two signatures in the first layout: Sign2 is appended after the image
                        // with a separate fragment between them, and all of it goes into one
                        // block.
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x4805C) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                    else if (displayData.SignDescList[0].SignCount == 3)
                    {
                        // Three signatures repeat the two-signature block, and a second block
                        // carries Sign3 alone.
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x4805C) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x481B6));
                    }
                    else if (displayData.SignDescList[0].SignCount == 4)
                    {
                        // Four signatures pair Sign3 with Sign4 in the second block; the image
                        // still appears only once, in the first block.
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x4805C) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x4833C) + FormatText(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                }
                else if (displayData.SignDescList[0].SignCount == 1)
                {
                    // In the second layout a single signature is written exactly as in the first
                    // layout.
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x47F06));
                }
                else if (displayData.SignDescList[0].SignCount == 2)
                {
                    // Here Sign2 comes before the separator and image, so the image ends up after
                    // both labels rather than between them.
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x4833C) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                }
                else if (displayData.SignDescList[0].SignCount == 3)
                {
                    // Three signatures in the second layout repeat the two-label block, then add
                    // Sign3 alone with the same closing fragment as the first layout.
                    builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x47E42), FormatText(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x4833C), FormatText(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x77FA) }));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x481B6));
                }
                else if (displayData.SignDescList[0].SignCount == 4)
                {
                    // Four signatures place Sign3 and Sign4 in a second block joined by the same
                    // fragment that joins Sign1 and Sign2.
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x4833C) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x4833C) + FormatText(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                }
            }
            // This fragment is written after the signature area whether or not that area was
            // produced, closing the table part before the contact row.
            builder.Append(StringTable.ncWP2P1Ak3f(0x7844));
            // Read is called before Tel and Address are tested, so the contact row reflects the
            // state after that call; the other two builders test these fields without calling it.
            displayData.Read();
            // The contact row appears when either Tel or Address equals 3. A field with any other
            // value is left out of the row.
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                // contactLine gathers the parts in a fixed order, phone first and address second,
                // each followed by the same separator fragment.
                string contactLine = "";
                if (displayData.Tel == 3)
                {
                    // The phone text gets localized digits and fonts[1].
                    contactLine = contactLine + FormatText(fonts[1], HtmlText.LocalizeDigits(displayData.TelText)) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                if (displayData.Address == 3)
                {
                    // The address text uses fonts[2] and, unlike the phone, is not passed through
                    // LocalizeDigits.
                    contactLine = contactLine + FormatText(fonts[2], displayData.AddressText) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                // The contact line sits in its own cell between an opening and a closing fragment,
                // apart from the main table.
                builder.Append(StringTable.ncWP2P1Ak3f(0x7858));
                builder.Append(StringTable.ncWP2P1Ak3f(0x20A56) + contactLine + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x774A));
            }
            // GetFooter turns the footer text from the header call into the closing part, and the
            // last fragment ends the document.
            builder.Append(GetFooter(footer));
            builder.Append(StringTable.ncWP2P1Ak3f(0x5B6C));
            return builder.ToString();
        }
        
        public static string BuildInfoReport(string fingerPrint, bool isPrint, List<string> sellerInfo, List<string> regInfo, List<string> title, List<string[]> content)
        {
            // BuildInfoReport writes label and value pairs, with labels from sellerInfo and values
            // from regInfo at matching indices, followed by description, signatures and contact
            // row. Entries 0 to 3 and 5 to 7 are read with no length check, so both lists need at
            // least eight entries. Entry 4 is read only when entry 3 is set, entries 8 to 10 only
            // when regInfo.Count allows, and sellerInfo must be at least as long as regInfo.
            string footer;
            DisplayInfo displayData = Utils.DisplayData;
            Font[] fonts = null;
            StringBuilder builder = new StringBuilder();
            // As in the list report, the header must run first because it fills fonts and footer.
            builder.Append(GetReportHeader(isPrint, out fonts, out footer));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7768) + GetFontStyle(fonts[4]) + StringTable.ncWP2P1Ak3f(0x77C6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            // The fingerprint gets its own row before any field rows.
            builder.Append(StringTable.ncWP2P1Ak3f(0x4847E) + FormatText(fonts[3], HtmlText.LocalizeDigits(fingerPrint)) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            // When regInfo[0] is not empty, entries 1 and 0 share one row of four cells (label
            // then value, entry 1 first). Otherwise only entry 1 appears, and its value cell uses
            // the fragment keyed 0x47D96 instead of 0x484B8.
            if (regInfo[0] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[1])) + StringTable.ncWP2P1Ak3f(0x76E6));
                // Values from regInfo are digit-localized but not wrapped with FormatText, while
                // their sellerInfo labels are.
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.LocalizeDigits(regInfo[1]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[0])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.LocalizeDigits(regInfo[0]) + StringTable.ncWP2P1Ak3f(0x76E6));
            }
            else
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[1])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.LocalizeDigits(regInfo[1]) + StringTable.ncWP2P1Ak3f(0x76E6));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            // Entries 8 and 9 are read only when regInfo has at least ten entries. The row pairs
            // them when entry 9 is set, and otherwise shows entry 8 alone with the 0x47D96 value
            // cell.
            if (regInfo.Count > 9)
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                if (regInfo[9] != "")
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[8])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.LocalizeDigits(regInfo[8]) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[9])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.LocalizeDigits(regInfo[9]) + StringTable.ncWP2P1Ak3f(0x76E6));
                }
                else
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[8])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.LocalizeDigits(regInfo[8]) + StringTable.ncWP2P1Ak3f(0x76E6));
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // Entry 2 gets its own row only when it is not empty, using the 0x47D96 value cell.
            if (regInfo[2] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[2])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.LocalizeDigits(regInfo[2]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // A non-empty entry 3 also brings in entry 4 on the same row, so entry 4 is never
            // shown without entry 3 and is shown even when it is empty.
            if (regInfo[3] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[3])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.LocalizeDigits(regInfo[3]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[4])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.LocalizeDigits(regInfo[4]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // The Count test comes first, so a list of ten or fewer entries never reaches the
            // indexer for entry 10.
            if ((regInfo.Count > 10) && (regInfo[10] != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[10])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.LocalizeDigits(regInfo[10]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // Entries 5 and 6 are always written, one row each, whether or not they are empty.
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48522) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[5])) + StringTable.ncWP2P1Ak3f(0x76E6));
            // regInfo[5] is the only value in this builder wrapped with FormatText, and it uses
            // different cell fragments from the four-cell rows.
            builder.Append(StringTable.ncWP2P1Ak3f(0x4855C) + FormatText(fonts[3], HtmlText.LocalizeDigits(regInfo[5])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            // Entry 6 puts label and value in a single cell, separated by the fragment keyed
            // 0xDFE.
            builder.Append(StringTable.ncWP2P1Ak3f(0x48596) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[6])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.LocalizeDigits(regInfo[6]) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            // Entry 7 uses the same single-cell layout as entry 6, with the 0x4018 to 0x772C
            // replacement applied to the value only.
            if (regInfo[7] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x485D0) + FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[7])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.LocalizeDigits(regInfo[7].Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // With more than eight entries and a non-empty entry 8, entry 8 is written here in the
            // single-cell layout. If regInfo also has more than nine entries, entry 8 has already
            // appeared in the earlier paired row.
            if ((regInfo.Count > 8) && (regInfo[8] != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x485D0), FormatText(fonts[3], HtmlText.LocalizeDigits(sellerInfo[8])), StringTable.ncWP2P1Ak3f(0xDFE), HtmlText.LocalizeDigits(regInfo[8].Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))), StringTable.ncWP2P1Ak3f(0x76E6) }));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // The description is written only when it is enabled and not empty, with the same
            // fragment replacement used for multi-line values.
            if (displayData.SignDescList[0].DescEnable && (displayData.SignDescList[0].Desc != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x4863A) + HtmlText.LocalizeDigits(displayData.SignDescList[0].Desc.Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x77FA));
            }
            if (displayData.SignDescList[0].SignEnable)
            {
                string signImage = StringTable.ncWP2P1Ak3f(0x2070E);
                // Here the digital image depends only on SignDigitalEnable; fingerPrint has no
                // influence on it.
                if (displayData.SignDescList[0].SignDigitalEnable)
                {
                    signImage = StringTable.ncWP2P1Ak3f(0x20AEC) + Spec.CurrentDirectory + StringTable.ncWP2P1Ak3f(0x47E10);
                }
                // The same two layouts as the list report, built from another set of fragments.
                // The fingerprint test decides whether the image follows Sign1 or Sign2.
                if (fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EBE)) || fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EFC)))
                {
                    if (displayData.SignDescList[0].SignCount == 1)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x48788));
                    }
                    else if (displayData.SignDescList[0].SignCount == 2)
                    {
                        // Two signatures in the first layout: Sign2 follows the image inside one
                        // block.
                        builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x486AC), FormatText(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x488F6), FormatText(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x4816E) }));
                    }
                    else if (displayData.SignDescList[0].SignCount == 3)
                    {
                        builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x486AC), FormatText(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x488F6), FormatText(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x4816E) }));
                        // The third signature gets its own block with a closing fragment specific
                        // to this builder.
                        builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x48A20));
                    }
                    else if (displayData.SignDescList[0].SignCount == 4)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x488F6) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                        // Four signatures pair Sign3 and Sign4 with the joining fragment keyed
                        // 0x48BBE; the image stays in the first block only.
                        builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x48BBE) + FormatText(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                }
                else if (displayData.SignDescList[0].SignCount == 1)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x48788));
                }
                else if (displayData.SignDescList[0].SignCount == 2)
                {
                    // Second layout: both labels come before the separator and image.
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x48BBE) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                }
                else if (displayData.SignDescList[0].SignCount == 3)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x48BBE) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x48A20));
                }
                else if (displayData.SignDescList[0].SignCount == 4)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x48BBE) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                    // The fourth signature joins Sign3 in a second block, and the image is not
                    // repeated.
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x48BBE) + FormatText(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                }
            }
            // The closing and contact logic matches the list report, except that no Read call
            // comes before the Tel and Address tests.
            builder.Append(StringTable.ncWP2P1Ak3f(0x7844));
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                string contactLine = "";
                if (displayData.Tel == 3)
                {
                    contactLine = contactLine + FormatText(fonts[1], HtmlText.LocalizeDigits(displayData.TelText)) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                if (displayData.Address == 3)
                {
                    contactLine = contactLine + FormatText(fonts[2], displayData.AddressText) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x7858));
                builder.Append(StringTable.ncWP2P1Ak3f(0x20A56) + contactLine + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x774A));
            }
            builder.Append(GetFooter(footer));
            builder.Append(StringTable.ncWP2P1Ak3f(0x5B6C));
            return builder.ToString();
        }
        
        public static string BuildReceiptReport(string fingerPrint, List<string> tableHead, List<string> reportParam, List<string> FooterNote, List<string[]> content)
        {
            // BuildReceiptReport writes a narrow receipt of label and value rows, with labels from
            // tableHead and values from reportParam, then description, signatures, contact row, an
            // optional print date, the footer text and the software name. It uses GetReceiptHeader
            // instead of GetReportHeader and puts the footer text in directly rather than through
            // GetFooter.
            string footer;
            DisplayInfo displayData = Utils.DisplayData;
            // FishWidth is parsed with int.Parse, so a non-numeric value throws FormatException
            // and no receipt is built.
            int width = int.Parse(displayData.FishWidth);
            // Six is subtracted from the configured width, so "80" gives a table width of 74.
            width -= 6;
            Font[] fonts = null;
            StringBuilder builder = new StringBuilder();
            // The receipt header fills fonts and footer just as the report header does for the
            // other builders.
            builder.Append(GetReceiptHeader(out fonts, out footer));
            // width is written into the table fragment and also passed to GetFontStyle, so both
            // the table and its text style follow the receipt width.
            builder.Append(StringTable.ncWP2P1Ak3f(0x7F6C) + width.ToString() + StringTable.ncWP2P1Ak3f(0x7F8C) + GetFontStyle(fonts[4], width) + StringTable.ncWP2P1Ak3f(0x77C6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x4847E) + FormatText(fonts[3], HtmlText.LocalizeDigits(fingerPrint)) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            // Entry 0 is optional. Entry 1 below is always written, each as a row with a label
            // cell and a value cell.
            if (reportParam[0] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[0])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.LocalizeDigits(reportParam[0]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[1])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.LocalizeDigits(reportParam[1]) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            // Entries 8 and 9 are read only when reportParam has at least ten entries, and each
            // appears only when not empty.
            if (reportParam.Count > 9)
            {
                if (reportParam[8] != "")
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[8])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.LocalizeDigits(reportParam[8]) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
                }
                if (reportParam[9] != "")
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[9])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.LocalizeDigits(reportParam[9]) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
                }
            }
            // Entry 2 puts label and value in one cell with no separator fragment between them.
            if (reportParam[2] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D60) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[2])) + HtmlText.LocalizeDigits(reportParam[2]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // A non-empty entry 3 also brings in entry 4 as a second row, so entry 4 is shown even
            // when empty and never without entry 3.
            if (reportParam[3] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[3])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.LocalizeDigits(reportParam[3]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[4])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.LocalizeDigits(reportParam[4]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // Entry 10 uses the same label and value cell fragments as the info report instead of
            // the receipt's own cells.
            if ((reportParam.Count > 10) && (reportParam[10] != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[10])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.LocalizeDigits(reportParam[10]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // Entries 5 and 6 are always written; entry 5 is the only value here wrapped with
            // FormatText.
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x4855C) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[5])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48522) + FormatText(fonts[3], HtmlText.LocalizeDigits(reportParam[5])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            // Entry 6 joins label and value in one cell around the 0xDFE fragment.
            builder.Append(StringTable.ncWP2P1Ak3f(0x48596) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[6])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.LocalizeDigits(reportParam[6]) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            // Entry 7 uses the single-cell layout, with the fragment replacement applied to its
            // value.
            if (reportParam[7] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D60) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[7])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.LocalizeDigits(reportParam[7].Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // Entry 8 can appear twice: here when the list has more than eight entries, and in the
            // earlier row when it has more than nine.
            if ((reportParam.Count > 8) && (reportParam[8] != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D60) + FormatText(fonts[3], HtmlText.LocalizeDigits(tableHead[8])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.LocalizeDigits(reportParam[8].Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            // The description uses a receipt-specific opening fragment but the same enable test
            // and replacement as the info report.
            if (displayData.SignDescList[0].DescEnable && (displayData.SignDescList[0].Desc != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D84) + HtmlText.LocalizeDigits(displayData.SignDescList[0].Desc.Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x77FA));
            }
            if (displayData.SignDescList[0].SignEnable)
            {
                string signImage = StringTable.ncWP2P1Ak3f(0x2070E);
                if (displayData.SignDescList[0].SignDigitalEnable)
                {
                    // The digital image reference carries a size of 40 percent of the table width.
                    // With width 74 the product is 29.6, and double.ToString formats it with the
                    // current culture's decimal separator.
                    signImage = StringTable.ncWP2P1Ak3f(0x48DB0) + (width * 0.4).ToString() + StringTable.ncWP2P1Ak3f(0x48DEA) + Spec.CurrentDirectory + StringTable.ncWP2P1Ak3f(0x47E10);
                }
                // The layout choice is the same as in the other builders, with receipt fragments.
                if (fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EBE)) || fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EFC)))
                {
                    if (displayData.SignDescList[0].SignCount == 1)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x48F02));
                    }
                    else if (displayData.SignDescList[0].SignCount == 2)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x49070) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                    else if (displayData.SignDescList[0].SignCount == 3)
                    {
                        builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x48E26), FormatText(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x49070), FormatText(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x4816E) }));
                        // The third signature gets a block of its own with a receipt-specific
                        // closing fragment.
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x4919A));
                    }
                    else if (displayData.SignDescList[0].SignCount == 4)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x49070) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                        // Four signatures pair Sign3 and Sign4 with the fragment keyed 0x49338,
                        // the same one that joins Sign1 and Sign2 in the second layout.
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x49338) + FormatText(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                }
                else if (displayData.SignDescList[0].SignCount == 1)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x48F02));
                }
                else if (displayData.SignDescList[0].SignCount == 2)
                {
                    // Second layout: both labels come before the image.
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x49338) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                }
                else if (displayData.SignDescList[0].SignCount == 3)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x49338) + FormatText(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x4919A));
                }
                else if (displayData.SignDescList[0].SignCount == 4)
                {
                    builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x48E26), FormatText(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x49338), FormatText(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x77FA) }));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + FormatText(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x49338) + FormatText(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                }
            }
            // The signature area is closed before the contact row, as in the other builders.
            builder.Append(StringTable.ncWP2P1Ak3f(0x7844));
            // The contact row follows the same rule: it appears when Tel or Address equals 3, with
            // no Read call first.
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                string contactLine = "";
                if (displayData.Tel == 3)
                {
                    contactLine = contactLine + FormatText(fonts[1], HtmlText.LocalizeDigits(displayData.TelText)) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                if (displayData.Address == 3)
                {
                    contactLine = contactLine + FormatText(fonts[2], displayData.AddressText) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x7858));
                builder.Append(StringTable.ncWP2P1Ak3f(0x20A56) + contactLine + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x774A));
            }
            // The print-date block appears only when PrintDate equals 2.
            if (displayData.PrintDate == 2)
            {
                // The colour fragment defaults to the one keyed 0x73CA and changes to 0x73EC only
                // when PrintDateColor is 1.
                string dateColor = StringTable.ncWP2P1Ak3f(0x73CA);
                if (displayData.PrintDateColor == 1)
                {
                    dateColor = StringTable.ncWP2P1Ak3f(0x73EC);
                }
                // footer goes inside the date block and is written again in the closing row below.
                builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x7FCA), dateColor, StringTable.ncWP2P1Ak3f(0x8054), footer, StringTable.ncWP2P1Ak3f(0x8070) }));
                builder.Append(StringTable.ncWP2P1Ak3f(0x8086));
                // The time comes from DateTime.Now, formatted with a pattern taken from the string
                // table. The date comes from LocalizeDate applied to DateTime.Today. Both pass
                // through LocalizeDigits.
                builder.Append(StringTable.ncWP2P1Ak3f(0x811E) + HtmlText.LocalizeDigits(DateTime.Now.ToString(StringTable.ncWP2P1Ak3f(0x773C))) + StringTable.ncWP2P1Ak3f(0x8124) + HtmlText.LocalizeDigits(HtmlText.LocalizeDate(DateTime.Today)));
                builder.Append(StringTable.ncWP2P1Ak3f(0x5B44));
            }
            // The footer text is written here in every case, whether or not the date block
            // appeared.
            builder.Append(StringTable.ncWP2P1Ak3f(0x8142) + footer + StringTable.ncWP2P1Ak3f(0x8202));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            // The last row holds Spec.SoftwareNameFaReport without any font wrapping.
            builder.Append(StringTable.ncWP2P1Ak3f(0x8086) + Spec.SoftwareNameFaReport + StringTable.ncWP2P1Ak3f(0x764E));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7844));
            // The final fragment closes the document, as at the end of the other builders.
            builder.Append(StringTable.ncWP2P1Ak3f(0x5B6C));
            return builder.ToString();
        }
    }
}
