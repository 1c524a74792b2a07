/*
 * Turns digit strings and a ten-character date string into text by matching fixed slices of the
 * input against entries from ProtectedStrings.StringTable and joining the entries those matches
 * select. DateToText splits a date, sends the day and year to ConvertNumber and the month to
 * MonthToText. ConvertNumber pads a number, cuts it into five three-character groups and passes
 * each non-empty group to ThreeDigitsToText. ThreeDigitsToText sends a group's first character to
 * HundredsToText and its last two to TensToText. The class has no fields, so calls share no state
 * and can run in any order. Input that matches no table entry gives an empty piece, while the
 * Substring and int.Parse calls throw on input that is too short or not numeric.
 */
using System;

namespace GalsaVia.Tools
{
    /// <summary>
    /// A stateless converter whose public methods form a chain of lookups, each building text only
    /// from table entries and from the results of the methods below it.
    /// </summary>
    internal class NumberToText
    {
        /// <summary>
        /// Maps a single-character string to text by testing it against ten table entries in order
        /// and returning the entry paired with the first equal one. ThreeDigitsToText calls it with
        /// character 0 of a padded group. The comparison is ordinal string equality, so case or
        /// surrounding spaces make a value match nothing.
        /// </summary>
        public string HundredsToText(string digit)
        {
            // Starts empty so that a value matching none of the ten keys falls through and returns
            // "" instead of throwing.
            string result = "";
            // The first key is mapped explicitly to "", so it gives the same result as a value
            // that matches no key at all; ThreeDigitsToText depends on this when a group has no
            // hundreds part.
            if (digit == ProtectedStrings.StringTable.Get(-712411007 ^ -712412713))
            {
                result = "";
            }
            else if (digit == ProtectedStrings.StringTable.Get(1348795338 ^ 1348792598))
            {
                result = ProtectedStrings.StringTable.Get(~1352715200 ^ -1352738531);
            }
            else if (digit == ProtectedStrings.StringTable.Get(711970666 ^ 711968222))
            {
                result = ProtectedStrings.StringTable.Get(1802371010 ^ 1802244844);
            }
            else if (digit == ProtectedStrings.StringTable.Get(28852432 ^ 28855036))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(496197077 - 1071059285) ^ -574774852);
            }
            else if (digit == ProtectedStrings.StringTable.Get(1739621113 ^ 1739622517))
            {
                result = ProtectedStrings.StringTable.Get(1348795338 ^ 1348802178);
            }
            else if (digit == ProtectedStrings.StringTable.Get(unchecked(-1952996034 - 601124902) ^ 1740847610))
            {
                result = ProtectedStrings.StringTable.Get(1113703781 ^ 1113598013);
            }
            else if (digit == ProtectedStrings.StringTable.Get(~-2131818064 ^ 2131819167))
            {
                result = ProtectedStrings.StringTable.Get(711970666 ^ 711860748);
            }
            else if (digit == ProtectedStrings.StringTable.Get(unchecked(-2009665276 + -1998149757) ^ 287151161))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-(-857573120)) ^ 857500274);
            }
            else if (digit == ProtectedStrings.StringTable.Get(-539482123 << 4 ^ -41782326))
            {
                result = ProtectedStrings.StringTable.Get(397392513 ^ 397301505);
            }
            else if (digit == ProtectedStrings.StringTable.Get(1041906418 ^ 1041905246))
            {
                result = ProtectedStrings.StringTable.Get(-790874530 ^ -790766640);
            }
            // Holds either the entry from the single matching branch or the initial empty string;
            // at most one branch runs because the tests are chained with else-if.
            return result;
        }

        /// <summary>
        /// Maps a one- or two-character string to text by padding a one-character value and then
        /// comparing it against 100 table entries in order, returning the entry paired with the
        /// first equal key. ThreeDigitsToText passes it characters 1 and 2 of a group. Anything
        /// that matches no key returns "".
        /// </summary>
        public string TensToText(string digits)
        {
            // Empty start value is the result for any input that passes the length checks but
            // equals none of the 100 keys.
            string result = "";
            // An empty string returns at once, before padding, so it is never compared in padded
            // form. A null argument throws NullReferenceException here because Length is read
            // before any comparison.
            if (digits.Length == 0)
            {
                return "";
            }
            // Only a one-character input is padded, by prefixing one table entry; an input of two
            // or more characters is compared exactly as given, so a longer string simply matches
            // nothing and yields "".
            if (digits.Length == 1)
            {
                digits = ProtectedStrings.StringTable.Get(unchecked(-(506013819)) ^ -506011949) + digits;
            }
            // The first key yields "", the same as no match, so this key contributes no words when
            // ThreeDigitsToText joins the hundreds and tens texts.
            if (digits == ProtectedStrings.StringTable.Get(1827379120 ^ 1827307974))
            {
                result = "";
            }
            else if (digits == ProtectedStrings.StringTable.Get(1542203987 << 1 ^ -1210498328))
            {
                result = ProtectedStrings.StringTable.Get(343455032 << 3 ^ -1547418534);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1708605948 ^ 1708546018))
            {
                result = ProtectedStrings.StringTable.Get(-491027788 << 6 ^ -1360969566);
            }
            else if (digits == ProtectedStrings.StringTable.Get(394231522 ^ 394161020))
            {
                result = ProtectedStrings.StringTable.Get(1720293416 ^ 1720219010);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1113703781 ^ 1113640995))
            {
                result = ProtectedStrings.StringTable.Get(1230319261 ^ 1230291759);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1119706080 ^ 1119636958))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(496197077 - 1071059285) ^ -574774978);
            }
            else if (digits == ProtectedStrings.StringTable.Get(201090158 ^ 201159376))
            {
                result = ProtectedStrings.StringTable.Get(-1092018282 ^ -1092029858);
            }
            else if (digits == ProtectedStrings.StringTable.Get(237543304 << 2 ^ 950234574))
            {
                result = ProtectedStrings.StringTable.Get(-1224953788 ^ -1224909420);
            }
            else if (digits == ProtectedStrings.StringTable.Get(2139167306 ^ 2139098756))
            {
                result = ProtectedStrings.StringTable.Get(-391236510 ^ 1805719359 ^ -2096181625);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(777911761 - -9115243) ^ 787072104))
            {
                result = ProtectedStrings.StringTable.Get(1827379120 ^ 1827306068);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-891324247 ^ -891341015))
            {
                result = ProtectedStrings.StringTable.Get(-1046987795 ^ -1046882815);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1707417805 ^ -1707437991))
            {
                result = ProtectedStrings.StringTable.Get(1145782423 >> 6 ^ 17875190);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(626136583 - -1291581500) ^ 1917731095))
            {
                result = ProtectedStrings.StringTable.Get(1629582364 ^ 1629526558);
            }
            else if (digits == ProtectedStrings.StringTable.Get(2078388615 ^ 2078408367))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(1060743752 + 1275199655) ^ -1959115523);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1399545687 ^ 1399525481))
            {
                result = ProtectedStrings.StringTable.Get(-2082832922 << 1 ^ 129308140);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(1349518857)) ^ -1349535749))
            {
                result = ProtectedStrings.StringTable.Get(649337657 ^ 649458953);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-863379378 ^ -863439784))
            {
                result = ProtectedStrings.StringTable.Get(-1823935087 << 2 ^ 1294088196);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1855723183 ^ 1855783529))
            {
                result = ProtectedStrings.StringTable.Get(1145782423 >> 6 ^ 17875794);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(15396186 + -1059967766) ^ -1044639894))
            {
                result = ProtectedStrings.StringTable.Get(1113703781 ^ 1113598777);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(865083617)) ^ -865154319))
            {
                result = ProtectedStrings.StringTable.Get(-1735406949 ^ -1735514893);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-491027788 << 6 ^ -1360938690))
            {
                result = ProtectedStrings.StringTable.Get(882741384 ^ 1741962116 ^ 1397245306);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1542203987 << 1 ^ -1210498648))
            {
                result = ProtectedStrings.StringTable.Get(-826751258 ^ -826726300);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1046987795 ^ -1046925381))
            {
                result = ProtectedStrings.StringTable.Get(-712411007 ^ -712468967);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1092018282 ^ -1092089360))
            {
                result = ProtectedStrings.StringTable.Get(-790874530 ^ -790767376);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(15396186 + -1059967766) ^ -1044640558))
            {
                result = ProtectedStrings.StringTable.Get(-1310327410 << 3 ^ -1892810060);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(-1372560330)) ^ 1372491604))
            {
                result = ProtectedStrings.StringTable.Get(2078388615 ^ 2078302041);
            }
            else if (digits == ProtectedStrings.StringTable.Get(2139167306 ^ 2139098860))
            {
                result = ProtectedStrings.StringTable.Get(-493196704 << 5 ^ 1397531382);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(1060743752 + 1275199655) ^ -1959084527))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-1379972000 + -1240944621) ^ 1673925503);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-1379972000 + -1240944621) ^ 1673980541))
            {
                result = ProtectedStrings.StringTable.Get(882741384 ^ 1741962116 ^ 1397244968);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(626136583 - -1291581500) ^ 1917787093))
            {
                result = ProtectedStrings.StringTable.Get(1748277752 >> 2 ^ 437045570);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(-1372560330)) ^ 1372560384))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-(-1763026074)) ^ 1762937800);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-826751258 ^ -826682568))
            {
                result = ProtectedStrings.StringTable.Get(-826751258 ^ -826725956);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(506013819)) ^ -505953437))
            {
                result = ProtectedStrings.StringTable.Get(~-2131818064 ^ 2131826979);
            }
            else if (digits == ProtectedStrings.StringTable.Get(~197485911 ^ -197424122))
            {
                result = ProtectedStrings.StringTable.Get(2139167306 ^ 2139157812);
            }
            else if (digits == ProtectedStrings.StringTable.Get(~269930051 ^ -269999038))
            {
                result = ProtectedStrings.StringTable.Get(1893274966 ^ 1893268166);
            }
            else if (digits == ProtectedStrings.StringTable.Get(649337657 ^ 649399575))
            {
                result = ProtectedStrings.StringTable.Get(1330756942 << 6 ^ -730940378);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-318324746 ^ -318264360))
            {
                result = ProtectedStrings.StringTable.Get(-167406208 ^ -167478726);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1033381340 ^ -1033449950))
            {
                result = ProtectedStrings.StringTable.Get(-539482123 << 4 ^ -41709412);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-1952996034 - 601124902) ^ 1740775606))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-1355624293 + 1888212877) ^ 532629448);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(161754432)) ^ -161823178))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-1952996034 - 601124902) ^ 1740823276);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(470301112)) ^ -470364122))
            {
                result = ProtectedStrings.StringTable.Get(-1342649540 << 5 ^ -15165562);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-86966822 << 3 ^ -695797146))
            {
                result = ProtectedStrings.StringTable.Get(-318324746 ^ -318287898);
            }
            else if (digits == ProtectedStrings.StringTable.Get(40916523 << 3 ^ 327394630))
            {
                result = ProtectedStrings.StringTable.Get(-1098578512 ^ -1098582636);
            }
            else if (digits == ProtectedStrings.StringTable.Get(711970666 ^ 711907932))
            {
                result = ProtectedStrings.StringTable.Get(-304486143 ^ -304604871);
            }
            else if (digits == ProtectedStrings.StringTable.Get(40916523 << 3 ^ 327394806))
            {
                result = ProtectedStrings.StringTable.Get(-1224953788 ^ -1224916984);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-491027788 << 6 ^ -1360938906))
            {
                result = ProtectedStrings.StringTable.Get(421882246 ^ 421829090);
            }
            else if (digits == ProtectedStrings.StringTable.Get(2062102009 << 4 ^ -1366046090))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-945518101 + 1217821261) ^ 272299074);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-2009665276 + -1998149757) ^ 287083993))
            {
                result = ProtectedStrings.StringTable.Get(1655537906 ^ 1655468156);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1707417805 ^ -1707357515))
            {
                result = ProtectedStrings.StringTable.Get(2088585626 ^ 2088548670);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(-1307812228)) ^ 1307752218))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-2009665276 + -1998149757) ^ 287074365);
            }
            else if (digits == ProtectedStrings.StringTable.Get(611255763 ^ 611273677))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-(161754432)) ^ -161865202);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1709568746 ^ -1709499600))
            {
                result = ProtectedStrings.StringTable.Get(-863379378 ^ -863498094);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(1667085288 - -443183811) ^ 2110337941))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-(470301112)) ^ -470403396);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1546281395 ^ -1546352549))
            {
                result = ProtectedStrings.StringTable.Get(1211625749 ^ 1211498521);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-579940827 ^ -579872077))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-2124971962 - 1142108187) ^ 1027973391);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-1379972000 + -1240944621) ^ 1673979917))
            {
                result = ProtectedStrings.StringTable.Get(-1559242770 ^ 589829747 ^ -2144980771);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(1605875128 + 1993359360) ^ -695803594))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-1379972000 + -1240944621) ^ 1673923881);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-854414516 ^ -854343790))
            {
                result = ProtectedStrings.StringTable.Get(-234761842 ^ -234872580);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1293007837 << 4 ^ 786781334))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-(470301112)) ^ -470403132);
            }
            else if (digits == ProtectedStrings.StringTable.Get(~-2131818064 ^ 2131878705))
            {
                result = ProtectedStrings.StringTable.Get(-1342649540 << 5 ^ -15165914);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1224953788 ^ -1224890766))
            {
                result = ProtectedStrings.StringTable.Get(-1629600689 ^ -1629506063);
            }
            else if (digits == ProtectedStrings.StringTable.Get(~2053644120 ^ -2053704351))
            {
                result = ProtectedStrings.StringTable.Get(1802371010 ^ 1802243594);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-2124971962 - 1142108187) ^ 1027949973))
            {
                result = ProtectedStrings.StringTable.Get(1338190274 << 6 ^ -255098532);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1348795338 ^ 1348857292))
            {
                result = ProtectedStrings.StringTable.Get(1708605948 ^ 1708568588);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1230319261 ^ 1230256827))
            {
                result = ProtectedStrings.StringTable.Get(403159576 ^ 403064860);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(265101464 + 117109531) ^ 382272997))
            {
                result = ProtectedStrings.StringTable.Get(-796439750 >> 4 ^ -49707345);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1904216637 ^ -1904287627))
            {
                result = ProtectedStrings.StringTable.Get(40916523 << 3 ^ 327369578);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(-1372560330)) ^ 1372491324))
            {
                result = ProtectedStrings.StringTable.Get(467810303 << 5 ^ 2085031334);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(-2064263428)) ^ 2064333562))
            {
                result = ProtectedStrings.StringTable.Get(2017714843 ^ 2017595591);
            }
            else if (digits == ProtectedStrings.StringTable.Get(985509143 ^ 985446465))
            {
                result = ProtectedStrings.StringTable.Get(1330756942 << 6 ^ -730947086);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1823935087 << 2 ^ 1294123210))
            {
                result = ProtectedStrings.StringTable.Get(421882246 ^ 421829376);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-945518101 + 1217821261) ^ 272240726))
            {
                result = ProtectedStrings.StringTable.Get(2139167306 ^ 2139154654);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(-1763026074)) ^ 1762963676))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-(161754432)) ^ -161865620);
            }
            else if (digits == ProtectedStrings.StringTable.Get(467810303 << 5 ^ 2085087974))
            {
                result = ProtectedStrings.StringTable.Get(1348795338 ^ 1348798734);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(265101464 + 117109531) ^ 382273333))
            {
                result = ProtectedStrings.StringTable.Get(-1707417805 ^ -1707397649);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1046987795 ^ -1046925485))
            {
                result = ProtectedStrings.StringTable.Get(-1092018282 ^ -1092031122);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1546281395 ^ -1546351765))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-(-1514057073)) ^ 1514102371);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1293007837 << 4 ^ 786781702))
            {
                result = ProtectedStrings.StringTable.Get(-86966822 << 3 ^ -695853574);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1629600689 ^ -1629531639))
            {
                result = ProtectedStrings.StringTable.Get(1486667791 ^ 1486697291);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1629600689 ^ -1629531399))
            {
                result = ProtectedStrings.StringTable.Get(-863379378 ^ -863497456);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-1707417805 ^ -1707357547))
            {
                result = ProtectedStrings.StringTable.Get(-1031124722 ^ -1031030152);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-891324247 ^ -891392777))
            {
                result = ProtectedStrings.StringTable.Get(1230319261 ^ 1230298393);
            }
            else if (digits == ProtectedStrings.StringTable.Get(28852432 ^ 28923142))
            {
                result = ProtectedStrings.StringTable.Get(-493196704 << 5 ^ 1397538716);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(777911761 - -9115243) ^ 786956618))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-1952996034 - 601124902) ^ 1740818092);
            }
            else if (digits == ProtectedStrings.StringTable.Get(unchecked(-(-1763026074)) ^ 1762963956))
            {
                result = ProtectedStrings.StringTable.Get(1802371010 ^ 1802243086);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-539482123 << 4 ^ -41719218))
            {
                result = ProtectedStrings.StringTable.Get(2062102009 << 4 ^ -1366086536);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-167406208 ^ -167476746))
            {
                result = ProtectedStrings.StringTable.Get(250288040 ^ 250274730);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1893274966 ^ 1893204032))
            {
                result = ProtectedStrings.StringTable.Get(-1243181290 ^ -1243120884);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1748277752 >> 2 ^ 437006584))
            {
                result = ProtectedStrings.StringTable.Get(-1310327410 << 3 ^ -1892804540);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1655537906 ^ 1655476996))
            {
                result = ProtectedStrings.StringTable.Get(1739621113 ^ 1739683511);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1486667791 ^ 1486738753))
            {
                result = ProtectedStrings.StringTable.Get(1145782423 >> 6 ^ 17881444);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-102883049 ^ -102811831))
            {
                result = ProtectedStrings.StringTable.Get(-491027788 << 6 ^ -1360963216);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1802371010 ^ 1802300324))
            {
                result = ProtectedStrings.StringTable.Get(-1291159235 ^ 800444918 ^ -1665246129);
            }
            else if (digits == ProtectedStrings.StringTable.Get(473446937 ^ 473509847))
            {
                result = ProtectedStrings.StringTable.Get(1542203987 << 1 ^ -1210474434);
            }
            else if (digits == ProtectedStrings.StringTable.Get(611255763 ^ 611193245))
            {
                result = ProtectedStrings.StringTable.Get(-280787028 ^ -280857856);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-86966822 << 3 ^ -695796898))
            {
                result = ProtectedStrings.StringTable.Get(-1904216637 ^ -1904344825);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-796439750 >> 4 ^ -49717059))
            {
                result = ProtectedStrings.StringTable.Get(-491027788 << 6 ^ -1360963110);
            }
            else if (digits == ProtectedStrings.StringTable.Get(2078388615 ^ 2078319953))
            {
                result = ProtectedStrings.StringTable.Get(-1243181290 ^ -1243120648);
            }
            else if (digits == ProtectedStrings.StringTable.Get(-712411007 ^ -712478977))
            {
                result = ProtectedStrings.StringTable.Get(unchecked(-(-450156614)) ^ 450178370);
            }
            else if (digits == ProtectedStrings.StringTable.Get(1113703781 ^ 1113641355))
            {
                result = ProtectedStrings.StringTable.Get(-854414516 ^ -854368682);
            }
            // Returns the matched entry, or "" when no branch matched.
            return result;
        }

        /// <summary>
        /// Converts one group of up to three characters by padding it to the length the later
        /// Substring calls need, then joining the hundreds text, an optional separator and the tens
        /// text. ConvertNumber calls it once for each group that differs from its group's table
        /// entry.
        /// </summary>
        public string ThreeDigitsToText(string digits)
        {
            // An empty group returns "" before padding, so the Substring calls below never see it.
            // A null argument throws NullReferenceException on Length.
            if (digits.Length == 0)
            {
                return "";
            }
            // The length checks run in sequence, so whatever this branch produces is tested again
            // by the two-character branch below and can be prefixed a second time.
            if (digits.Length == 1)
            {
                digits = ProtectedStrings.StringTable.Get(unchecked(496197077 - 1071059285) ^ -574792970) + digits;
            }
            // A two-character value, or one produced by the branch above, gets another table
            // prefix; values of three or more characters skip both branches and are used as given.
            if (digits.Length == 2)
            {
                digits = ProtectedStrings.StringTable.Get(unchecked(626136583 - -1291581500) ^ 1917716245) + digits;
            }
            // A group equal to this entry returns "" without calling either helper, so that group
            // contributes no text at all.
            if (digits == ProtectedStrings.StringTable.Get(-1046987795 ^ -1046884669))
            {
                return "";
            }
            // Stays empty unless both tests below pass, in which case the hundreds and tens texts
            // are joined with a table entry between them.
            string separator = "";
            // Substring(1, 2) and Substring(0, 1) need at least three characters; a value still
            // shorter here throws ArgumentOutOfRangeException. The separator is added only when
            // the two-character tail differs from one entry and the lead character differs from
            // another; if either test fails, the two texts are concatenated directly.
            if (digits.Substring(1, 2) != ProtectedStrings.StringTable.Get(-1243181290 ^ -1243113120) && digits.Substring(0, 1) != ProtectedStrings.StringTable.Get(1211625749 ^ 1211627587))
            {
                separator = ProtectedStrings.StringTable.Get(unchecked(-(-1514057073)) ^ 1514074237);
            }
            // Character 0 goes to HundredsToText and characters 1 and 2 go to TensToText, so a
            // group longer than three characters has its extra characters ignored.
            return HundredsToText(digits.Substring(0, 1)) + separator + TensToText(digits.Substring(1, 2));
        }

        /// <summary>
        /// Converts a number string of up to fifteen characters to text by padding it, reading it
        /// as five three-character groups and appending, for each non-matching group, its
        /// ThreeDigitsToText result, a suffix entry for that group's position and, where later
        /// groups still carry a value, a joiner entry. A trailing joiner of one kind is trimmed at
        /// the end. DateToText uses it for the day and the year.
        /// </summary>
        public string ConvertNumber(string number)
        {
            // Accumulates group texts from left to right; the order of the blocks below sets the
            // order of words in the result.
            string result = "";
            // Empty input returns a table entry rather than "", which differs from the helper
            // methods. A null argument throws NullReferenceException on Length.
            if (number.Length == 0)
            {
                return ProtectedStrings.StringTable.Get(392542568 << 1 ^ 785025000);
            }
            // Lengths 1 to 14 each get a table prefix. The checks run one after another, so a
            // value lengthened by one branch is tested again by every later branch and can be
            // prefixed several times before reaching the grouping code.
            if (number.Length == 1)
            {
                number = ProtectedStrings.StringTable.Get(-304486143 ^ -304604087) + number;
            }
            if (number.Length == 2)
            {
                number = ProtectedStrings.StringTable.Get(unchecked(2031410901 - 1723467362) ^ 307965211) + number;
            }
            if (number.Length == 3)
            {
                number = ProtectedStrings.StringTable.Get(-1709568746 ^ -1709442928) + number;
            }
            if (number.Length == 4)
            {
                number = ProtectedStrings.StringTable.Get(-1709568746 ^ -1709442892) + number;
            }
            if (number.Length == 5)
            {
                number = ProtectedStrings.StringTable.Get(-579940827 ^ -579912807) + number;
            }
            if (number.Length == 6)
            {
                number = ProtectedStrings.StringTable.Get(-318324746 ^ -318289374) + number;
            }
            if (number.Length == 7)
            {
                number = ProtectedStrings.StringTable.Get(-826751258 ^ -826723572) + number;
            }
            if (number.Length == 8)
            {
                number = ProtectedStrings.StringTable.Get(1855723183 ^ 1855841105) + number;
            }
            if (number.Length == 9)
            {
                number = ProtectedStrings.StringTable.Get(unchecked(-2124971962 - 1142108187) ^ 1027974715) + number;
            }
            if (number.Length == 10)
            {
                number = ProtectedStrings.StringTable.Get(-1210544423 ^ -1210484487) + number;
            }
            if (number.Length == 11)
            {
                number = ProtectedStrings.StringTable.Get(unchecked(1060743752 + 1275199655) ^ -1959109439) + number;
            }
            if (number.Length == 12)
            {
                number = ProtectedStrings.StringTable.Get(473446937 ^ 473550647) + number;
            }
            if (number.Length == 13)
            {
                number = ProtectedStrings.StringTable.Get(unchecked(-(-2064263428)) ^ 2064334706) + number;
            }
            if (number.Length == 14)
            {
                // Input of fifteen or more characters passes all the padding checks unchanged.
                number = ProtectedStrings.StringTable.Get(unchecked(-(1788973327)) ^ -1788975193) + number;
            }
            // A whole padded value equal to this entry is returned as its own entry before any
            // grouping, so it never reaches ThreeDigitsToText.
            if (number == ProtectedStrings.StringTable.Get(473446937 ^ 473549859))
            {
                return ProtectedStrings.StringTable.Get(unchecked(777911761 - -9115243) ^ 787014240);
            }
            // The padded number is read at offsets 0, 3, 6, 9 and 12 in three-character groups,
            // and the remainder checks below read up to index 14. The padded value must therefore
            // be at least fifteen characters long, or Substring throws
            // ArgumentOutOfRangeException; characters from index 15 on are not read.
            if (number.Substring(0, 3) != ProtectedStrings.StringTable.Get(unchecked(1605875128 + 1993359360) ^ -695861098))
            {
                // The first group's text is followed by its position suffix, taken from one table
                // entry.
                result = result + ThreeDigitsToText(number.Substring(0, 3)) + ProtectedStrings.StringTable.Get(unchecked(-1379972000 + -1240944621) ^ 1673923093);
                // A joiner follows the first group only when the twelve characters after it differ
                // from one entry and the second group differs from another; otherwise the next
                // text, if any, follows the suffix directly.
                if (number.Substring(3, 12) != ProtectedStrings.StringTable.Get(-1904216637 ^ -1904345019) && number.Substring(3, 3) != ProtectedStrings.StringTable.Get(711970666 ^ 711866948))
                {
                    result = result + ProtectedStrings.StringTable.Get(-318324746 ^ -318289534);
                }
            }
            // The second group is handled the same way, with its own suffix entry.
            if (number.Substring(3, 3) != ProtectedStrings.StringTable.Get(28852432 ^ 28947966))
            {
                result = result + ThreeDigitsToText(number.Substring(3, 3)) + ProtectedStrings.StringTable.Get(unchecked(-(506013819)) ^ -505994759);
                // Here the whole nine-character remainder after the second group is tested as one
                // substring to decide whether a joiner is needed.
                if (number.Substring(6, 9) != ProtectedStrings.StringTable.Get(unchecked(-2124971962 - 1142108187) ^ 1027974655))
                {
                    result = result + ProtectedStrings.StringTable.Get(-280787028 ^ -280858152);
                }
            }
            else if (number.Substring(0, 3) != ProtectedStrings.StringTable.Get(40916523 << 3 ^ 327369846))
            {
                result = result + ProtectedStrings.StringTable.Get(250288040 ^ 250274104);
            }
            // Third group: group text plus its suffix, then a joiner when the six characters after
            // it differ from an entry.
            if (number.Substring(6, 3) != ProtectedStrings.StringTable.Get(unchecked(-619278057 + 1261563758) ^ 642348459))
            {
                result = result + ThreeDigitsToText(number.Substring(6, 3)) + ProtectedStrings.StringTable.Get(unchecked(-2124971962 - 1142108187) ^ 1027974787);
                if (number.Substring(9, 6) != ProtectedStrings.StringTable.Get(2093694743 ^ 2093664519))
                {
                    result = result + ProtectedStrings.StringTable.Get(-796439750 >> 4 ^ -49708345);
                }
            }
            // Fourth group: the joiner depends only on the final three-character group, since that
            // is all that remains after it.
            if (number.Substring(9, 3) != ProtectedStrings.StringTable.Get(40916523 << 3 ^ 327369846))
            {
                result = result + ThreeDigitsToText(number.Substring(9, 3)) + ProtectedStrings.StringTable.Get(611255763 ^ 611251125);
                if (number.Substring(12, 3) != ProtectedStrings.StringTable.Get(611255763 ^ 611250429))
                {
                    result = result + ProtectedStrings.StringTable.Get(-1098578512 ^ -1098583100);
                }
            }
            // The last group is appended without any suffix or joiner.
            if (number.Substring(12, 3) != ProtectedStrings.StringTable.Get(-234761842 ^ -234871648))
            {
                result = result + ThreeDigitsToText(number.Substring(12, 3));
            }
            // If the result ends with the same entry the fourth group uses as its joiner,
            // Substring(0, Length - 2) removes exactly two characters, whatever that entry's
            // length is. A result shorter than two characters that still matched would make the
            // length negative and throw.
            if (result.EndsWith(ProtectedStrings.StringTable.Get(-1098578512 ^ -1098583100)))
            {
                return result.Substring(0, result.Length - 2);
            }
            return result;
        }

        /// <summary>
        /// Maps a month string to text using twelve equality tests against table entries, each
        /// returning its own entry. Any other value, including one with a different number of
        /// characters or a null, falls through to a single fallback entry.
        /// </summary>
        public string MonthToText(string month)
        {
            if (month == ProtectedStrings.StringTable.Get(-1546281395 ^ -1546352637))
            {
                return ProtectedStrings.StringTable.Get(-1559242770 ^ 589829747 ^ -2144979161);
            }
            if (month == ProtectedStrings.StringTable.Get(1720293416 ^ 1720225334))
            {
                return ProtectedStrings.StringTable.Get(237543304 << 2 ^ 950241516);
            }
            if (month == ProtectedStrings.StringTable.Get(-493196704 << 5 ^ 1397512606))
            {
                return ProtectedStrings.StringTable.Get(~-2131818064 ^ 2131820719);
            }
            if (month == ProtectedStrings.StringTable.Get(unchecked(-(1919101810)) ^ -1919041080))
            {
                return ProtectedStrings.StringTable.Get(2093694743 ^ 2093664761);
            }
            if (month == ProtectedStrings.StringTable.Get(unchecked(-(-1372560330)) ^ 1372491252))
            {
                return ProtectedStrings.StringTable.Get(unchecked(-(1788973327)) ^ -1788897271);
            }
            if (month == ProtectedStrings.StringTable.Get(-1243181290 ^ -1243113048))
            {
                return ProtectedStrings.StringTable.Get(unchecked(-619278057 + 1261563758) ^ 642348931);
            }
            if (month == ProtectedStrings.StringTable.Get(unchecked(199907608 - 1441315522) ^ -1241477704))
            {
                return ProtectedStrings.StringTable.Get(473446937 ^ 473550095);
            }
            if (month == ProtectedStrings.StringTable.Get(1145782423 >> 6 ^ 17840588))
            {
                return ProtectedStrings.StringTable.Get(unchecked(-1952996034 - 601124902) ^ 1740816952);
            }
            if (month == ProtectedStrings.StringTable.Get(-1033381340 ^ -1033434512))
            {
                return ProtectedStrings.StringTable.Get(unchecked(-1355624293 + 1888212877) ^ 532635396);
            }
            if (month == ProtectedStrings.StringTable.Get(421882246 ^ 421864966))
            {
                return ProtectedStrings.StringTable.Get(882741384 ^ 1741962116 ^ 1397251130);
            }
            if (month == ProtectedStrings.StringTable.Get(-491027788 << 6 ^ -1360993686))
            {
                return ProtectedStrings.StringTable.Get(-2082832922 << 1 ^ 129305842);
            }
            if (month == ProtectedStrings.StringTable.Get(-491027788 << 6 ^ -1360993708))
            {
                return ProtectedStrings.StringTable.Get(421882246 ^ 421830348);
            }
            // Fallback for values matching none of the twelve keys, so the method returns one of
            // thirteen possible entries.
            return ProtectedStrings.StringTable.Get(unchecked(-945518101 + 1217821261) ^ 272298848);
        }

        /// <summary>
        /// Formats a date whose year sits at characters 0 to 3, month at 5 to 6 and day at 8 to 9.
        /// The characters at index 4 and 7 are never read, so any separator is accepted. The day
        /// and year go through ConvertNumber, the month through MonthToText, and table entries sit
        /// between the parts.
        /// </summary>
        public string DateToText(string date)
        {
            // Any length other than ten returns a table entry rather than throwing, so the
            // Substring calls below always have enough characters. A null argument throws
            // NullReferenceException here.
            if (date.Length != 10)
            {
                return ProtectedStrings.StringTable.Get(unchecked(1667085288 - -443183811) ^ 2110378441);
            }
            // Default layout uses only the last two year digits. For "1398-05-17" the parts are
            // day "17", month "05" and year "98", the last read by Substring(2, 2).
            string result = ConvertNumber(date.Substring(8, 2)) + ProtectedStrings.StringTable.Get(~197485911 ^ -197486762) + MonthToText(date.Substring(5, 2)) + ProtectedStrings.StringTable.Get(unchecked(265101464 + 117109531) ^ 382213709) + ConvertNumber(date.Substring(2, 2));
            // int.Parse throws FormatException when the first four characters do not form an
            // integer. This happens after the default text has already been built, so
            // ConvertNumber and MonthToText run even for input that then throws.
            if (int.Parse(date.Substring(0, 4)) > 1399)
            {
                // Years above 1399 replace the default with the full four-digit year and a
                // different pair of separator entries. For "1402-05-17" the year 1402 passes the
                // test, so ConvertNumber receives "1402" and pads it like any other four-character
                // number.
                result = ConvertNumber(date.Substring(8, 2)) + ProtectedStrings.StringTable.Get(467810303 << 5 ^ 2085024286) + MonthToText(date.Substring(5, 2)) + ProtectedStrings.StringTable.Get(-1293007837 << 4 ^ 786714574) + ConvertNumber(date.Substring(0, 4));
            }
            return result;
        }
    }
}
