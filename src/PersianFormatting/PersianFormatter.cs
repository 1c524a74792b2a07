/*
 * Formats, converts and parses dates, digits and numbers for display, mostly through the Solar
 * Hijri calendar of System.Globalization.PersianCalendar, with Gregorian and lunar Hijri forms and
 * swaps between ASCII and Persian digits. Most fixed text comes from
 * UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f, which is called with an integer
 * expression at each use. That text includes separators, format strings, month and weekday words
 * and number words. Display choices are read from the static ValdaLor.Code.Utils.DisplayData
 * settings on every call, so a changed setting takes effect on the next call. Number wording runs
 * as a chain: MoneyToWords calls NumberToWords, which cuts the text into three-character groups
 * for ThreeDigitsToWords, which uses HundredsToWords and TwoDigitsToWords.
 */
using System;
using System.Windows.Forms;

namespace PersianFormatting
{
    /// <summary>
    /// Has only static members and no mutable state; the two readonly arrays near the end are its
    /// only fields. Each calendar method creates its own PersianCalendar or HijriCalendar, so the
    /// calls don't depend on one another or on the order in which they are made.
    /// </summary>
    internal class PersianFormatter
    {
        /// <summary>
        /// Builds the day, a first separator, the month text from GetMonthName, a second separator
        /// and the year. The three numbers come from PersianCalendar through plain ToString(), so
        /// they are ASCII and unpadded. The unpadded month string goes into GetMonthName, which
        /// returns an empty string when none of its comparisons match.
        /// </summary>
        public static string ToPersianDateWithMonthName(DateTime date) 
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            // GetYear, GetMonth and GetDayOfMonth each convert the same DateTime on their own, and
            // the time of day has no effect on any of them.
            string year = pc.GetYear(date).ToString();
            string month = pc.GetMonth(date).ToString();
            string day = pc.GetDayOfMonth(date).ToString();
            // The first separator is fetched with the same argument that ToPersianDateInWords uses
            // after the day, while the argument for the second separator differs from that
            // method's.
            return day + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197486762) + GetMonthName(month) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1211625749 ^ 1211628779) + year;
        }
        // The date as the main window's status bar shows it: the weekday, the day, the month's name and the year.
        public static string GetPersianAbbrevName(DateTime date)
        {
            // The weekday comes from DateTime.DayOfWeek, which is the same in every calendar, so
            // only the day, month and year go through PersianCalendar.
            return GetPersianDayOfWeek(date) + " " + ToPersianDateWithMonthName(date);
        }
        // The Gregorian date with the month's short name (10 Dec 2026).
        public static string GetGregorianAbbrevName(DateTime date)
        {
            // InvariantCulture fixes both the MMM abbreviations and the digits, so the output is
            // the same whatever culture the thread runs under. The time of day is dropped.
            return date.ToString("dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Splits a combined number: its last two decimal digits are handed to GetMonthTitle as a
        /// key, and the part above them follows after a fetched separator.
        /// </summary>
        public static string MonthPeriodTitle(int num)
        {
            // Integer division keeps everything above the last two digits. For num = 123407,
            // hundha is 1234 and num % 100 is 7, so GetMonthTitle receives "7", unpadded because
            // int.ToString adds no zeros. A negative num gives negative parts: -7 yields hundha 0
            // and the key "-7".
            int hundha = num / 100;
            return GetMonthTitle((num % 100).ToString()) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41782610) + hundha.ToString();
        }
        /// <summary>
        /// Uses the same scheme as MonthPeriodTitle, but with one trailing digit instead of two,
        /// and hands that digit to GetSeasonTitle.
        /// </summary>
        public static string SeasonPeriodTitle(int num)
        {
            // For num = 12343, dah is 1234 and num % 10 is 3, so GetSeasonTitle gets "3". A last
            // digit that GetSeasonTitle doesn't match gives an empty title before the separator.
            int dah = num / 10;
            return GetSeasonTitle((num % 10).ToString()) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135198282) + dah.ToString();
        }
        /// <summary>
        /// Counterpart of MonthPeriodTitle that takes its month text from GetMonthName instead of
        /// GetMonthTitle. The split is the same, by /100 and %100.
        /// </summary>
        public static string MonthPeriodName(int num)
        {
            int hundha = num / 100;
            return GetMonthName((num % 100).ToString()) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(343455032 << 3 ^ -1547328450) + hundha.ToString();
        }
        /// <summary>
        /// Counterpart of SeasonPeriodTitle that uses GetSeasonName. The split is the same, by /10
        /// and %10.
        /// </summary>
        public static string SeasonPeriodName(int num)
        {
            int dah = num / 10;
            return GetSeasonName((num % 10).ToString()) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2124971962 - 1142108187) ^ 1027890645) + dah.ToString();
        }
        /// <summary>
        /// Returns the year, month and day in that order, joined by fetched separators. The month
        /// and day go through fetched numeric format strings, while the year uses plain ToString().
        /// </summary>
        public static string ToPersianDate(DateTime date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string year = pc.GetYear(date).ToString();
            // LocalizeDate and LocalizeDateTime show this method's output whenever DateLanguage
            // isn't 1, so changing these formats or separators changes those displays too.
            string month = pc.GetMonth(date).ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74919711));
            string day = pc.GetDayOfMonth(date).ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655477892));

            return year + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-234761842 ^ -234871292) + month + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63565358) + day;
        }
        /// <summary>
        /// Runs a ladder of twelve branches using ==, which is an ordinal, case-sensitive test.
        /// Each of the first nine branches accepts either of two fetched strings, and each of the
        /// last three accepts one. The first match wins, and input that matches nothing, null
        /// included, keeps the empty string set on the next line.
        /// </summary>
        public static string GetMonthTitle(string num)
        {
            string numInPersian = "";
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 787029728) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1762964180))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -255097072);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730900172) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135265706))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-234761842 ^ -234871252);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-863379378 ^ -863376798) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1855723183 ^ 1855783729))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-712411007 ^ -712470729);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1145782423 >> 6 ^ 17901454) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399474705))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827299444);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1092018282 ^ -1092021388) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1396983271 ^ -1397052377))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1802371010 ^ 1802242064);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -285023156) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046925997))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013891564);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49776627) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28922686))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085029896);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730898662) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1721959831))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711866526);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161751444) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(649337657 ^ 649382765))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1546281395 ^ -1546361271);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1596568642)) ^ -1596586946))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162647520);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1542203987 << 1 ^ -1210573876))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167481940);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1487008131))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695855472);
            // Reached with "" when no branch matched, so callers such as MonthPeriodTitle build
            // their text with an empty part rather than failing.
            return numInPersian;
        }

        /// <summary>
        /// Compares dah with fetched strings in four nested if/else tests. The first test that
        /// matches sets the result, and if none matches the method returns the empty string from
        /// the line below.
        /// </summary>
        public static string GetSeasonTitle(string dah)
        {
            string dahInPersian = "";
            if (dah == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2082832922 << 1 ^ 129298704))
            {
                dahInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224914928);
            }
            else
            {
                if (dah == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135198976))
                {
                    dahInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098580500);
                }
                else
                {
                    if (dah == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1033381340 ^ -1033383928))
                    {
                        dahInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655470230);
                    }
                    else
                    {
                        if (dah == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013820604))
                        {
                            dahInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397535852);
                        }
                    }
                }
            }
            return dahInPersian;
        }

        /// <summary>
        /// Has the same twelve-branch shape as GetMonthTitle, with two accepted strings in each of
        /// the first nine branches and one in each of the last three, but uses its own compared and
        /// returned strings. ToPersianDateWithMonthName, ToPersianDateInWords and MonthPeriodName
        /// all pass it unpadded month numbers from int.ToString().
        /// </summary>
        public static string GetMonthName(string num)
        {
            string numInPersian = "";
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017716295) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197423898))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1092018282 ^ -1092032212);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(882741384 ^ 1741962116 ^ 1397334456) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1762964100))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394168366);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135199128) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(882741384 ^ 1741962116 ^ 1397276306))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1031124722 ^ -1031028754);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1031124722 ^ -1031126142) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224891134))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1893274966 ^ 1893262264);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2093694743 ^ 2093691893) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1629600689 ^ -1629531535))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720217296);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172085592) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1514057073)) ^ 1514126287))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-712411007 ^ -712470649);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(403159576 ^ 403158694) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-863379378 ^ -863439968))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1396983271 ^ -1397076721);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1546281395 ^ -1546284329) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230256723))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2078388615 ^ 2078295719);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017717815) || num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210556787))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085030092);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241394730))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167484746);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854399962))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711866452);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172101332))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-857573120)) ^ 857501770);
            // Stays empty when no branch matched, and the date formatters then show nothing
            // between their two separators.
            return numInPersian;
        }

        /// <summary>
        /// Mirrors the four nested tests of GetSeasonTitle with its own strings; SeasonPeriodName
        /// calls it.
        /// </summary>
        public static string GetSeasonName(string dah)
        {
            string dahInPersian = "";
            if (dah == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41781876))
            {
                dahInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201169946);
            }
            else
            {
                if (dah == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167403724))
                {
                    dahInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1060743752 + 1275199655) ^ -1959112081);
                }
                else
                {
                    if (dah == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327334772))
                    {
                        dahInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74957307);
                    }
                    else
                    {
                        if (dah == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(649337657 ^ 649335221))
                        {
                            dahInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172139816);
                        }
                    }
                }
            }
            return dahInPersian;
        }

        /// <summary>
        /// Reverse lookup that returns 1 through 12 for the first of twelve fetched strings equal
        /// to num. Input that matches none of them falls through to 1, and that includes null,
        /// since == on a null string simply returns false. An unknown value therefore can't be told
        /// apart from a match on the first test.
        /// </summary>
        public static int GetMonthNumber(string num)
        {
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017596449))
                return 1;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1396983271 ^ -1397076779))
                return 2;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085030144))
                return 3;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740817398))
                return 4;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865195545))
                return 5;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826723872))
                return 6;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(343455032 << 3 ^ -1547411754))
                return 7;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1119706080 ^ 1119661248))
                return 8;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695854596))
                return 9;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1919101810)) ^ -1919081544))
                return 10;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2078388615 ^ 2078295737))
                return 11;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74960419))
                return 12;
            return 1;
        }
        /// <summary>
        /// Maps DateTime.DayOfWeek, which doesn't depend on the calendar, to a fetched word. The
        /// switch lists all seven enum values, so the empty default only remains for a value cast
        /// from outside the enum.
        /// </summary>
        public static string GetPersianDayOfWeek(DateTime date)
        {
            DayOfWeek day = date.DayOfWeek;
            string dayInPersian = "";
            switch (day)
            {
                case DayOfWeek.Friday:
                    dayInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1739621113 ^ 1739684425);
                    break;
                case DayOfWeek.Monday:
                    dayInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735511513);
                    break;
                case DayOfWeek.Saturday:
                    dayInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(392542568 << 1 ^ 785025564);
                    break;
                case DayOfWeek.Sunday:
                    dayInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392225519);
                    break;
                case DayOfWeek.Thursday:
                    dayInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854371420);
                    break;
                case DayOfWeek.Tuesday:
                    dayInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1707417805 ^ -1707399223);
                    break;
                case DayOfWeek.Wednesday:
                    dayInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854371776);
                    break;
            }
            return dayInPersian;
        }

        /// <summary>
        /// Switches both the digits and the decimal mark on DisplayData.NumberLanguage. A setting
        /// of 1 gives ASCII digits with '/' turned into '.', and any other value gives Persian
        /// digits with '.' turned into '/'. For "12.5" under a setting other than 1, the result is
        /// "۱۲/۵".
        /// </summary>
        public static string LocalizeNumber(string num)
        {
            // NumberLanguage is read on every call, so the same input can come back with different
            // digits after the setting changes.
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
                return ToEnglishDigits(num).Replace('/', '.');
            // The character Replace runs after the digit conversion, but the digit conversion
            // never touches '.' or '/', so the order doesn't change the result.
            return ToPersianDigits(num).Replace('.', '/');
        }

        /// <summary>
        /// Uses the same setting as LocalizeNumber but only swaps digits, leaving separators such
        /// as '.' and ',' as they are. FormatPercent and Conversion rely on it.
        /// </summary>
        public static string LocalizeDigits(string num)
        {
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
                return ToEnglishDigits(num);
            return ToPersianDigits(num);
        }

        /// <summary>
        /// Under DateLanguage 1, shows the Gregorian date with a fetched format under the thread's
        /// current culture; any other value uses ToPersianDate. Neither path calls LocalizeDigits,
        /// so these digits don't follow NumberLanguage.
        /// </summary>
        public static string LocalizeDate(DateTime time)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                return time.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928574019));
            return ToPersianDate(time);
        }

        /// <summary>
        /// Under DateLanguage 1, the whole value goes through one fetched format. Otherwise the
        /// DateTime's own ToString with a fetched format comes first, then a fetched separator,
        /// then the Persian date from ToPersianDate.
        /// </summary>
        public static string LocalizeDateTime(DateTime date)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                return date.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1707417805 ^ -1707399661));
            return date.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197464684)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210547417) + ToPersianDate(date);
        }

        /// <summary>
        /// Formats with a fetched format string under the current culture and doesn't check
        /// DateLanguage, so both settings see the same text.
        /// </summary>
        public static string FormatTime(DateTime date)
        {
            return date.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098550644));
        }

        // A percentage as the list columns show it.
        public static string FormatPercent(int value)
        {
            // Only the digits are localized; a minus sign and the appended '%' stay as they are,
            // so -5 becomes "-۵%" when NumberLanguage isn't 1.
            return LocalizeDigits(value.ToString()) + "%";
        }

        // A text as HTML: its markup characters escaped, its lines broken with <br/>.
        public static string ToHtmlText(string text)
        {
            // HtmlEncode has to run first, because replacing "\n" before encoding would escape the
            // inserted <br/> into visible text. A "\r\n" pair keeps its '\r' just before each
            // <br/>.
            return System.Net.WebUtility.HtmlEncode(text).Replace("\n", "<br/>");
        }

        /// <summary>
        /// Shifts each ASCII digit up by 1728 code points, the gap between '0' (48) and the
        /// extended Arabic-Indic zero '۰' (1776) that ToEnglishDigits tests for. For example, '7'
        /// (55) becomes 1783, which is '۷'. Every other character is copied unchanged, and null or
        /// empty input gives "".
        /// </summary>
        public static string ToPersianDigits(string num)
        {
            if (string.IsNullOrEmpty(num)) return "";
            string result = "";
            foreach (char c in num)
                if (c >= '0' && c <= '9')
                    result += ((char)(c + 1728)).ToString();
                else
                    result += (c).ToString();
            return result;
        }

        /// <summary>
        /// Single-character form of ToPersianDigits, with the same 1728 offset and the same
        /// pass-through for characters that aren't digits.
        /// </summary>
        public static char ToPersianDigit(char num)
        {
            if (num >= '0' && num <= '9')
                return (char)(num + 1728);
            return num;
        }

        /// <summary>
        /// Inverse of ToPersianDigits: characters from '۰' through '۹' move down 1728 to '0'
        /// through '9'. Arabic-Indic digits from the other Unicode block (U+0660 to U+0669) lie
        /// below that range and are copied unchanged.
        /// </summary>
        public static string ToEnglishDigits(string num)
        {
            if (string.IsNullOrEmpty(num)) return "";
            string result = "";
            foreach (char c in num)
                if (c >= '۰' && c <= '۹')
                    result += ((char)(c - 1728)).ToString();
                else
                    result += (c).ToString();
            return result;
        }

        /// <summary>
        /// Character form of ToEnglishDigits. A digit sent through ToPersianDigit and then back
        /// through this method comes out as the original digit.
        /// </summary>
        public static char ToEnglishDigit(char num)
        {
            if (num >= '۰' && num <= '۹')
                return (char)(num - 1728);
            return num;
        }

        /// <summary>
        /// Reads the text before the first ':' as hours and the text after it as minutes, so "7:05"
        /// gives 7 * 60 + 5 = 425. Anything after a second colon is ignored. A text without ':'
        /// throws IndexOutOfRangeException at ctime[1], and non-numeric parts throw
        /// FormatException. Values aren't range-checked, so "1:75" gives 135.
        /// </summary>
        public static int TimeToMinutes(string time)
        {
            string[] ctime = time.Split(':');
            int i = int.Parse(ctime[0]);
            int j = int.Parse(ctime[1]);
            return (i * 60) + j;
        }

        /// <summary>
        /// Inverse of TimeToMinutes: 425 gives hours 7 and minutes 5, each passed through a fetched
        /// format string and joined by a fetched separator. Hours don't wrap at 24, so 1500 gives
        /// 25 hours. C# division truncates toward zero, so -5 gives hours 0 and minutes -5.
        /// </summary>
        public static string MinutesToTime(int time)
        {
            int hours = time / 60;
            int minutes = time % 60;
            return (hours).ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854344390)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(403159576 ^ 403063644) + (minutes).ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161823562));
        }

        /// <summary>
        /// Joins the year, the formatted month and the formatted day with no separators. How wide
        /// the month and day come out depends on the fetched format strings.
        /// </summary>
        public static string ToPersianDateNumber(DateTime time)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string year = pc.GetYear(time).ToString();
            string month = pc.GetMonth(time).ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971941035));
            string day = pc.GetDayOfMonth(time).ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740776302));
            return year + month + day;
        }
        /// <summary>
        /// Spells the day with NumberToWords, names the month with GetMonthName and spells the year
        /// with NumberToWords. It then joins them as day, month, year with fetched separators.
        /// </summary>
        public static string ToPersianDateInWords(DateTime date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string year = pc.GetYear(date).ToString();
            string month = pc.GetMonth(date).ToString();
            string day = pc.GetDayOfMonth(date).ToString();
            // Only the year's words go through this Replace of one fetched string by another; the
            // day's words stay as NumberToWords returned them.
            year = NumberToWords(year).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(15396186 + -1059967766) ^ -1044585714), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2064263428)) ^ 2064371800));
            day = NumberToWords(day);
            month = GetMonthName(month);
            return day + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197486762) + month + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904216003) + year;
        }

        /// <summary>
        /// Splits on '/' and reads parts 0, 1 and 2 as the Solar Hijri year, month and day,
        /// ignoring any extra parts. The DateTime constructor that takes a Calendar converts the
        /// date to an ordinary DateTime at midnight. It throws ArgumentOutOfRangeException for an
        /// impossible day such as month 12, day 31. int.Parse accepts only ASCII digits, so text in
        /// Persian digits throws FormatException unless it goes through ToEnglishDigits first.
        /// </summary>
        public static DateTime ParsePersianDate(string text)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            char[] dot = { '/' };
            string[] splite = text.Split(dot);
            return new DateTime(int.Parse(splite[0]), int.Parse(splite[1]), int.Parse(splite[2]), pc);
        }
        /// <summary>
        /// Runs the same parse as ParsePersianDate inside a try and turns any exception into false.
        /// That covers null text, too few parts, non-ASCII digits and out-of-range values. So true
        /// means ParsePersianDate would succeed on the same text.
        /// </summary>
        public static bool IsValidPersianDate(string text)
        {
            try
            {
                System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
                char[] dot = { '/' };
                string[] splite = text.Split(dot);
                DateTime date = new DateTime(int.Parse(splite[0]), int.Parse(splite[1]), int.Parse(splite[2]), pc);
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Ten-branch ladder over a single-character input. The first branch sets "" explicitly,
        /// and input that matches none of the ten also gives "". ThreeDigitsToWords passes it only
        /// the first character of a padded group.
        /// </summary>
        public static string HundredsToWords(string num)
        {
            string numInPersian = "";
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730899754))
                numInPersian = "";
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735409593))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172142758);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1739621113 ^ 1739622477))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730939730);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421880746))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72154914);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788976003))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(560122816 ^ 560146056);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854415442))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-744938810 ^ -744960098);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928552691))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110376909);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735408091))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(2031410901 - 1723467362) ^ 307967233);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241410868))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1629600689 ^ -1629509169);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1243181290 ^ -1243184198))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786804670);
            return numInPersian;
        }
        /// <summary>
        /// Gives the words for a two-character group, chosen by a hundred-branch == ladder. The
        /// first branch yields "", and unmatched input also yields "".
        /// </summary>
        public static string TwoDigitsToWords(string num)
        {
            string numInPersian = "";
            // Empty input stays empty, and a null num throws NullReferenceException here.
            if (num.Length == 0) return "";
            // A single character gets a fetched prefix so it can be compared against the same
            // entries as two-character input. Input of three or more characters isn't shortened,
            // so it only produces words if it equals one of the ladder's strings.
            if (num.Length == 1) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708607658) + num;
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294123058))
                numInPersian = "";
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224890870))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230291719);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486667791 ^ 1486738961))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053763835);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1092018282 ^ -1092089336))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1307812228)) ^ 1307724846);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172144834))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740822698);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1855723183 ^ 1855783057))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904338819);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740776358))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046882779);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421821032))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456042160);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-790874530 ^ -790814064))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1243181290 ^ -1243127092);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1372560330)) ^ 1372539806))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1514057073)) ^ 1514094741);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786697648))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695860420);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1559242770 ^ 589829747 ^ -2144891145))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892810364);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-318324746 ^ -318312286))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1542203987 << 1 ^ -1210467676);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1748277752 >> 2 ^ 437086550))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2009665276 + -1998149757) ^ 287078037);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788993073))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1748277752 >> 2 ^ 437045342);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1041906418 ^ 1041921278))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72154158);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161823018))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397300929);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917786757))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1514057073)) ^ 1514095393);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360938962))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72154178);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284951182))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -15169048);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(265101464 + 117109531) ^ 382273421))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(473446937 ^ 473551983);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720225062))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1243181290 ^ -1243127404);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826682704))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-234761842 ^ -234864874);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(506013819)) ^ -505953821))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 787020434);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161823658))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-318324746 ^ -318287566);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532659382))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971922435);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201158856))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834990603);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-362984229 ^ -363046875))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720219428);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -15175282))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629526840);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834960747))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -255090756);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2042562541 ^ -2042560551))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904338287);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360938786))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1041906418 ^ 1042011560);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865154055))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917837615);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1486923897))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788903025);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1721959591))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241484858);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-857573120)) ^ 857510190))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421824032);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1211625749 ^ 1211557179))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1041906418 ^ 1042011464);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2078388615 ^ 2078320001))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735514793);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1721959671))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(265101464 + 117109531) ^ 382336083);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269998774))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013893572);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110337221))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711868268);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1707417805 ^ -1707357307))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110379707);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(237543304 << 2 ^ 950233662))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1348795338 ^ 1348799470);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(343455032 << 3 ^ -1547387658))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486667791 ^ 1486696503);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2146980674))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161865076);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053704255))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807761260);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272241118))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1723319605 >> 6 ^ -26947439);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1919101810)) ^ -1919041072))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1211625749 ^ 1211498907);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49716939))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394169926);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-744938810 ^ -744999848))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224916738);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197471050))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865194031);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1383761204 ^ -1383830294))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532633844);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-744938810 ^ -744998920))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740817900);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1762964108))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(403159576 ^ 403065620);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360938602))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-280787028 ^ -280856952);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629511778))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1486901143);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272240822))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834984359);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2042562541 ^ -2042499891))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-857573120)) ^ 857503346);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(15396186 + -1059967766) ^ -1044640542))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611251295);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -15174914))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(392542568 << 1 ^ 785023862);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-450156614)) ^ 450219632))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1605875128 + 1993359360) ^ -695860218);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74919087))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394170154);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1211625749 ^ 1211557035))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711868086);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327395166))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807761152);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 786956314))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655468790);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269998102))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695853876);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197423330))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711867736);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394160916))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1739621113 ^ 1739681983);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161824450))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167483428);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786782054))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854369986);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1673980669))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72147100);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834960531))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~446614902 ^ -446644195);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1709568746 ^ -1709500080))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2147005760);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1546281395 ^ -1546351797))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655468598);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49717195))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046886095);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456048606))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711867794);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224891038))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(560122816 ^ 560150738);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72091180))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098582374);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917786117))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162645694);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786781318))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135258346);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053704447))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1629600689 ^ -1629505735);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053704455))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854370104);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2078388615 ^ 2078319697))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167483876);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2062102009 << 4 ^ -1366045978))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892802620);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -15174930))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1722016405);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(343455032 << 3 ^ -1547387682))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135258204);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1033381340 ^ -1033449902))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(985509143 ^ 985422101);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1893274966 ^ 1893204032))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360963302);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272241342))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2088585626 ^ 2088549806);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1542203987 << 1 ^ -1210497200))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269957646);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1673980221))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399499569);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2146980274))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294082612);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854343894))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695854508);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1396983271 ^ -1397051433))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1486899791);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63507946))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827300124);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394161004))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-744938810 ^ -744958462);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456048494))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327370114);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241478528))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1349518857)) ^ -1349645031);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1348795338 ^ 1348857268))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-863379378 ^ -863496886);
            else if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826682872))
                numInPersian = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-450156614)) ^ 450178396);
            return numInPersian;
        }

        /// <summary>
        /// Turns a group into words as HundredsToWords(first character), then a separator, then
        /// TwoDigitsToWords(characters 1 and 2). Inputs of length 1 and 2 are padded at the front
        /// with fetched prefixes so that the fixed Substring positions below exist. For longer
        /// input, only the first three characters are read.
        /// </summary>
        public static string ThreeDigitsToWords(string num)
        {
            if (num.Length == 0) return "";
            if (num.Length == 1) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1673980421) + num;
            if (num.Length == 2) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470298850) + num;
            // Returns "" at once for a group equal to this fetched value, without calling either
            // helper.
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807759906)) return "";
            string separator = "";
            // The separator is added only when the last two characters differ from one fetched
            // value and the first character differs from another. If either comparison finds them
            // equal, the two word parts are joined with nothing between them.
            if (num.Substring(1, 2) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397512822) && num.Substring(0, 1) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(473446937 ^ 473445199))
                separator = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-863379378 ^ -863388350);
            return HundredsToWords(num.Substring(0, 1)) + separator + TwoDigitsToWords(num.Substring(1, 2));
        }

        /// <summary>
        /// Spells a string in five three-character groups, working from the front. Short input is
        /// padded at the front with a fetched prefix chosen by its length. The slices below read
        /// positions 0 through 14, so a padded text shorter than fifteen makes Substring throw
        /// ArgumentOutOfRangeException. In text longer than fifteen, the characters past position
        /// 14 are never read.
        /// </summary>
        public static string NumberToWords(string num)
        {
            string Result = "";
            // Empty input returns a fetched value rather than an empty string, and null throws
            // NullReferenceException on Length.
            if (num.Length == 0)
                return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-891324247 ^ -891384431);
            if (num.Length == 1) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224915700) + num;
            if (num.Length == 2) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013890904) + num;
            if (num.Length == 3) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574768890) + num;
            if (num.Length == 4) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695854222) + num;
            if (num.Length == 5) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1383761204 ^ -1383821456) + num;
            if (num.Length == 6) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~446614902 ^ -446642339) + num;
            if (num.Length == 7) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098583974) + num;
            if (num.Length == 8) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392222665) + num;
            if (num.Length == 9) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -15167088) + num;
            if (num.Length == 10) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470405016) + num;
            if (num.Length == 11) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720217094) + num;
            if (num.Length == 12) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421829800) + num;
            if (num.Length == 13) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-863379378 ^ -863439304) + num;
            if (num.Length == 14) num = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2005886188 ^ -2005888446) + num;
            // If the whole padded text equals this fetched value, the method returns a fixed
            // result before any group is read.
            if (num == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2042562541 ^ -2042556887)) return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201167410);

            // First group (positions 0 to 2): its words, then a fetched suffix. A fetched joiner
            // follows only if the remaining twelve characters differ from one value and the next
            // group differs from another.
            if (num.Substring(0, 3) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1709568746 ^ -1709443016))
            {
                Result += ThreeDigitsToWords(num.Substring(0, 3)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-280787028 ^ -280858166);
                if (num.Substring(3, 12) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2124971962 - 1142108187) ^ 1027974573) && num.Substring(3, 3) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1723319605 >> 6 ^ -26946107))
                    Result += UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788988419);
            }
            // Second group (positions 3 to 5) follows the same pattern, with its joiner decided by
            // the last nine characters. If this group compares equal but the first group doesn't,
            // the else branch appends a fetched text instead.
            if (num.Substring(3, 3) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(2031410901 - 1723467362) ^ 307965277))
            {
                Result += ThreeDigitsToWords(num.Substring(3, 3)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230297313);
                if (num.Substring(6, 9) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~1352715200 ^ -1352744469))
                    Result += UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740859412);
            }
            else if (num.Substring(0, 3) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(403159576 ^ 403066678))
                Result += UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928607411);
            // Third group (positions 6 to 8), with its joiner decided by the last six characters.
            if (num.Substring(6, 3) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392222489))
            {
                Result += ThreeDigitsToWords(num.Substring(6, 3)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172136240);
                if (num.Substring(9, 6) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807760672))
                    Result += UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1033381340 ^ -1033402584);
            }
            // Fourth group (positions 9 to 11), with its joiner decided by the last group alone.
            if (num.Substring(9, 3) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611250429))
            {
                Result += ThreeDigitsToWords(num.Substring(9, 3)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786805846);
                if (num.Substring(12, 3) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-857573120)) ^ 857502254))
                    Result += UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098557252);
            }
            // The last group (positions 12 to 14) gets only its words, with no suffix or joiner.
            if (num.Substring(12, 3) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(985509143 ^ 985421881))
                           Result += ThreeDigitsToWords(num.Substring(12, 3));
            // If the assembled text ends with this fetched string, its last three characters are
            // cut off. The cut counts characters, whatever the length of the matched string.
            if (Result.EndsWith(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928565039)))
                return Result.Substring(0, Result.Length - 3);
            return Result;
        }

        /// <summary>
        /// Spells an amount according to DisplayData.FormatMoney. A value of zero or above rounds
        /// the amount to a multiple of 10^FormatMoney. A value below zero keeps -FormatMoney
        /// decimal places and spells the fraction separately. A negative amount is spelled as its
        /// absolute value after a fetched prefix.
        /// </summary>
        public static string MoneyToWords(double money)
        {
            // For FormatMoney of zero or above, the amount is first rounded to a whole number.
            // Math.Round(double) rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
            if (ValdaLor.Code.Utils.DisplayData.FormatMoney >= 0)
                money = (long)System.Math.Round(money);
            
            long ararVar;
            string foo = "";

            // FormatMoney is read once into NewMony, and the fraction loop below changes only this
            // copy, never the setting.
            int NewMony = ValdaLor.Code.Utils.DisplayData.FormatMoney;

            // The sign is removed before either branch, so Floor and the fraction step below
            // always work on a non-negative value.
            if (money < 0)
            {
                money = money * -1;
                foo = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210484815);
            }
            if (NewMony < 0)
            {
                // The whole part comes from Floor. The fraction is scaled by 10^(-NewMony) and
                // rounded: with FormatMoney -2 and 12.50, ararVar is 12 and payanVar is round(0.5
                // × 100) = 50.
                ararVar = (long)System.Math.Floor(money);
                long payanVar = (long)System.Math.Round((money - System.Math.Floor(money)) * System.Math.Pow(10.0, NewMony * -1.0));
                // Trailing zeros are dropped so the fraction is spelled from its significant
                // digits, and 50 becomes 5. The != 0 guard stops the loop at zero, where 0 % 10 ==
                // 0 would otherwise repeat forever.
                while (payanVar % 10 == 0 && payanVar != 0)
                {
                    payanVar = payanVar / 10;
                    NewMony++;
                }
                foo = foo + NumberToWords(ararVar.ToString());
                // A zero fraction adds nothing, so 12.00 is spelled as the whole part alone.
                if (payanVar > 0)
                {
                    foo = foo + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269956918) + NumberToWords(payanVar.ToString());
                    // The number of digits left after trimming picks the fetched unit word, so the
                    // 5 from the example has one digit and takes case 1. Six or more digits fall
                    // to the default and add no unit word.
                    switch (payanVar.ToString().Length)
                    {
                        case 1:
                            foo = foo + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1707417805 ^ -1707399499);
                            break;
                        case 2:
                            foo = foo + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574769902);
                            break;
                        case 3:
                            foo = foo + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1349518857)) ^ -1349648279);
                            break;
                        case 4:
                            foo = foo + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399498489);
                            break;
                        case 5:
                            foo = foo + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294086016);
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // Rounds to the nearest multiple of 10^NewMony. With money 12345 and FormatMoney
                // 3, round(12.345) is 12, and 12 × 1000 = 12000. With FormatMoney 0, the value
                // already rounded above is kept.
                long l = (long)(System.Math.Round(money / System.Math.Pow(10, NewMony), 0) * System.Math.Pow(10.0, NewMony));
                foo = foo + NumberToWords(l.ToString());
            }
            return foo;
        }
        /// <summary>
        /// Counts the days from the first of the month to the first of the next, so leap years come
        /// from PersianCalendar: months 1 to 6 give 31, and month 12 gives 29 or 30. For month 12,
        /// the next month is month 1 of year + 1. An invalid month or year throws
        /// ArgumentOutOfRangeException from the first DateTime constructor.
        /// </summary>
        public static int GetPersianMonthDays(int year, int month)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            DateTime first = new DateTime(year, month, 1, pc);
            return (int)((month >= 12 ? new DateTime(year + 1, 1, 1, pc) : new DateTime(year, month + 1, 1, pc)).Subtract(first).TotalDays);
        }

        /// <summary>
        /// Gives the same value as GetPersianMonthFirstDay, reached through
        /// PersianCalendar.ToDateTime with an explicit midnight time.
        /// </summary>
        public static DateTime GetPersianMonthStart(int year, int month)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return pc.ToDateTime(year, month, 1, 0, 0, 0, 0);
        }
        
        /// <summary>
        /// Gives the first and last day of a Solar Hijri month, both at midnight. end is one day
        /// before the next month's first day, so it holds midnight at the start of the last day,
        /// and later times on that day fall after end.
        /// </summary>
        public static void GetPersianMonthRange(int year, int month, out DateTime? start, out DateTime? end)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            start = new DateTime(year, month, 1, pc);
            end = new DateTime?(month >= 12 ? new DateTime(year + 1, 1, 1, pc) : new DateTime(year, month + 1, 1, pc));
            end = end.Value.AddDays(-1);
        }

        /// <summary>
        /// Returns true only when BillNo exactly matches one of four fetched strings, with case
        /// counting. Null or any other text gives false.
        /// </summary>
        public static bool IsSpecialBillNo(string BillNo)
        {
            if (BillNo == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892686554) || BillNo == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053760643) || BillNo == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~1352715200 ^ -1352741409) || BillNo == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827302976))
                return true;
            return false;
        }
        /// <summary>
        /// Lowercases with the current culture, then swaps the Arabic yeh and kaf for the Persian
        /// yeh and keheh, so text written with either form compares equal afterwards. Null throws
        /// NullReferenceException.
        /// </summary>
        public static string NormalizePersian(string persianString)
        {
            return persianString.ToLower().Replace('ي', 'ی').Replace('ك', 'ک');
        }
        // A date as an Access SQL literal.
        public static string ToSqlDate(DateTime date)
        {
            // InvariantCulture keeps the '/' literal; in a custom format, '/' is otherwise
            // replaced by the current culture's date separator. The time of day is dropped.
            return "#" + date.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "#";
        }
        /// <summary>
        /// Writes the month, day and year in that order, using fetched formats and separators.
        /// ParseGregorianDate reads its parts in the same month, day, year order.
        /// </summary>
        public static string ToGregorianDateString(DateTime date)
        {
            return date.Month.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2042562541 ^ -2042499483)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269957578) + date.Day.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74919711)) +UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629520790) +date.Year.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834984659));
        }
        /// <summary>
        /// Splits on '/' and builds a DateTime with part 2 as the year, part 0 as the month and
        /// part 1 as the day. Any failure is caught and a fixed fallback date is returned, whether
        /// from null, too few parts, non-digits or an impossible date. A caller can't tell a parse
        /// failure from input that names that fallback date.
        /// </summary>
        public static DateTime ParseGregorianDate(string Str_Time)
        {
            try
            {
                char[] persian4 = { '/' };
                string[] emd5 = Str_Time.Split(persian4);
                return new DateTime(int.Parse(emd5[2]), int.Parse(emd5[0]), int.Parse(emd5[1]));
            }
            catch
            {
                char[] persian4 = { '/' };
                string[] emd5 = Str_Time.Split(persian4);
                DateTime fallback = new DateTime(2017, 1, 1);
                return fallback;
            }
        }
        /// <summary>
        /// DateTime values outside PersianCalendar's supported range make GetYear throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static int GetPersianYear(DateTime date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return pc.GetYear(date);
        }
        public static int GetPersianMonth(DateTime date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return pc.GetMonth(date);
        }
        
        /// <summary>
        /// Parses the year digits followed by the formatted month digits as one int.
        /// MonthPeriodTitle and MonthPeriodName take such a number apart with /100 and %100, which
        /// matches this layout when the month is formatted to two digits.
        /// </summary>
        public static int GetPersianYearMonth(DateTime date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string year = pc.GetYear(date).ToString();
            string month = pc.GetMonth(date).ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63508434));
            return int.Parse(year + month);
        }

        /// <summary>
        /// Appends one fetched value to the year, chosen by which of four branches the formatted
        /// month falls into; each branch tests three fetched month strings. A month that matches no
        /// branch leaves day empty, and the result is then the year alone. SeasonPeriodTitle and
        /// SeasonPeriodName split such a number with /10 and %10.
        /// </summary>
        public static int GetPersianYearSeason(DateTime date)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            string year = pc.GetYear(date).ToString();
            string month = pc.GetMonth(date).ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224890830));
            string day = "";
            if (month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1748277752 >> 2 ^ 437006384) || month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865154815) || month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269999070))
                day = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740849092);
            else if (month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574793274) || month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735467867) || month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053704167))
                day = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28854884);
            else if (month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1707417805 ^ -1707356963) || month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788904897) || month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394243766))
                day = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2042562541 ^ -2042564033);
            else if (month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41799472) || month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 787045206) || month == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360993708))
                day = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2009665276 + -1998149757) ^ 287150603);
            return int.Parse(year + day);
        }
        /// <summary>
        /// Gives the last day of the month at midnight, computed the same way as in
        /// GetPersianMonthRange.
        /// </summary>
        public static DateTime GetPersianMonthEnd(int year, int month)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            DateTime end;
            end = (month >= 12 ? new DateTime(year + 1, 1, 1, pc) : new DateTime(year, month + 1, 1, pc));
            end = end.AddDays(-1.0);
            return end;
        }

        public static DateTime GetPersianMonthFirstDay(int year, int month)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return new DateTime(year, month, 1, pc);
        }

        /// <summary>
        /// Lunar month names in calendar order. GetLongQamariDate indexes this array with
        /// HijriCalendar's 1-based month minus one.
        /// </summary>
        private static readonly string[] QamariMonths = { "محرم", "صفر", "ربیع‌الاول", "ربیع‌الثانی", "جمادی‌الاول", "جمادی‌الثانی", "رجب", "شعبان", "رمضان", "شوال", "ذی‌القعده", "ذی‌الحجه" };
        /// <summary>
        /// Weekday names in Sunday-first order, the same order as the DayOfWeek enum (Sunday = 0),
        /// so the enum value can index the array directly.
        /// </summary>
        private static readonly string[] QamariDays = { "الأحد", "الإثنين", "الثلاثاء", "الأربعاء", "الخميس", "الجمعة", "السبت" };

        // The day of the week in Arabic, as it goes with the lunar Hijri date.
        public static string GetQamariDay(DateTime date)
        {
            // A Wednesday gives index 3, which is the array's fourth entry.
            return QamariDays[(int)date.DayOfWeek];
        }

        // The lunar Hijri date: day, month name, year.
        public static string GetLongQamariDate(DateTime date)
        {
            System.Globalization.HijriCalendar hc = new System.Globalization.HijriCalendar();
            // HijriCalendar is arithmetic, so its results can differ by a day from observed lunar
            // dates. Dates before its supported range throw ArgumentOutOfRangeException. The day
            // and year stay in ASCII digits.
            return hc.GetDayOfMonth(date) + " " + QamariMonths[hc.GetMonth(date) - 1] + " " + hc.GetYear(date);
        }

        /// <summary>
        /// شرح مبلغ یک سند برای رسید چاپی: مبلغ، و حساب و وزن و عیار آن اگر داشته باشد
        /// </summary>
        public static string Conversion(string bank, string amount, string weight, string karat, ValdaLor.Code.PrintTypes type)
        {
            double value;
            // double.TryParse uses the current culture, so if it doesn't recognize a decimal or
            // group separator, the amount stays as its original text instead of going through
            // ValdaLor.Code.Utils.ToNumberString.
            string text = double.TryParse(amount, out value) ? ValdaLor.Code.Utils.ToNumberString(value, true) : amount;
            // Weight, karat and bank are appended in that order, and null or empty ones are
            // skipped. The thermal print type joins them with a space, and every other type uses "
            // - ".
            foreach (string part in new[] { weight, karat, bank })
                if (!string.IsNullOrEmpty(part))
                    text += (type == ValdaLor.Code.PrintTypes.Thermal ? " " : " - ") + part;
            // Every digit in the text follows DisplayData.NumberLanguage, including those inside
            // weight, karat and bank.
            return LocalizeDigits(text);
        }
    }
}
