using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalsaVia.Framework;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The master-data screens (units, persons, groups, banks, cost and income types, reminders, phone book, SMS)
    // driven through their list windows and the add forms they open.
    [Collection("Database")]
    public class MastersTests : DatabaseTest
    {
        private static T[] Shown<T>(Form list)
        {
            EasyListView view = Field<EasyListView>(list, "listView1");
            return Enumerable.Range(0, view.Items.Count).Select(i => (T)view.Items[i].Tag).ToArray();
        }

        private static void Select<T>(Form list, Func<T, bool> which)
        {
            EasyListView view = Field<EasyListView>(list, "listView1");
            view.SelectedIndices.Clear();
            for (int i = 0; i < view.Items.Count; i++)
                if (which((T)view.Items[i].Tag))
                    view.Items[i].Selected = true;
            Pump();
        }

        // A window opened by open, filled by fill; if it is still open after fill (a refused save), it is closed
        // so the test goes on, and what fill threw is thrown here.
        private static void Dialog(Action open, Action<Form> fill)
        {
            Exception error = null;
            WithDialog(open, dialog =>
            {
                try { fill(dialog); }
                catch (Exception e) { error = e; }
                if (dialog.Visible)
                    dialog.Close();
            });
            if (error != null)
                throw error;
        }

        // A window the list opened: on its own, or in the main window when one is open.
        private static T Opened<T>() where T : Form
        {
            Form main = MainForm.Main;
            return Application.OpenForms.OfType<T>()
                .Concat(main == null || main.IsDisposed ? new T[0] : main.MdiChildren.OfType<T>()).First();
        }

        private static void Click(Form form, string button)
        {
            Field<ToolStripButton>(form, button).PerformClick();
        }

        // A message box: its text (the framework keeps it in a private field), answered with one of its buttons.
        private static string Answer(Form box, DialogResult answer)
        {
            string text = string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
            foreach (Button b in AllControls(box).OfType<Button>())
                if (b.DialogResult == answer)
                {
                    b.PerformClick();
                    return text;
                }
            box.DialogResult = answer;
            return text;
        }

        // Runs open and answers the message boxes it shows, one after another; their texts.
        private static List<string> Answering(Action open, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !seen.Contains(f) && f.Visible);
                if (box == null) return;
                seen.Add(box);
                texts.Add(Answer(box, answers[texts.Count]));
                if (texts.Count == answers.Length) timer.Stop();
            };
            timer.Start();
            open();
            timer.Stop();
            return texts;
        }

        private static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control x in AllControls(child))
                    yield return x;
            }
        }

        // What the form's validator says of a field (empty when it is accepted).
        private static string Error(Form form, string validator, Control field)
        {
            return Field<ErrorProvider>(Field<ValidatorExtender>(form, validator), "errors").GetError(field);
        }

        private static void Choose(EasyMultiColumnComboBox combo, Person p)
        {
            combo.SelectedIndex = combo.Items.Cast<EasyMultiColumnComboBox.Row>().ToList().FindIndex(r => r.Value == p.ID.ToString());
        }

        private static Home NewHome(string name)
        {
            var home = new Home(0, name) { OwnerInfo = new Person(0, ""), TenantInfo = new Person(0, ""), Desc = "" };
            home.ID = Home.Insert(home);
            return home;
        }

        [Fact]
        public void UnitIsAddedEditedCopiedAndDeactivatedFromTheList()
        {
            Person owner = NewPerson("مالک لیست", PersonTypes.Owner);
            Person tenant = NewPerson("ساکن لیست", PersonTypes.Resident);
            int max = Home.MaxHomes;
            Home.MaxHomes = 0;
            try
            {
                using (var list = new HomeListForm())
                {
                    list.Show();
                    Pump();
                    Dialog(() => Click(list, "btnAdd"), dialog =>
                    {
                        Field<TextBox>(dialog, "txtName").Text = "واحد ۳۰۱";
                        Field<TextBox>(dialog, "txtBlock").Text = "ج";
                        Choose(Field<EasyMultiColumnComboBox>(dialog, "cmbTenant"), tenant);
                        Choose(Field<EasyMultiColumnComboBox>(dialog, "cmbOwner"), owner);
                        Field<NumericTextBox>(dialog, "txtPersonCount").Text = "4";
                        Field<NumericTextBox>(dialog, "txtArea").Text = "110";
                        Field<NumericTextBox>(dialog, "txtFixedCharge").Text = "350000";
                        Field<NumericTextBox>(dialog, "txtParkings").Text = "1";
                        Field<Button>(dialog, "btnOk").PerformClick();
                    });
                    Pump();
                    Home added = Assert.Single(Shown<Home>(list), h => h.Name == "واحد ۳۰۱");
                    Assert.Equal(new object[] { "ج", owner.Name, tenant.Name, 110d, 350000d, 4 },
                        new object[] { added.Block, added.OwnerInfo.Name, added.TenantInfo.Name, added.Area, added.FixedCharge, added.PersonCount });

                    Select<Home>(list, h => h.ID == added.ID);
                    Dialog(() => Click(list, "btnEdit"), dialog =>
                    {
                        Assert.Equal("ج", Field<TextBox>(dialog, "txtBlock").Text);
                        Field<TextBox>(dialog, "txtFloor").Text = "3";
                        Field<Button>(dialog, "btnOk").PerformClick();
                    });
                    Select<Home>(list, h => h.ID == added.ID);
                    Dialog(() => Click(list, "btnCopy"), dialog =>
                    {
                        Field<TextBox>(dialog, "txtName").Text = "واحد ۳۰۲";
                        Field<Button>(dialog, "btnOk").PerformClick();
                    });
                    Select<Home>(list, h => h.ID == added.ID);
                    Click(list, "btnDeactivate");
                    Pump();
                    Select<Home>(list, h => h.ID == added.ID);
                    Dialog(() => Click(list, "btnEdit"), dialog => Field<Button>(dialog, "btnOk").PerformClick());   // an edit keeps it inactive
                    Pump();

                    Home edited = Shown<Home>(list).Single(h => h.ID == added.ID);
                    Home copy = Shown<Home>(list).Single(h => h.Name == "واحد ۳۰۲");
                    Assert.Equal(new object[] { "3", false }, new object[] { edited.Floor, edited.Status });
                    Assert.Equal(new object[] { "3", owner.ID, 110d, true }, new object[] { copy.Floor, copy.OwnerInfo.ID, copy.Area, copy.Status });
                }
            }
            finally
            {
                Home.MaxHomes = max;
            }
        }

        [Fact]
        public void UnitsAreImportedFromASheetAndABlockGetsItsFixedCharge()
        {
            Person owner = NewPerson("مالک شارژ ثابت", PersonTypes.Owner, code: "8801");
            Person tenant = NewPerson("ساکن شارژ ثابت", PersonTypes.Resident, code: "8802");
            Home other = NewHome("واحد بلوک دیگر");
            int max = Home.MaxHomes;
            Home.MaxHomes = 0;
            try
            {
                using (var list = new HomeListForm())
                {
                    list.Show();
                    Pump();
                    object[][] rows = {
                        new object[] { "نام واحد", "بلوک", "طبقه", "شماره واحد", "کد مستاجر", "تاریخ اجاره", "کد مالک" },
                        new object[] { "واحد ثابت ۱", "ث", "1", "1", "8802", "", "8801" },
                        new object[] { "واحد ثابت ۲", "ث", "1", "2", "8802", "", "8801" } };
                    ExcelSheet.Import("fixedhomes", rows, () => Click(list, "btnExcel"));
                    Pump();
                    Assert.Equal(2, Shown<Home>(list).Count(h => h.Block == "ث" && h.OwnerInfo.ID == owner.ID));

                    List<string> boxes = null;
                    var typed = new List<bool>();
                    Dialog(() => Click(list, "btnFixedCharge"), form =>
                    {
                        // the formula's values are typed in the calculated mode, not in the simple one
                        var mode = Field<ComboBox>(form, "cmbMode");
                        mode.SelectedItem = "محاسبه‌ای";
                        typed.Add(Field<NumericTextBox>(form, "txtValue1").Enabled);
                        mode.SelectedItem = "ساده";
                        typed.Add(Field<NumericTextBox>(form, "txtValue1").Enabled);
                        var blocks = Field<ComboBox>(form, "cmbBlock");
                        blocks.SelectedIndex = blocks.Items.IndexOf("ث");
                        Field<NumericTextBox>(form, "txtMonthly").Text = "250000";
                        boxes = Answering(Field<Button>(form, "btnOk").PerformClick, DialogResult.Yes, DialogResult.OK);
                    });
                    Assert.Contains("2", boxes[1]);
                    Assert.Equal(new[] { true, false }, typed);
                }
                Utils.OpenConnection();
                var charged = Db.DbSoft.CreateCommand();
                charged.CommandText = "SELECT COUNT(*) FROM houses WHERE Area1=250000 AND Block='ث'";
                Assert.Equal(2, Convert.ToInt32(charged.ExecuteScalar()));
                charged.CommandText = "SELECT Area1 FROM houses WHERE ID=" + other.ID;
                Assert.Equal(0d, Convert.ToDouble(charged.ExecuteScalar()));
                Db.DbSoft.Close();
            }
            finally
            {
                Home.MaxHomes = max;
            }
        }

        [Fact]
        public void UnitListKeepsTheEditionLimitADuplicateNameAndAUnitWithCharges()
        {
            NewPerson("ساکن حد", PersonTypes.Resident);
            NewPerson("مالک حد", PersonTypes.Owner);
            Home charged = NewHome("واحد قبض دار");
            Utils.OpenConnection();
            Db.Execute("INSERT INTO ChargeDetails (ChargeID, HomeID, Price) VALUES (1, " + charged.ID + ", 1000)");
            Db.DbSoft.Close();
            int max = Home.MaxHomes;
            try
            {
                using (var list = new HomeListForm())
                {
                    list.Show();
                    Pump();
                    Home.MaxHomes = Shown<Home>(list).Length;
                    string refused = null;
                    Dialog(() => Click(list, "btnAdd"), box => refused = Answer(box, DialogResult.OK));
                    Assert.Contains("تعداد " + Home.MaxHomes, refused);

                    Home.MaxHomes = 0;
                    Dialog(() => Click(list, "btnAdd"), dialog =>
                    {
                        var name = Field<TextBox>(dialog, "txtName");
                        name.Text = "واحد قبض دار";
                        Field<Button>(dialog, "btnOk").PerformClick();
                        Assert.Equal("نام واحد تکراری است", Error(dialog, "validator", name));
                    });

                    Select<Home>(list, h => h.ID == charged.ID);
                    Dialog(() => Click(list, "btnDelete"), box => refused = Answer(box, DialogResult.OK));
                    Assert.Contains("صورتحساب", refused);
                    Assert.NotNull(Home.Get(charged.ID));
                }
            }
            finally
            {
                Home.MaxHomes = max;
            }
        }

        [Fact]
        public void PersonGroupIsAddedAndATakenNameTheDefaultGroupAndAGroupWithPeopleAreRefused()
        {
            using (var list = new PersonGroupListForm())
            {
                list.Show();
                Pump();
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    Field<TextBox>(dialog, "_txtName").Text = "مالکان بلوک ب";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                PersonGroup added = Assert.Single(Shown<PersonGroup>(list), g => g.Name == "مالکان بلوک ب");

                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    var name = Field<TextBox>(dialog, "_txtName");
                    name.Text = "مالکان بلوک ب";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                    Assert.Equal("گروهی با این نام قبلا ثبت شده است.", Error(dialog, "_validator", name));
                });

                NewPerson("عضو گروه", PersonTypes.Owner, group: added.ID);
                foreach (int id in new[] { 1, added.ID })
                {
                    Select<PersonGroup>(list, g => g.ID == id);
                    string refused = null;
                    Dialog(() => Click(list, "btnDelete"), box => refused = Answer(box, DialogResult.OK));
                    Assert.Contains("قابل حذف نیست", refused);
                }
                Assert.Equal(2, Shown<PersonGroup>(list).Count(g => g.ID == 1 || g.ID == added.ID));
            }
        }

        [Fact]
        public void DeletedRowsIdIsNotGivenToTheNextRow()
        {
            int deleted = PersonGroup.Insert(new PersonGroup(0, "گروه حذفی"));
            PersonGroup.Delete(deleted);
            Assert.True(PersonGroup.Insert(new PersonGroup(0, "گروه بعدی")) > deleted);
        }

        [Fact]
        public void CostTypeWithAFormulaIsAddedAndNotDeletedOnceACostUsesIt()
        {
            using (var list = new CostTypeChargeListForm())
            {
                list.Show();
                Pump();
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    Field<TextBox>(dialog, "txtName").Text = "نظافت راه پله";
                    Field<ComboBox>(dialog, "comboDividedBy").SelectedIndex = 4;
                    Field<NumericTextBox>(dialog, "numCostChargeConst").Text = "1000";
                    Field<NumericTextBox>(dialog, "numCostChargeDgt").Text = "200";
                    Field<NumericTextBox>(dialog, "numCostChargeMetr").Text = "30";
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                Pump();
                CostTypeCharge added = Assert.Single(Shown<CostTypeCharge>(list), c => c.Name == "نظافت راه پله");
                Assert.Equal(new object[] { 1000d, 200d, 30d, 0d, ChargeType.GetFormula(200, 30, 0, 1000) },
                    new object[] { added.CoefConst, added.CoefPeople, added.CoefArea, added.CoefParking,
                        Field<OLVColumn>(list, "colFormula").GetStringValue(added) });

                Utils.OpenConnection();
                Db.Execute("INSERT INTO CostCharge (CostType, [Date], Price) VALUES (" + added.ID + ", #2026/01/01#, 5000)");
                Db.DbSoft.Close();
                Select<CostTypeCharge>(list, c => c.ID == added.ID);
                string refused = null;
                Dialog(() => Click(list, "btnDelete"), box => refused = Answer(box, DialogResult.OK));
                Assert.Contains("قابل حذف نیست", refused);
                Assert.NotNull(CostTypeCharge.Get(added.ID));
            }
        }

        [Fact]
        public void IncomeTypeIsAddedCopiedAndNotDeletedOnceAnIncomeUsesIt()
        {
            using (var list = new IncomeTypeChargeListForm())
            {
                list.Show();
                Pump();
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    Field<TextBox>(dialog, "txtName").Text = "اجاره پشت بام";
                    Field<ComboBox>(dialog, "cmbDividedBY").SelectedIndex = 2;
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                Pump();
                IncomeTypeCharge added = Assert.Single(Shown<IncomeTypeCharge>(list), c => c.Name == "اجاره پشت بام");
                Assert.Equal(new object[] { "مساحت", 1d, 0d }, new object[] { added.DividedBY, added.CoefArea, added.CoefConst });

                Select<IncomeTypeCharge>(list, c => c.ID == added.ID);
                Dialog(() => Click(list, "btnCopy"), dialog =>
                {
                    Field<TextBox>(dialog, "txtName").Text = "اجاره تابلو";
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                Assert.Equal("مساحت", Assert.Single(Shown<IncomeTypeCharge>(list), c => c.Name == "اجاره تابلو").DividedBY);

                Utils.OpenConnection();
                Db.Execute("INSERT INTO tblIncomeCharge (IncomeTypeID, Dt, Doller) VALUES (" + added.ID + ", #2026/01/01#, 5000)");
                Db.DbSoft.Close();
                Select<IncomeTypeCharge>(list, c => c.ID == added.ID);
                string refused = null;
                Dialog(() => Click(list, "btnDelete"), box => refused = Answer(box, DialogResult.OK));
                Assert.Contains("قابل حذف نیست", refused);
                Assert.NotNull(IncomeTypeCharge.Get(added.ID));
            }
        }

        [Fact]
        public void ReminderIsAddedForAPersonMarkedSeenAndTodaysAreListedAtTheStart()
        {
            Person p = NewPerson("یادآوری لیست");
            using (var list = new GalsaVia.Tools.ReminderListForm(false))
            {
                list.Show();
                Pump();
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    Field<TextBox>(dialog, "txt_Text").Text = "تمدید بیمه آسانسور";
                    var people = Field<EasyCompletionComboBox>(dialog, "cmb_Person");
                    people.SelectedIndex = people.Items.Cast<IEntity>().ToList().FindIndex(x => x.ID == p.ID);
                    Field<Button>(dialog, "OK_Button").PerformClick();
                });
                Pump();
                Reminder added = Assert.Single(Shown<Reminder>(list), r => r.Name == "تمدید بیمه آسانسور");
                Assert.Equal(new object[] { p.ID, DateTime.Today, false }, new object[] { added.PersonInfo.ID, added.Date, added.Status });

                Select<Reminder>(list, r => r.ID == added.ID);
                Click(list, "btnSeen");
                Pump();
                Assert.True(Shown<Reminder>(list).Single(r => r.ID == added.ID).Status);
            }

            // At the start the program lists today's reminders not yet seen.
            int today = Reminder.Insert(new Reminder(0, "قبض آب امروز") { Date = DateTime.Today, Number = 3, Type = "" });
            Reminder.Insert(new Reminder(0, "قبض آب فردا") { Date = DateTime.Today.AddDays(1), Number = 3, Type = "" });
            using (var start = new GalsaVia.Tools.ReminderListForm(true))
            {
                start.Show();
                Pump();
                Reminder[] shown = Shown<Reminder>(start);
                Assert.Contains(shown, r => r.ID == today);
                Assert.All(shown, r => Assert.Equal(new object[] { DateTime.Today, false }, new object[] { r.Date, r.Status }));
            }
        }

        [Fact]
        public void PhoneNumberIsAddedFilteredByItsGroupAndATakenNameIsRefused()
        {
            using (var list = new TellListForm())
            {
                list.Show();
                Pump();
                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    Field<TextBox>(dialog, "_txtName").Text = "تاسیسات ساختمان";
                    Field<TextBox>(dialog, "_txtMobile").Text = "09123334455";
                    Field<ComboBox>(dialog, "_cmbGroup").Text = "خدمات";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                Tell added = Assert.Single(Shown<Tell>(list), t => t.Name == "تاسیسات ساختمان");
                Assert.Equal(new[] { "09123334455", "خدمات" }, new[] { added.Mobile, added.Group });

                var groups = Field<EasyCompletionToolStripComboBox>(list, "cmbGroup");
                groups.SelectedIndex = groups.Items.IndexOf("خدمات");
                Click(list, "btnReload");
                Pump();
                Assert.All(Shown<Tell>(list), t => Assert.Equal("خدمات", t.Group));

                Dialog(() => Click(list, "btnAdd"), dialog =>
                {
                    var name = Field<TextBox>(dialog, "_txtName");
                    name.Text = "تاسیسات ساختمان";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                    Assert.Equal("این نام قبلا در دفترچه تلفن ثبت شده است.", Error(dialog, "_validator", name));
                });
            }
        }

        [Fact]
        public void GroupSmsGoesToTheChosenGroupThroughTheSmsPanel()
        {
            int group = PersonGroup.Insert(new PersonGroup(0, "گروه پیامک"));
            NewPerson("پیامک یک", PersonTypes.Resident, group: group, mobile: "09120000001");
            NewPerson("پیامک دو", PersonTypes.Owner, group: group, mobile: "09120000002");
            NewPerson("پیامک سه", PersonTypes.Owner, group: group, mobile: "09120000003");
            NewPerson("بی موبایل", PersonTypes.Owner, group: group);

            var servers = new StandInServers();
            bool enable = SMS.Enable;
            int panelID = SMS.PanelID;
            SMS.Enable = true;
            SMS.PanelID = 1;
            try
            {
                string[] results = null;
                using (var form = new GalsaVia.Tools.SMSGroupSendForm())
                {
                    form.Show();
                    Pump();
                    var groups = Field<ComboBox>(form, "cmbGroup");
                    groups.SelectedIndex = groups.Items.IndexOf("گروه پیامک");
                    Assert.Equal(3, Field<CheckedListBox>(form, "lstPersons").Items.Count);
                    AllControls(form).OfType<CheckBox>().Single().Checked = true;
                    Field<TextBox>(form, "txtText").Text = "جلسه ساکنان جمعه";
                    Dialog(() => AllControls(form).OfType<Button>().Single(b => b.Text == "ارسال").PerformClick(), sending =>
                    {
                        AllControls(sending).OfType<Button>().Single(b => b.Text == "ارسال").PerformClick();
                        var view = AllControls(sending).OfType<ListView>().Single();
                        results = Enumerable.Range(0, view.Items.Count).Select(i => view.Items[i].SubItems[3].Text).ToArray();
                    });
                }
                Assert.Equal(3, results.Count(r => r.EndsWith("ارسال شد")));
                Assert.Equal(new[] { "09120000001", "09120000002", "09120000003" }.Select(m => "to: " + m + " text: جلسه ساکنان جمعه"),
                    servers.Received("sms").Select(f => string.Join(" ", System.IO.File.ReadAllLines(f).Skip(1))).OrderBy(x => x));
            }
            finally
            {
                SMS.Enable = enable;
                SMS.PanelID = panelID;
                servers.Dispose();
            }
        }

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
                Opened<GalsaVia.Report.DaftarMoeenReportForm>().Close();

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
                    Field<TextBox>(dialog, "txtLastName").Text = "";
                    Field<Button>(dialog, "btnSave").PerformClick();
                    Assert.Equal("وارد كردن نام خانوادگي الزامي است", Error(dialog, "Validator1", Field<TextBox>(dialog, "txtLastName")));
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
                Opened<GalsaVia.Report.MoeenHesabReportForm>().Close();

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

        [Fact]
        public void BankListTotalIsTheBanksSumAfterEachRefresh()
        {
            Bank.Insert(new Bank(-1, "ملت جمع فهرست") { FirstAmount = 1000000, No = "", Cart = "", Shaba = "", Desc = "" });
            using (var list = new BankListForm())
            {
                list.Show();
                Pump();
                Click(list, "btnReload");
                Click(list, "btnReload");
                double sum = Bank.GetListWithAmount().Sum(b => b.Amount);
                Assert.Equal(" " + Utils.ToNumberString(sum, true) + " " + CurrencyLabel.Currency, Field<ToolStripStatusLabel>(list, "statusSum").Text);
            }
        }

        [Fact]
        public void HelpAndLicencePdfsShipBesideTheProgramAndOpen()
        {
            string folder = Spec.CurrentDirectory;
            Spec.CurrentDirectory = System.IO.Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath);   // the program's folder
            try
            {
                foreach (string file in new[] { @"0001_GetBank\Hepl.Pdf", @"0002_DataBase_Vadashard\Hepl.Pdf" })
                    using (var pdf = new GalsaVia.About.PdfForm(file, "راهنمای برنامه"))
                    {
                        Assert.True(Field<Button>(pdf, "btnOpen").Enabled);
                        Assert.StartsWith("%PDF", System.IO.File.ReadAllText(pdf.FilePath));
                    }
            }
            finally
            {
                Spec.CurrentDirectory = folder;
            }
        }
    }
}
