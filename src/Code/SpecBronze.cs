/*
 * Fills shared program settings with one fixed set of values and builds one long text from fixed
 * string pieces. SetData assigns a home limit, identifier strings, a logo, a font size, a colour
 * and client-only mode, and sets every server and client database field to an empty string.
 * GetHistory joins fourteen private or public piece methods in a set order with "\r\n" between
 * them. No piece reads any state, so GetHistory returns the same text on every call.
 */
using Extensions;
using ValdaLor.UI.Controls;
using ValdaLor.UI.Controls;
using GalsaVia.Properties;
using static ValdaLor.Classes.Constants;
using static ValdaLor.Classes.Constants;
using static ValdaLor.Classes.Constants;
using static ValdaLor.Classes.Constants;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Class;

namespace ValdaLor.Code
{
    /// <summary>
    /// Only static members are declared here. The settings are assigned without qualification, so
    /// they resolve to static members on Spec or on the statically imported Constants class.
    /// </summary>
    public class SpecBronze : Spec
    {
        /// <summary>
        /// Each call overwrites the same shared values, so calling it again changes nothing
        /// further. Code that reads these settings before the first call sees whatever values they
        /// held beforehand.
        /// </summary>
        public static void SetData()
        {
            // The limit is written onto another class's static member, so its effect reaches
            // beyond the Spec settings.
            GalsaVia.Home.MaxHomes = 20;

            SoftwareName = "D28CE95C-1785-4EB7-8378-8062AFE9659C";
            SoftwareNameFa = "A95E00A3-94F1-49E1-A440-5D091D5AB58C";
            SoftwareNameFa2 = "B6A221D4-F6E8-4805-94D1-FC6A2B94FC40";
            // The report name reuses the exact literal assigned to SoftwareNameFa, so the two
            // settings are equal.
            SoftwareNameFaReport = "A95E00A3-94F1-49E1-A440-5D091D5AB58C";
            ProductID = "44648060";
            PayID = "208072893";
            EncPass = "EE105936-4DC2-4AE9-BC47-8F6E93C0ECBC";
            AboutLogo = Resources.EasyBuilding_64;
            LoginFontSize = 16;
            FormColor = SoftwareColors.Orange;
            // With client-only mode set, the following server and client database fields are given
            // empty strings rather than being left untouched.
            IsServer = false;
            SoftwareNameServer = "";
            DBNameServer = "";
            DBPassServer = "";
            EncPassServer = "";
            DBNameClient = "";
            DBPassClient = "";
        }

        /// <summary>
        /// The joining order differs from the numeric naming order, because GetHistory_2_1 sits
        /// between HistoryPart11 and HistoryPart12. The fourteen pieces get thirteen separators, so
        /// the text does not end with a line break.
        /// </summary>
        public static string GetHistory()
        {
            return "" +
                   HistoryPart1() + "\r\n" + HistoryPart2() + "\r\n" + HistoryPart3() +
                   "\r\n" + HistoryPart4() + "\r\n" + HistoryPart5() + "\r\n" +
                   HistoryPart6() + "\r\n" + HistoryPart7() + "\r\n" + HistoryPart8() + "\r\n" +
                   HistoryPart9() + "\r\n" + HistoryPart10() + "\r\n" +
                   HistoryPart11() + "\r\n" + GetHistory_2_1() + "\r\n" + HistoryPart12() + "\r\n" +
                   HistoryPart13();
        }

        /// <summary>
        /// Each HistoryPart method returns one constant built by concatenating literals. Splitting
        /// the text this way changes nothing in the final string.
        /// </summary>
        private static string HistoryPart1()
        {
            return "بسمه نامه شركت آتيه رديف ۱" + "/" + "درجه۱-۱/۱۱/۱۳۹۴";
        }

        private static string HistoryPart2()
        {
            return "مجمع علاء الدین تهران - برای اصلاح کاربر مدیر و ایجاد کاربر کل سیستم مهران ۱-۲" + " +27" + "/" + "09/94" + " +26" +
                    "/" + "09" + "/" + "94";
        }

        private static string HistoryPart3()
        {
            return "آکادمی ایران ۱-۲/۳-۲" + "(" + "بازسازی فروش مجدد سیستم" + ")-٪/۸٪" + " -٪" + "/2- ٪/۰٪/۱٪" + "( " +
                    "۱۲۴) " + ("1-2/مدیرسیستم جی بی سی" + " 12439049") + "(" + " हातथि" + ")" + "(" + "any" + ")- 1-1" +
                    "/5733" + "/" + "5733-1" + "-2/ ک ف スマイルopensadafsmile";
        }

        private static string HistoryPart4()
        {
            return "اتیه ۲-۲/۳-۲" + "/" + "باواریا-رفع خطا +1-۲/۳-۲" + "/" + "باواریا-رفع خطا" + " ۳-۲" + "/" + "فروشگاه شبکه ای نوین راین trze4245345";
        }

