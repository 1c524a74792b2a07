using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Framework;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    public partial class MastersTests
    {
        private static void FillPerson(Form dialog, string first, string last, int type, string mobile, string national = "")
        {
            Field<TextBox>(dialog, "txtFirstName").Text = first;
            Field<TextBox>(dialog, "txtLastName").Text = last;
            Field<ComboBox>(dialog, "dgrType").SelectedIndex = type;
            Field<TextBox>(dialog, "txtMobile").Text = mobile;
            Field<TextBox>(dialog, "txtNational").Text = national;
            Field<ValdaLor.EasyDateTime>(dialog, "dtpBirthDate").Value = new DateTime(1990, 3, 21);
        }

        [Fact]
        public void PersonIsAddedEditedCopiedCodedDeactivatedAndImportedFromTheList()
        {
            using (var list = new PersonListForm())
            {
                list.Show();
                Pump();
                Click(list, "btnReload");   // the person list fills when it is activated; Xvfb has no window manager to activate it
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    FillPerson(dialog, "زهرا", "ساکن فهرست", 0, "09351112233", "1234567891");
                    Field<Button>(dialog, "btnSave").PerformClick();
                });
                Pump();
                Person added = Assert.Single(Shown<Person>(list), p => p.LastName == "ساکن فهرست");
                Assert.Equal(new object[] { "زهرا", PersonTypes.Resident, "09351112233", "1234567891", true },
                    new object[] { added.FirstName, added.Type, added.Mobile, added.NationalCode, added.Status });
                Assert.Contains(Person.GetTenants(), p => p.ID == added.ID);

                Select<Person>(list, p => p.ID == added.ID);
                Dialog(() => Click(list, "btnEdit"), dialog =>
                {
                    Assert.Equal(added.Code, Field<TextBox>(dialog, "txtCode").Text);
                    Field<TextBox>(dialog, "txtAddress").Text = "بلوک الف";
                    Field<Button>(dialog, "btnSave").PerformClick();
                });
                Select<Person>(list, p => p.ID == added.ID);
                Dialog(() => Click(list, "btnCopy"), dialog =>
                {
                    Field<TextBox>(dialog, "txtFirstName").Text = "مریم";
                    Field<TextBox>(dialog, "txtMobile").Text = "09351112244";
                    Field<TextBox>(dialog, "txtNational").Text = "";
                    Field<Button>(dialog, "btnSave").PerformClick();
                });
                Select<Person>(list, p => p.ID == added.ID);
                Click(list, "tsbDisable");
                Pump();
                Person edited = Shown<Person>(list).Single(p => p.ID == added.ID);
                Person copy = Shown<Person>(list).Single(p => p.FirstName == "مریم" && p.LastName == "ساکن فهرست");
                Assert.Equal(new object[] { "بلوک الف", false }, new object[] { edited.Address, edited.Status });
                Assert.Equal(new object[] { "بلوک الف", PersonTypes.Resident, true }, new object[] { copy.Address, copy.Type, copy.Status });
                Assert.NotEqual(added.Code, copy.Code);

                // The person's ledger opens from the list.
                Select<Person>(list, p => p.ID == copy.ID);
                Click(list, "btnReport");
                Pump();
                Application.OpenForms.OfType<GalsaVia.Report.DaftarMoeenReportForm>().Single().Close();

                Person uncoded = NewPerson("بی کد");
                List<string> boxes = null;
                Dialog(() => Click(list, "tsbDocumentsCoach"), dialog =>
                {
                    Field<NumericTextBox>(dialog, "_txtStart").Text = "5000";
                    boxes = Answering(Field<Button>(dialog, "_btnOK").PerformClick, DialogResult.OK);
                });
                Assert.Contains("شخص کدگذاری شد", boxes[0]);
                Person[] coded = Shown<Person>(list);
                Assert.DoesNotContain(coded, p => p.Code == "");
                Assert.True(int.Parse(coded.Single(p => p.ID == uncoded.ID).Code) >= 5000);

                object[][] rows = {
                    new object[] { "کد", "نام", "نام خانوادگی", "نام پدر", "کد ملی", "جنسیت", "تلفن", "موبایل" },
                    new object[] { "6101", "حسن", "اکسل فهرست", "", "", "مرد", "", "09127770000" } };
                ExcelSheet.Import("persons", rows, () => Click(list, "btnExcel"));
                Pump();
                Assert.Equal("09127770000", Assert.Single(Shown<Person>(list), p => p.LastName == "اکسل فهرست").Mobile);
            }
        }

        [Fact]
        public void PersonFormRefusesATakenCodeNationalCodeAndMobileAndAsksOnATakenName()
        {
            Person taken = NewPerson("تکراری", code: "4401", mobile: "09190001111");
            taken.NationalCode = "0011223344";
            Person.Update(taken);
            using (var list = new PersonListForm())
            {
                list.Show();
                Pump();
                Click(list, "btnReload");   // the person list fills when it is activated; Xvfb has no window manager to activate it
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    FillPerson(dialog, "رضا", "دیگری", 1, "09190001111", "0011223344");
                    Field<TextBox>(dialog, "txtCode").Text = "4401";
                    Field<Button>(dialog, "btnSave").PerformClick();
                    Assert.Equal(new[] { "كد مشتری نمي تواند تكراري باشد", "كد ملي نمي تواند تكراري باشد" },
                        new[] { Error(dialog, "Validator1", Field<TextBox>(dialog, "txtCode")), Error(dialog, "Validator1", Field<TextBox>(dialog, "txtNational")) });
                    Field<TextBox>(dialog, "txtNational").Text = "";
                    Field<Button>(dialog, "btnSave").PerformClick();
                    Assert.Equal("شماره تلفن همراه نمیتواند تکراری باشد", Error(dialog, "Validator1", Field<TextBox>(dialog, "txtLastName")));
                });

                // The same name is asked about; answered no, nothing is saved.
                int count = Shown<Person>(list).Length;
                List<string> asked = null;
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    FillPerson(dialog, "علی", "تکراری", 1, "");
                    asked = Answering(Field<Button>(dialog, "btnSave").PerformClick, DialogResult.No);
                });
                Assert.Contains("قبلا ثبت شده", asked[0]);
                Assert.Equal(count, Shown<Person>(list).Length);
            }
        }

        [Fact]
        public void PersonLivingInAUnitIsNeitherDeletedNorDeactivated()
        {
            Person tenant = NewPerson("ساکن حذف", PersonTypes.Resident);
            Home.Insert(new Home(0, "واحد ساکن حذف") { OwnerInfo = new Person(0, ""), TenantInfo = tenant, Desc = "" });
            using (var list = new PersonListForm())
            {
                list.Show();
                Pump();
                Click(list, "btnReload");   // the person list fills when it is activated; Xvfb has no window manager to activate it
                Select<Person>(list, p => p.ID == tenant.ID);
                string refused = Answering(() => Click(list, "btnDelete"), DialogResult.OK).Single();
                Assert.Contains("قابل حذف نیست", refused);
                refused = Answering(() => Click(list, "tsbDisable"), DialogResult.OK).Single();
                Assert.Contains("غیرفعال نمی شود", refused);
                Assert.True(Person.Get(tenant.ID).Status);
            }
        }

        [Fact]
        public void BankIsAddedMadeDefaultDeactivatedAndTheCashBoxIsNotDeleted()
        {
            using (var list = new BankListForm())
            {
                list.Show();
                Pump();
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    Field<TextBox>(dialog, "_txtName").Text = "ملت فهرست";
                    Field<NumericTextBox>(dialog, "_txtFirstAmount").Text = "300000";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                Bank added = Assert.Single(Shown<Bank>(list), b => b.Name == "ملت فهرست");
                Assert.Equal(300000d, added.Amount);

                Select<Bank>(list, b => b.ID == added.ID);
                Click(list, "btnManage");
                Pump();
                Assert.Equal(added.ID, Bank.GetDefault().ID);

                // The bank's ledger opens from the list.
                Select<Bank>(list, b => b.ID == added.ID);
                Click(list, "btnDaneshAmuz");
                Pump();
                Form ledger = Application.OpenForms.OfType<GalsaVia.Report.MoeenHesabReportForm>().Single();
                ledger.Close();

                Select<Bank>(list, b => b.ID == 0);
                Click(list, "btnManage");
                Select<Bank>(list, b => b.ID == added.ID);
                Click(list, "btnCancel");
                Pump();
                Assert.Equal(new object[] { 0, false }, new object[] { Bank.GetDefault().ID, Shown<Bank>(list).Single(b => b.ID == added.ID).Status });

                // The cash box (the program's first account) is never deleted.
                Select<Bank>(list, b => b.ID == 0);
                string refused = Answering(() => Click(list, "btnDelete"), DialogResult.OK).Single();
                Assert.Contains("پیش فرض قابل حذف نیست", refused);
            }
        }
    }
}
