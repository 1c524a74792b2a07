namespace T00d3U8xlJsOYCubJEZ
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using ValdaLor.Code;
    using HtmlText = wKdtDsCq8ZTpLPrlrjV.gnCamcCHmCcrXJpotu2;
    using StringTable = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx;

    internal class ReportHtmlBuilder : XKTtcTDvVLp0IC4F0aU.Rnx7jBDbYfMyOrQk6bT
    {
        // Methods
        public static string BuildListReport(string fingerPrint, List<string> title, List<string[]> content, string[] attach, bool isPrint, string bottomTitle)
        {
            string footer;
            DisplayInfo displayData = Utils.DisplayData;
            Font[] fonts = null;
            StringBuilder builder = new StringBuilder();
            builder.Append(hMODr13DsK(isPrint, out fonts, out footer));
            int columnCount = title.Count;
            builder.Append(StringTable.ncWP2P1Ak3f(0x7768) + DNPDUnDKqR(fonts[4]) + StringTable.ncWP2P1Ak3f(0x77C6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x205EC));
            builder.Append(StringTable.ncWP2P1Ak3f(0x77CC) + columnCount.ToString() + StringTable.ncWP2P1Ak3f(0x205FE) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(fingerPrint)) + StringTable.ncWP2P1Ak3f(0x77FA));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            foreach (string columnTitle in title)
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x2061C) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(columnTitle)) + StringTable.ncWP2P1Ak3f(0x76E6));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x2063E));
            foreach (string[] row in content)
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                for (int i = 0; i < content[0].Length; i++)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x7838) + HtmlText.DynCYHG23V(row[i]) + StringTable.ncWP2P1Ak3f(0x76E6));
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if (attach != null)
            {
                int filledCount = 0;
                for (int j = 1; j < attach.Length; j++)
                {
                    if (attach[j] != "")
                    {
                        filledCount++;
                    }
                }
                if ((columnCount - filledCount) > 0)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x77CC) + ((columnCount - filledCount)).ToString() + StringTable.ncWP2P1Ak3f(0x20652) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(attach[0])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    for (int k = 1; k < attach.Length; k++)
                    {
                        if (attach[k] != "")
                        {
                            builder.Append(StringTable.ncWP2P1Ak3f(0x2061C) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(attach[k])) + StringTable.ncWP2P1Ak3f(0x76E6));
                        }
                    }
                    builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
                }
            }
            if (bottomTitle != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.DynCYHG23V(bottomTitle.Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if (displayData.SignDescList[0].SignEnable)
            {
                string signImage = StringTable.ncWP2P1Ak3f(0x2070E);
                if (displayData.SignDescList[0].SignDigitalEnable && !fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x47E00)))
                {
                    signImage = StringTable.ncWP2P1Ak3f(0x20AEC) + Spec.CurrentDirectory + StringTable.ncWP2P1Ak3f(0x47E10);
                }
                if (fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EBE)) || fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EFC)))
                {
                    if (displayData.SignDescList[0].SignCount == 1)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x47F06));
                    }
                    else if (displayData.SignDescList[0].SignCount == 2)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x4805C) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                    else if (displayData.SignDescList[0].SignCount == 3)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x4805C) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x481B6));
                    }
                    else if (displayData.SignDescList[0].SignCount == 4)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x4805C) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                        builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x4833C) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                }
                else if (displayData.SignDescList[0].SignCount == 1)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x47F06));
                }
                else if (displayData.SignDescList[0].SignCount == 2)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x4833C) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                }
                else if (displayData.SignDescList[0].SignCount == 3)
                {
                    builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x47E42), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x4833C), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x77FA) }));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x481B6));
                }
                else if (displayData.SignDescList[0].SignCount == 4)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x4833C) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47E42) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x4833C) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                }
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x7844));
            displayData.Read();
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                string contactLine = "";
                if (displayData.Tel == 3)
                {
                    contactLine = contactLine + SPAD4QsLCI(fonts[1], HtmlText.DynCYHG23V(displayData.TelText)) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                if (displayData.Address == 3)
                {
                    contactLine = contactLine + SPAD4QsLCI(fonts[2], displayData.AddressText) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x7858));
                builder.Append(StringTable.ncWP2P1Ak3f(0x20A56) + contactLine + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x774A));
            }
            builder.Append(XKTtcTDvVLp0IC4F0aU.Rnx7jBDbYfMyOrQk6bT.EbUDXcowpL(footer));
            builder.Append(StringTable.ncWP2P1Ak3f(0x5B6C));
            return builder.ToString();
        }
        
        public static string BuildInfoReport(string fingerPrint, bool isPrint, List<string> sellerInfo, List<string> regInfo, List<string> title, List<string[]> content)
        {
            string footer;
            DisplayInfo displayData = Utils.DisplayData;
            Font[] fonts = null;
            StringBuilder builder = new StringBuilder();
            builder.Append(hMODr13DsK(isPrint, out fonts, out footer));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7768) + DNPDUnDKqR(fonts[4]) + StringTable.ncWP2P1Ak3f(0x77C6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x4847E) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(fingerPrint)) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            if (regInfo[0] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[1])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.DynCYHG23V(regInfo[1]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[0])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.DynCYHG23V(regInfo[0]) + StringTable.ncWP2P1Ak3f(0x76E6));
            }
            else
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[1])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.DynCYHG23V(regInfo[1]) + StringTable.ncWP2P1Ak3f(0x76E6));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            if (regInfo.Count > 9)
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                if (regInfo[9] != "")
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[8])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.DynCYHG23V(regInfo[8]) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[9])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.DynCYHG23V(regInfo[9]) + StringTable.ncWP2P1Ak3f(0x76E6));
                }
                else
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[8])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.DynCYHG23V(regInfo[8]) + StringTable.ncWP2P1Ak3f(0x76E6));
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if (regInfo[2] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[2])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.DynCYHG23V(regInfo[2]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if (regInfo[3] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[3])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.DynCYHG23V(regInfo[3]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[4])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + HtmlText.DynCYHG23V(regInfo[4]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if ((regInfo.Count > 10) && (regInfo[10] != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[10])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.DynCYHG23V(regInfo[10]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48522) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[5])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x4855C) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(regInfo[5])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48596) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[6])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.DynCYHG23V(regInfo[6]) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            if (regInfo[7] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x485D0) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[7])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.DynCYHG23V(regInfo[7].Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if ((regInfo.Count > 8) && (regInfo[8] != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x485D0), SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(sellerInfo[8])), StringTable.ncWP2P1Ak3f(0xDFE), HtmlText.DynCYHG23V(regInfo[8].Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))), StringTable.ncWP2P1Ak3f(0x76E6) }));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if (displayData.SignDescList[0].DescEnable && (displayData.SignDescList[0].Desc != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x4863A) + HtmlText.DynCYHG23V(displayData.SignDescList[0].Desc.Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x77FA));
            }
            if (displayData.SignDescList[0].SignEnable)
            {
                string signImage = StringTable.ncWP2P1Ak3f(0x2070E);
                if (displayData.SignDescList[0].SignDigitalEnable)
                {
                    signImage = StringTable.ncWP2P1Ak3f(0x20AEC) + Spec.CurrentDirectory + StringTable.ncWP2P1Ak3f(0x47E10);
                }
                if (fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EBE)) || fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EFC)))
                {
                    if (displayData.SignDescList[0].SignCount == 1)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x48788));
                    }
                    else if (displayData.SignDescList[0].SignCount == 2)
                    {
                        builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x486AC), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x488F6), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x4816E) }));
                    }
                    else if (displayData.SignDescList[0].SignCount == 3)
                    {
                        builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x486AC), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x488F6), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x4816E) }));
                        builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x48A20));
                    }
                    else if (displayData.SignDescList[0].SignCount == 4)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x488F6) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                        builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x48BBE) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                }
                else if (displayData.SignDescList[0].SignCount == 1)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x48788));
                }
                else if (displayData.SignDescList[0].SignCount == 2)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x48BBE) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                }
                else if (displayData.SignDescList[0].SignCount == 3)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x48BBE) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x48A20));
                }
                else if (displayData.SignDescList[0].SignCount == 4)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x48BBE) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x486AC) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x48BBE) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                }
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x7844));
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                string contactLine = "";
                if (displayData.Tel == 3)
                {
                    contactLine = contactLine + SPAD4QsLCI(fonts[1], HtmlText.DynCYHG23V(displayData.TelText)) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                if (displayData.Address == 3)
                {
                    contactLine = contactLine + SPAD4QsLCI(fonts[2], displayData.AddressText) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x7858));
                builder.Append(StringTable.ncWP2P1Ak3f(0x20A56) + contactLine + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x774A));
            }
            builder.Append(XKTtcTDvVLp0IC4F0aU.Rnx7jBDbYfMyOrQk6bT.EbUDXcowpL(footer));
            builder.Append(StringTable.ncWP2P1Ak3f(0x5B6C));
            return builder.ToString();
        }
        
        public static string BuildReceiptReport(string fingerPrint, List<string> tableHead, List<string> reportParam, List<string> FooterNote, List<string[]> content)
        {
            string footer;
            DisplayInfo displayData = Utils.DisplayData;
            int width = int.Parse(displayData.FishWidth);
            width -= 6;
            Font[] fonts = null;
            StringBuilder builder = new StringBuilder();
            builder.Append(XKTtcTDvVLp0IC4F0aU.Rnx7jBDbYfMyOrQk6bT.S8WDHMvxry(out fonts, out footer));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7F6C) + width.ToString() + StringTable.ncWP2P1Ak3f(0x7F8C) + XKTtcTDvVLp0IC4F0aU.Rnx7jBDbYfMyOrQk6bT.V9eD7glQWn(fonts[4], width) + StringTable.ncWP2P1Ak3f(0x77C6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x4847E) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(fingerPrint)) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            if (reportParam[0] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[0])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.DynCYHG23V(reportParam[0]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[1])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.DynCYHG23V(reportParam[1]) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            if (reportParam.Count > 9)
            {
                if (reportParam[8] != "")
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[8])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.DynCYHG23V(reportParam[8]) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
                }
                if (reportParam[9] != "")
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[9])) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.DynCYHG23V(reportParam[9]) + StringTable.ncWP2P1Ak3f(0x76E6));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
                }
            }
            if (reportParam[2] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D60) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[2])) + HtmlText.DynCYHG23V(reportParam[2]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if (reportParam[3] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[3])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.DynCYHG23V(reportParam[3]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D18) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[4])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D3C) + HtmlText.DynCYHG23V(reportParam[4]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if ((reportParam.Count > 10) && (reportParam[10] != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x484B8) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[10])) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x47D96) + HtmlText.DynCYHG23V(reportParam[10]) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x4855C) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[5])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48522) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(reportParam[5])) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x48596) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[6])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.DynCYHG23V(reportParam[6]) + StringTable.ncWP2P1Ak3f(0x76E6));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            if (reportParam[7] != "")
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D60) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[7])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.DynCYHG23V(reportParam[7].Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if ((reportParam.Count > 8) && (reportParam[8] != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D60) + SPAD4QsLCI(fonts[3], HtmlText.DynCYHG23V(tableHead[8])) + StringTable.ncWP2P1Ak3f(0xDFE) + HtmlText.DynCYHG23V(reportParam[8].Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            }
            if (displayData.SignDescList[0].DescEnable && (displayData.SignDescList[0].Desc != ""))
            {
                builder.Append(StringTable.ncWP2P1Ak3f(0x48D84) + HtmlText.DynCYHG23V(displayData.SignDescList[0].Desc.Replace(StringTable.ncWP2P1Ak3f(0x4018), StringTable.ncWP2P1Ak3f(0x772C))) + StringTable.ncWP2P1Ak3f(0x77FA));
            }
            if (displayData.SignDescList[0].SignEnable)
            {
                string signImage = StringTable.ncWP2P1Ak3f(0x2070E);
                if (displayData.SignDescList[0].SignDigitalEnable)
                {
                    signImage = StringTable.ncWP2P1Ak3f(0x48DB0) + (width * 0.4).ToString() + StringTable.ncWP2P1Ak3f(0x48DEA) + Spec.CurrentDirectory + StringTable.ncWP2P1Ak3f(0x47E10);
                }
                if (fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EBE)) || fingerPrint.Contains(StringTable.ncWP2P1Ak3f(0x13EFC)))
                {
                    if (displayData.SignDescList[0].SignCount == 1)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x48F02));
                    }
                    else if (displayData.SignDescList[0].SignCount == 2)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x49070) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                    else if (displayData.SignDescList[0].SignCount == 3)
                    {
                        builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x48E26), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x49070), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x4816E) }));
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x4919A));
                    }
                    else if (displayData.SignDescList[0].SignCount == 4)
                    {
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x49070) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x4816E));
                        builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x49338) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                    }
                }
                else if (displayData.SignDescList[0].SignCount == 1)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x48F02));
                }
                else if (displayData.SignDescList[0].SignCount == 2)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x49338) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                }
                else if (displayData.SignDescList[0].SignCount == 3)
                {
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1) + StringTable.ncWP2P1Ak3f(0x49338) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2) + StringTable.ncWP2P1Ak3f(0x772C) + signImage + StringTable.ncWP2P1Ak3f(0x77FA));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x4919A));
                }
                else if (displayData.SignDescList[0].SignCount == 4)
                {
                    builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x48E26), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign1), StringTable.ncWP2P1Ak3f(0x49338), SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign2), StringTable.ncWP2P1Ak3f(0x772C), signImage, StringTable.ncWP2P1Ak3f(0x77FA) }));
                    builder.Append(StringTable.ncWP2P1Ak3f(0x48E26) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign3) + StringTable.ncWP2P1Ak3f(0x49338) + SPAD4QsLCI(fonts[3], displayData.SignDescList[0].Sign4) + StringTable.ncWP2P1Ak3f(0x4816E));
                }
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x7844));
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                string contactLine = "";
                if (displayData.Tel == 3)
                {
                    contactLine = contactLine + SPAD4QsLCI(fonts[1], HtmlText.DynCYHG23V(displayData.TelText)) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                if (displayData.Address == 3)
                {
                    contactLine = contactLine + SPAD4QsLCI(fonts[2], displayData.AddressText) + StringTable.ncWP2P1Ak3f(0x772C);
                }
                builder.Append(StringTable.ncWP2P1Ak3f(0x7858));
                builder.Append(StringTable.ncWP2P1Ak3f(0x20A56) + contactLine + StringTable.ncWP2P1Ak3f(0x76E6));
                builder.Append(StringTable.ncWP2P1Ak3f(0x774A));
            }
            if (displayData.PrintDate == 2)
            {
                string dateColor = StringTable.ncWP2P1Ak3f(0x73CA);
                if (displayData.PrintDateColor == 1)
                {
                    dateColor = StringTable.ncWP2P1Ak3f(0x73EC);
                }
                builder.Append(string.Concat(new string[] { StringTable.ncWP2P1Ak3f(0x7FCA), dateColor, StringTable.ncWP2P1Ak3f(0x8054), footer, StringTable.ncWP2P1Ak3f(0x8070) }));
                builder.Append(StringTable.ncWP2P1Ak3f(0x8086));
                builder.Append(StringTable.ncWP2P1Ak3f(0x811E) + HtmlText.DynCYHG23V(DateTime.Now.ToString(StringTable.ncWP2P1Ak3f(0x773C))) + StringTable.ncWP2P1Ak3f(0x8124) + HtmlText.DynCYHG23V(HtmlText.sRbCeCRaeQ(DateTime.Today)));
                builder.Append(StringTable.ncWP2P1Ak3f(0x5B44));
            }
            builder.Append(StringTable.ncWP2P1Ak3f(0x8142) + footer + StringTable.ncWP2P1Ak3f(0x8202));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7812));
            builder.Append(StringTable.ncWP2P1Ak3f(0x8086) + Spec.SoftwareNameFaReport + StringTable.ncWP2P1Ak3f(0x764E));
            builder.Append(StringTable.ncWP2P1Ak3f(0x782A));
            builder.Append(StringTable.ncWP2P1Ak3f(0x7844));
            builder.Append(StringTable.ncWP2P1Ak3f(0x5B6C));
            return builder.ToString();
        }
    }
}
