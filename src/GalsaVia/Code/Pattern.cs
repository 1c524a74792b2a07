/*
 * Holds the document-numbering patterns in the shared Spec.FactorPatternsList and persists them as
 * one delimited text value in the Settings table. ReadDB only overwrites entries already in that
 * list, matched by ID, so the list must be filled first. GetFactorNumber expands a pattern's
 * markers into a number string. UpdateNumber commits a pattern's TempNumber as its new MaxNumber,
 * stamps today's date and saves every pattern through SaveDB.
 */
using System;
using System.Data.OleDb;
using static ValdaLor.Classes.Constants;

namespace ValdaLor.Code
{
    public class Pattern
    {
        public int ID;
        public string Name;
        public string PatternCode;
        public string ResetCode;
        public int Start;
        public int MaxNumber = -1;
        public DateTime MaxDate = new DateTime(2010, 1, 1);
        public int TempNumber = -1;

        public Pattern(int id, string name, string pattern, string reset, int start)
        {
            ID = id;
            Name = name;
            PatternCode = pattern;
            ResetCode = reset;
            Start = start;
        }

        public static string GetResetString(int id)
        {
            // Valid ids are 0 to 7, and any other id throws. GetResetID is the inverse mapping.
            return new[]{((string) "ِDaily"), ((string) "ِWeekly"), ((string) "ِMonthly"), ((string) "ِQuarterly"), ((string) "ِHalf-Yearly"), ((string) "ِYearly"), ((string) "ِNone"), ((string) "ِHourly")}[id];
        }

        public static int GetResetID(string str)
        {
            switch (str)
            {
                case "ِDaily":
                    return 0;
                case "ِWeekly":
                    return 1;
                case "ِMonthly":
                    return 2;
                case "ِQuarterly":
                    return 3;
                case "ِHalf-Yearly":
                    return 4;
                case "ِYearly":
                    return 5;
                case "ِNone":
                    return 6;
                case "ِHourly":
                    return 7;
            }
            // An unrecognised string falls back to id 0, the same as the first entry.
            return 0;
        }

        public static void ReadDB()
        {
            Utils.OpenConnection();
            OleDbDataReader reader;
            // Only the first Settings row is read, and the connection is closed straight after.
            reader = new OleDbCommand("select * from Settings", Db.DbSoft).ExecuteReader();
            reader.Read();
            var data = reader[("simple_numbering_pattern")].ToString();
            reader.Close();
            Db.DbSoft.Close();

            // Rows are split on SepRows and fields on SepCols, in the order ID, pattern, reset,
            // start, max number and max date, which is the same order SaveDB writes.
            var titles = data.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            foreach (var tl in titles)
            {
                var Title = tl.Split(Utils.SepCols, StringSplitOptions.None);
                int FNNID;
                // A row whose ID is not numeric ends the whole load, so later rows are not
                // applied.
                if (!int.TryParse(Title[0], out FNNID)) return;
                int iID = int.Parse(Title[0]);

                foreach (Pattern pat in Spec.FactorPatternsList)
                {
                    if (pat.ID == iID)
                    {
                        pat.PatternCode = Title[1];
                        pat.ResetCode = Title[2];
                        pat.Start = 1;
                        // With only three fields, Start stays 1.
                        if (Title.Length > 3)
                            pat.Start = int.Parse(Title[3]);
                        pat.MaxNumber = -1;
                        pat.MaxDate = new DateTime(2010, 1, 1);
                        // The max number and date are read only when all six fields are present.
                        // If the date fails to parse, it keeps the 2010-01-01 default.
                        if (Title.Length == 6)
                        {
                            pat.MaxNumber = int.Parse(Title[4]);
                            try
                            {
                                pat.MaxDate = DateTime.Parse(Title[5]);
                            }
                            catch
                            {
                            }     
                        }
                        // TempNumber starts from the stored maximum, and UpdateNumber later copies
                        // it back into MaxNumber.
                        pat.TempNumber = pat.MaxNumber;
                        break;
                    }
                }

            }
        }

        public static void SaveDB()
        {
            string sep = Utils.SepCols[0];
            Utils.OpenConnection();
            string value = "";
            foreach (Pattern pat in Spec.FactorPatternsList)
            {
                if (value != "") value += Utils.SepRows[0];
                value += pat.ID + sep;
                value += pat.PatternCode + sep;
                value += pat.ResetCode + sep;
                value += pat.Start + sep;
                value += pat.MaxNumber + sep;
                // The date is written as day, month name and year, and ReadDB reads it back with
                // DateTime.Parse.
                value += pat.MaxDate.ToString(("dd MMMM yyyy"));
            }
            OleDbCommand cmd = new OleDbCommand(("update Settings set simple_numbering_pattern = @res"),
                                               Db.DbSoft);

            cmd.Parameters.AddWithValue(("@res"), value);

            cmd.ExecuteNonQuery();
            Db.DbSoft.Close();
        }

        public static string GetFactorNumber(DateTime dt, int number, string pat)
        {
            // Markers pair with replacements by index. The j-markers use the Persian calendar, and
            // [numN] pads the number to N-1 digits, so 7 with "[num4]" gives "007" while plain
            // [num] gives "07".
            var marker = new[]{("[yyyy]"), ("[yy]"), ("[mm]"), ("[dd]"), ("[jyyyy]"), ("[jyy]"), ("[jm]"), ("[jd]"), ("[num]"), ("[num4]"), ("[num5]"), ("[num6]"), ("[num7]"), ("[num8]"), ("[num9]"), ("[num10]")};
            var convert = new System.Globalization.PersianCalendar();
            var replacements = new[]{dt.Year.ToString(("0000")), 
                (dt.Year%100).ToString(("00")), dt.Month.ToString(("00")), dt.Day.ToString(("00")), 
                        convert.GetYear(dt).ToString(("0000")),
                (convert.GetYear(dt)%100).ToString(("00")),
                convert.GetMonth(dt).ToString(("00")),
                        convert.GetDayOfMonth(dt).ToString(("00")), 
                        number.ToString(("00")),
                        number.ToString(("000")),
                        number.ToString(("0000")),
                        number.ToString(("00000")),
                        number.ToString(("000000")),
                        number.ToString(("0000000")),
                        number.ToString(("00000000")),
                        number.ToString(("000000000"))
            };
            string sRes = pat;

            // For example, 5 March 2024 with number 7 and the pattern "[yyyy][mm]-[num]" yields
            // "202403-07".
            for (int i = 0; i < marker.Length; i++)
                sRes = sRes.Replace(marker[i], replacements[i]);

            return sRes;
        }

        public static void UpdateNumber(FactorPatterns pat)
        {
            int ID = 0;
            // The enum value is matched against pattern IDs. If nothing matches, ID stays 0 and
            // the first pattern gets updated.
            for (int i = 0; i < Spec.FactorPatternsList.Length; i++)
                if (Spec.FactorPatternsList[i].ID == (int)pat)
                {
                    ID = i;
                    break;
                }
            Spec.FactorPatternsList[ID].MaxNumber = Spec.FactorPatternsList[ID].TempNumber;
            Spec.FactorPatternsList[ID].MaxDate = DateTime.Today;
            // SaveDB rewrites the whole setting, so every pattern in the list is saved, not only
            // this one.
            SaveDB();
        }


    }
}
