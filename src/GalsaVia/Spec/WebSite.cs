/*
 * Fills the static settings inherited from Spec with this product's names, identifiers, encryption
 * password, logo, login font size and form color, caps GalsaVia.Home.MaxHomes at 50, and blanks
 * the server and client database fields. GetHistory builds one multi-line Persian release-notes
 * text by joining the private per-release methods from newest to oldest, with a heading line
 * before most entries. SetData is the only method that writes state. The history methods only
 * return strings, so they can be called at any time and in any order.
 */
using static ValdaLor.Classes.Constants;
using System;

namespace ValdaLor.Code
{
    public class SpecSilver : Spec//ابعاد عمومی نرم افزار را تعیین می کند
    {
        /// <summary>
        /// Each call assigns the same constants again, so calling it more than once leaves the same
        /// values in place. The order of the assignments does not matter because none of them reads
        /// another.
        /// </summary>
        public static void SetData()
        {
            // This sets a static on a class in another namespace, so the cap of 50 applies to
            // every later reader of Home.MaxHomes, not only to this spec.
            GalsaVia.Home.MaxHomes = 50;
            SoftwareName = "GalsaVia";
            SoftwareNameFa = "نرم افزار باجه شارژ سیمکارت";
            SoftwareNameFa2 = "سیستم مدیریت باجه شارژ سیمکارت";
            SoftwareNameFaReport = "باجه شارژ سیمکارت";
            ProductID = "GalsaVia";
            PayID = "GalsaVia";
            EncPass = "ENCRYPTION_PASSWORD_PLACEHOLDER";
            // The logo comes from the project's embedded resources, so the named resource must
            // exist there or this line will not compile.
            AboutLogo = GalsaVia.Properties.Resources.EasyApartment_64;
            LoginFontSize = 16f;
            FormColor = SoftwareColors.LightBlue;

            // With IsServer false, the server name, server database name and password, server
            // encryption password and client database fields are all set to empty strings.
            IsServer = false;
            SoftwareNameServer = "";
            DBNameServer = "";
            DBPassServer = "";
            EncPassServer = "";
            DBNameClient = "";
            DBPassClient = "";
        }
        public static string GetHistory()
        {
            // Every piece ends with Environment.NewLine, so headings and notes stay on separate
            // lines when joined. Headings for most entries are added here, between method calls.
            // GetHistory_3_0 and GetHistory_1_x add some of their own headings internally.
            return
                GetHistory_3_0() +
                "در نسخه 2.11" + Environment.NewLine +
                GetHistory_2_11() +
                "در نسخه 2.10" + Environment.NewLine +
                GetHistory_2_10() +
                "در نسخه 2.9" + Environment.NewLine +
                GetHistory_2_9() +
                "در نسخه 2.8" + Environment.NewLine +
                GetHistory_2_8() +
                "در نسخه 2.7" + Environment.NewLine +
                GetHistory_2_7() +
                "در نسخه 2.6" + Environment.NewLine +
                GetHistory_2_6() +
                "در نسخه 2.5" + Environment.NewLine +
                GetHistory_2_5() +
                "در نسخه 2.4" + Environment.NewLine +
                GetHistory_2_4() +
                "در نسخه 2.3" + Environment.NewLine +
                GetHistory_2_3() +
                "در نسخه 2.2" + Environment.NewLine +
                GetHistory_2_2() +
                "در نسخه 2.1" + Environment.NewLine +
                GetHistory_2_1() +
                "در نسخه 2.0" + Environment.NewLine +
                GetHistory_2_0() +
                "در نسخه 1.92" + Environment.NewLine +
                GetHistory_1_x();
        }
        /// <summary>
        /// The first line is a general notice that comes before this entry's own heading, so it
        /// appears at the very top of the full history text, above the newest heading.
        /// </summary>
        private static string GetHistory_3_0()
        {
            return
                "جهت جلوگیری از سوء‌استفاده کاربران نا‌محترم بعد از هر بروزرسانی ترتیب حرف‌های ثابت رمزها جابجا می‌شود." + Environment.NewLine +
                "در نسخه 3.0" + Environment.NewLine +
                "حذف محدودیت‌های نسخه قبلی، افزودن محدودیت زمانی ساکن جهت مدیریت نسخه سولو" + Environment.NewLine;
        }
        /// <summary>
        /// This and the following short methods each return a single note line that ends with a
        /// newline. The heading for each one is added by GetHistory.
        /// </summary>
        private static string GetHistory_2_11()
        {
            return
                "نمایش تعداد در پنل سمت راست صفحه اصلی" + Environment.NewLine;
        }
        private static string GetHistory_2_10()
        {
            return
                "افزودن قابلیت ارائه خدمات موبایل همراه اول همراه" + Environment.NewLine;
        }
        private static string GetHistory_2_9()
        {
            return
                "افزودن زبان فارسی و انگلیسی برای منوهای اصلی سیستم" + Environment.NewLine;
        }
        private static string GetHistory_2_8()
        {
            return
                "توسعه نسخه دمو و ایجاد محدودیت 2 خانه و حداکثر 50 رکورد و بروز خطا در شرایط سرور" + Environment.NewLine;
        }
        private static string GetHistory_2_7()
        {
            return
                "امکان انتشار نسخه تحت وب بروی سرور اینترنت و اضافه کردن موجودیت سه سیمکارت، جلوگیری از دکمه برگشت مرورگر در حالت وبی، قابلیت جستجو در گزارش و نمایش نتایج در دیتا گرید پایین" + Environment.NewLine;
        }
        private static string GetHistory_2_6()
        {
            return
                "امکان تغییر شماره سیمکارت حتی بصورت فاکتور در حال ویرایش با ارسال پیامک به نمونه‌سافت جهت اختصاصی شدن نسخه، امکان اتصال دو مودم به دستگاه با توجه به نوع مودم" + Environment.NewLine;
        }
        private static string GetHistory_2_5()
        {
            return
                "اضافه شدن امکانات خدمات فروشگاهی مبتنی بر ارتباط با پایانه فروش، رفع باگ های جزئی" + Environment.NewLine;
        }
        private static string GetHistory_2_4()
        {
            return
                "تحقق آپدیت خودکار از سرور مدیریت محصولات، رفع تمامی ایرادهای احتمالی در فرایند آنلاین و آفلاین، استفاده از غیرفعال نمودن مجدد دکمه برگشت در وبی استفاده شد و نمایش سود و زیان تراکنش" + Environment.NewLine;
        }
        private static string GetHistory_2_3()
        {
            return
                "تحقق اتصال به سرور فروشگاه و واریز مبالغ فروش کاربران در سیستم حسابدرای آنها و تسویه خودکار حساب فروشگاه سیمکارتی با کاربر، رفع باگ گزارش ها در زمان وبی و استفاده مجدد صفحه خطا در حالت وبی" + Environment.NewLine;
        }
        private static string GetHistory_2_2()
        {
            return
                "تحقق ارائه خدمات سازمانی و ارائه گزارش های جداگانه برای عرضه کنندگان خدمات در فاکتورهای چند سیستمی و تهیه موجودی برای پشتیبان" + Environment.NewLine;
        }
        /// <summary>
        /// Unlike its neighbours this method is public, so other code can fetch this entry's notes
        /// on their own, without any heading line.
        /// </summary>
        public static string GetHistory_2_1()
        {
            return
                "افزایش مجدد زمان انتظار در زمان وبی، حل مشکل فعال شدن دکمه بازگشت در سیستم وبی" + Environment.NewLine +
                "توسعه نسخه وبی اختصاصی و قالب بندی جدید به توصیه پشتیبان مودم" + Environment.NewLine;
        }
        private static string GetHistory_2_0()
        {
            return
                "آخرین تغییرات برای تحقق نسخه وبی اختصاصی مشکل اکتیو شدن دکمه برگشت خاتمه یافت" + Environment.NewLine;
        }
        /// <summary>
        /// Several older entries are grouped in this one string, each with its own heading line.
        /// GetHistory therefore adds only the first heading, before this call.
        /// </summary>
        private static string GetHistory_1_x()
        {
            return
                "تغییرات بصورت بالکی، تبدیل نوع داده شماره موبایل به رشته برای محافظت در برابر خطای قابل پیگیری نبودن" + Environment.NewLine +
                "ورودی متن برای مشخصات دستگاه، شماره موبایل و کد ملی جهت بررسی بهتر در بخش لیست اطلاعات" + Environment.NewLine +
                "در نسخه 1.85" + Environment.NewLine +
                "رفع مشکل نمایش اعلان ها در صفحه گزارش اصلی که موجب تداخل نمایش اخطار با حروف شده بود." + Environment.NewLine +
                "در نسخه 1.8" + Environment.NewLine +
                "اضافه کردن امکان استفاده همزمان از حالت وبی و آفلاین با توجه به پروسه های پرداخت و شارژ." + Environment.NewLine +
                "رفع اشکالات نمایش برای گزارش." + Environment.NewLine +
                "در نسخه 1.7" + Environment.NewLine +
                "بهبود قالب بندی گزارش ها و اصلاح متن پیغام هنگام چاپ فاکتور با توجه به نظر پشتیبان" + Environment.NewLine;
        }
    }
}
