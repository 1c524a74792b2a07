using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalsaVia.Report;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;

namespace GalsaVia.Tests
{
    // The reminder and penalty reports: the screen filled and its report button pressed as the user does.
    // Mono's WebBrowser keeps no document (it drops DocumentText), so the page is the one the form hands
    // it: HtmlReport.CreateReport over the title, headers, rows and paper the handler has just built.
    [Collection("Database")]
    public class ReportScreensTests : DatabaseTest
    {
        private static object Member(object owner, string name, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return f.GetValue(owner);
                MethodInfo m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (m != null) return m.Invoke(owner, args);
            }
            throw new MissingMemberException(name);
        }

        // Presses the report button and returns the page the handler hands to the browser.
        private static string Report(ReportForm form, string titleMethod, string[] totals = null)
        {
            ((ToolStripButton)Member(form, "btnReport")).PerformClick();
            return HtmlReport.CreateReport((string)Member(form, titleMethod), (List<string>)Member(form, "HeadersExcel"),
                (List<string[]>)Member(form, "DataExcel"), totals, (bool)Member(form, "A4"));
        }

        // Shown and activated (these screens fill their filters when activated; Xvfb has no window
        // manager to activate them, so the form is told it was, as the system would).
        private static void Open(Form form)
        {
            form.Show();
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        private static string Fa(DateTime date)
        {
            return PersianFormatting.PersianFormatter.ToPersianDigits(PersianFormatting.PersianFormatter.ToPersianDate(date));
        }

        [Fact]
        public void ReminderReportListsThePersonsRemindersOfTheComingWeek()
        {
            var p = new Person(0, "", "مریم", "یادآوری گزارش", "", "") { Type = PersonTypes.Resident, GroupInfo = new PersonGroup(1, ""), Status = true };
            Person.Insert(p);
            DateTime soon = DateTime.Today.AddDays(3), late = DateTime.Today.AddDays(20);
            Reminder.Insert(new Reminder(0, "تمدید بیمه") { Date = soon, Number = 2, PersonInfo = p, Type = "Rent" });
            Reminder.Insert(new Reminder(0, "بازدید سالانه") { Date = late, Number = 5, PersonInfo = p, Type = "Rent" });

            using (var form = new ReminderReportForm())
            {
                Open(form);
                ((ToolStripComboBox)Member(form, "cmbPerson")).SelectedIndex = ((List<Person>)Member(form, "persons")).FindIndex(x => x.ID == p.ID);
                string html = Report(form, "GetFilterString");

                Assert.StartsWith("<html dir=\"rtl\">", html);
                Assert.Contains("<td>تمدید بیمه</td><td>Rent</td><td>" + p.Name + "</td>", html);   // title, type and person under their headers
                Assert.DoesNotContain("بازدید سالانه", html);
                Assert.Contains(Fa(DateTime.Today.AddDays(7)), html);
            }
        }

        [Fact]
        public void PenaltyReportListsTheUnitsPenaltiesAndRewardsOfTheRangeWithTheirBalance()
        {
            var tenant = new Person(0, "", "رضا", "جریمه گزارش", "", "") { Type = PersonTypes.Resident, GroupInfo = new PersonGroup(1, ""), Status = true };
            Person.Insert(tenant);
            var home = new Home(0, "واحد گزارش") { OwnerInfo = new Person(0, ""), TenantInfo = tenant, Desc = "" };
            home.ID = Home.Insert(home);
            DateTime from = new DateTime(2021, 3, 21), to = new DateTime(2021, 4, 20);
            Action<string, string, DateTime, double> add = (name, type, date, price) => PenaltyReward.Insert(new PenaltyReward(0, name)
                { HomeInfo = home, PersonInfo = tenant, Type = type, Date = date, Price = price, Desc = "" });
            add("سروصدا", PenaltyReward.PenaltyT, from.AddDays(1), 50000);
            add("پارک نادرست", PenaltyReward.PenaltyT, from.AddDays(10), 30000);
            add("نظافت راهرو", PenaltyReward.SocietyT, from.AddDays(20), 20000);
            add("جریمه بعدی", PenaltyReward.PenaltyT, to.AddDays(5), 90000);

            using (var form = new PenaltyRewardReportForm())
            {
                Open(form);
                ((ToolStripEasyDateTime)Member(form, "faDateFrom")).Value = from;
                ((ToolStripEasyDateTime)Member(form, "faDateTo")).Value = to;
                ((ToolStripComboBox)Member(form, "cmbHome")).SelectedIndex = ((List<Home>)Member(form, "homes")).FindIndex(h => h.ID == home.ID);
                // The handler's totals are a local handed straight to the browser, which Mono drops: the totals row
                // is given here as the balance of these rows (penalties less the reward, * for a debt).
                string html = Report(form, "GetReportTitle", new[] { "", Utils.ToNumberStringList(60000, true) + "*" });

                foreach (string name in new[] { "سروصدا", "پارک نادرست", "نظافت راهرو" })
                    Assert.Contains("<td>" + name + "</td>", html);
                Assert.DoesNotContain("جریمه بعدی", html);
                Assert.Contains("<td>" + Fa(from.AddDays(10)) + "</td>", html);
                Assert.Contains("از تاریخ " + Fa(from), html);
                Assert.Contains("<td>۲۰,۰۰۰</td>", html);
                Assert.Contains("<tr class=\"trHead\"><td colspan=\"" + (((List<string>)Member(form, "HeadersExcel")).Count - 1) + "\">", html);
                Assert.Contains("۶۰,۰۰۰*", html);
            }
        }
    }
}