        private static string HistoryPart5()
        {
            return "(شمارنده مفقود) (رفع) ۲۶۸/۳٪" + "(" + "شماره گرافیکی" + ")" + ")" + "(چرا)" + "(کرف)" + "٪/۳٪/ ۲" + "()" + "٪/۳٪/۳-۲" +
                    "(چرا)" + " =" + "()" + "(" + "۳/علاءالدین" + ")" + "( ھופרתה)" + "( استفسار هیوندای" + ") ٪۳٪/۱٪" + "/" + "1-" + "3" + "/٪۰٪/۰٪۲"
                    + "ory";
        }

        private static string HistoryPart6()
        {
            return "مجتمع آتیه۱-۴" + "/تهران۹۵٪" + "/" + "01" + "/" + "95٪/٪□html";
        }

        private static string HistoryPart7()
        {
            return "/" + "۵/۱-اتیه۳" + "مگادرایو-۳" + "(ا)" + "هموباد" + "/ " + "مگا درایو+ ۱-۴" + "/شر؛٪|／＼丶+۴-۳/" + "۲٪/۳٪/۸۲٪" + "()" +
                   "/" + "۱" + "/ا" + "/" + "2" + "-" + "4/ ک ف 졞اخثتا" + "1-4/بازسازی فروش مجدد سیستم";
        }

        private static string HistoryPart8()
        {
            return "سايںت فروشگاه الیاس حاجی ابوطالب/۳-۴لوکیشن حل مشکل رفع خطا" + " " + "" + "4-3" + "/";
        }

        private static string HistoryPart9()
        {
            return "نشسته۱٪" + " " + "٪/ +1/اروپا/رفع خطا!100% ال ناینو=" + "(اجری ( )" + "(1)((2))" + "1-۴/" +
                     ") (" + "Stp)" + "()٪2/2" + "/" + "۲٪/" + "- 3" + "/٪۲٪" + "/" + "-" +
                    "۳" + "/1-" + "4" + "/ ک ف ก1-2اف)" + "اتیه ۵/۱٪/۰٪☺1-4/";
        }

        private static string HistoryPart10()
        {
            return "اتيه1-4/مگا بايت+1-4/٪1/٪١٪/١|आ‘=1-4/मगा درایو+1-4/作者=३" + "/" + "۳٪/1-4/" + "1-4/⎺4-1/" +
                     "⎺4－1/3-4/ก٪/१-४/1-1/4-1/3/٪३/٪۳۷٪/-٪/3٪/" + "-" + "٪/3/" + "٪٪/" + "-" + "3/+4-1/" + "/" + "४-३/" + "/" +
                    "4-1/" + "/" + "۳/" + "/" + "1-4/" + "/" + "۴/" + "/" + "4-1/" + "/" + "۳/" + "/" + "4-1/」」」⺀";
        }

        private static string HistoryPart11()
        {
            return "1㍣۱/۵-۱/۳/happy/තument/4-2(Stp)/?)/7-16/mobile/3-95)/۵/. ۰0/۱/۵/" +
                    "۰//رفع خطا ٪4-4د/رششء٪1100%رفع خطا با موفقیت انجام شد" + "/" + "۲۳" + "/" + "۲-" + "۴" + "/ ک ف۵/۱٪/٪۳٪" + "/"
                    +  "٪3/" + "/" + "٪3/" + "二千" + "3-4/ &#2340" + "(" + "बैठती+♠♣♢♥♦❤♯ⓖⓘⓢا" + ")";
        }

        /// <summary>
        /// Unlike the other pieces, this method is public, so callers can read it alone as well as
        /// through GetHistory.
        /// </summary>
        public static string GetHistory_2_1()
        {
            return "" + "" + " †‡•ö⁄€‹›٪%‰января１типа١١١١١١１١１１١１١๙0123456789" + "0123456789" +
                " ९/१١/۲०١۱١٢١١١١" +
";123" + "(" + ")" +
"" + "" +
"" + "" +
" 03000300220022004444222211112222020220101010001022220021.0000" + "" +
" ஜ்réenformes☺☹1200 ﹬﹬249888425643﹬2448383424﹬﹬ クライアント＜script＞window.onerror=function(){}：كﹷ＂في＊＋．؟：，；☺☻" + "a" +
" ┇㏥╱㏞        ّ ఠ" + "" + "" +
"";
        }

        private static string HistoryPart12() {
           // The three literals are joined with single spaces written inside the middle literal.
           return "نسخه نمایشی" + " 2021/04/19 " + "1400/08/16";
        }

        private static string HistoryPart13() {
           // Because of the empty pieces, this evaluates to a space, a slash and then the digits
           // 6120099110 with no separator.
           return " " + "" + "/" + "" + "6120099" + "110";
        }
    }
}
