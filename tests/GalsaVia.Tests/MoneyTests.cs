using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Financial;
using GalsaVia.Framework;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // Payments and receipts entered through their lists' windows, and a receipt taken on a card reader.
    [Collection("Database")]
    public class MoneyTests : DatabaseTest
    {
        private static void PickPerson(EasyMultiColumnComboBox combo, Person p)
        {
            combo.SelectedIndex = combo.Items.Cast<EasyMultiColumnComboBox.Row>().ToList().FindIndex(r => r.Value == p.ID.ToString());
        }

        private static T[] Shown<T>(Form list)
        {
            EasyListView view = Field<EasyListView>(list, "listView1");
            return Enumerable.Range(0, view.Items.Count).Select(i => (T)view.Items[i].Tag).ToArray();
        }

        private static DebtorCreditor Balance(Person p)
        {
            return DebtorCreditor.GetList(p.ID, 0).Single();
        }

        private static void PumpUntil(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        private static void Select(Form list, int id)
        {
            EasyListView view = Field<EasyListView>(list, "listView1");
            view.SelectedIndex = Enumerable.Range(0, view.Items.Count).First(i => ((IEntity)view.Items[i].Tag).ID == id);
        }

        // Answers the confirmation the list asks before it deletes.
        private static void PressYes(Form box)
        {
            var yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
            if (yes != null) yes.PerformClick(); else box.DialogResult = DialogResult.Yes;
        }

        [Fact]
        public void PaymentIsEnteredListedEditedAndDeletedWithTheResidentsBalance()
        {
            Person p = NewPerson("پرداخت فرم", PersonTypes.Resident);
            using (var list = new PayListForm())
            {
                list.Show();
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    PickPerson(Field<EasyMultiColumnComboBox>(dialog, "_cmbPerson"), p);
                    Field<NumericTextBox>(dialog, "_pMoney").Text = "250000";
                    Field<TextBox>(dialog, "_pDesc").Text = "قسط آسانسور";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                Pay added = Assert.Single(Shown<Pay>(list), x => x.PersonInfo.ID == p.ID);
                Assert.Equal(new object[] { 250000d, "قسط آسانسور", DateTime.Today }, new object[] { added.Price, added.Desc, added.Date });
                Assert.Equal(250000d, Balance(p).SumPay);

                Select(list, added.ID);
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnEdit").PerformClick, dialog =>
                {
                    Assert.Equal("250000", Field<NumericTextBox>(dialog, "_pMoney").Text.Replace(",", ""));
                    Field<NumericTextBox>(dialog, "_pMoney").Text = "300000";
                    Field<Button>(dialog, "_btnOK").PerformClick();
                });
                Pump();
                Assert.Equal(300000d, Assert.Single(Shown<Pay>(list), x => x.PersonInfo.ID == p.ID).Price);
                Assert.Equal(300000d, Balance(p).SumPay);

                Select(list, added.ID);
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnDelete").PerformClick, PressYes);
                Pump();
                Assert.DoesNotContain(Shown<Pay>(list), x => x.PersonInfo.ID == p.ID);
                Assert.Equal(0d, Balance(p).SumPay);
            }
        }

        [Fact]
        public void ReceiptIsEnteredListedCountedAndTextedToTheResident()
        {
            Person p = NewPerson("دریافت فرم", PersonTypes.Resident, mobile: "09121112233");
            SMSSection section = Array.Find(Spec.SMSSectionList, s => s.ID == 2);
            string pattern = section.Text;
            section.AutoSend = true;
            section.Text = "دریافت شما ثبت شد";
            SMS.Enable = true;
            SMS.PanelID = 1;
            var servers = new StandInServers();
            try
            {
                using (var list = new ReceiveListForm())
                {
                    list.Show();
                    Pump();
                    WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                    {
                        PickPerson(Field<EasyMultiColumnComboBox>(dialog, "cmbPersons"), p);
                        Field<NumericTextBox>(dialog, "nmrMablagh").Text = "480000";
                        Field<Button>(dialog, "btnAccept").PerformClick();
                    });
                    Pump();
                    Receive added = Assert.Single(Shown<Receive>(list), x => x.PersonInfo.ID == p.ID);
                    Assert.Equal(new object[] { 480000d, DateTime.Today }, new object[] { added.Price, added.Date });
                }
                Assert.Equal(480000d, Balance(p).SumReceive);
                PumpUntil(() => servers.Received("sms").Length > 0);
                Assert.Contains("to: 09121112233", File.ReadAllText(Assert.Single(servers.Received("sms"))));
            }
            finally
            {
                section.AutoSend = SMS.Enable = false;
                section.Text = pattern;
                SMS.PanelID = -1;
                servers.Dispose();
            }
        }

        [Fact]
        public void PaymentsAndReceiptsByUnitAndByGroupGoToTheChosenPersons()
        {
            Person owner = NewPerson("مالک واحد پول", PersonTypes.Owner);
            Person tenant = NewPerson("مستاجر واحد پول", PersonTypes.Resident);
            var home = new Home(0, "واحد پول") { OwnerInfo = owner, TenantInfo = tenant, Desc = "" };
            home.ID = Home.Insert(home);
            Action<Form> byUnit = dialog =>
            {
                var homes = Field<EasyCompletionComboBox>(dialog, "cmbHome");
                homes.SelectedIndex = homes.Items.Cast<IEntity>().ToList().FindIndex(h => h.ID == home.ID);
                Field<ComboBox>(dialog, "cmbPerson").SelectedIndex = 1;
                Field<NumericTextBox>(dialog, "txtPrice").Text = "70000";
                Field<Button>(dialog, "btnOk").PerformClick();
            };
            Action<Form> byGroup = dialog =>
            {
                var people = Field<EasyListCheckedBox>(dialog, "clbPeople").CheckedList;
                foreach (Person p in new[] { owner, tenant })
                    people.SetItemChecked(people.Items.Cast<Person>().ToList().FindIndex(x => x.ID == p.ID), true);
                Field<NumericTextBox>(dialog, "txtValue").Text = "15000";
                Field<Button>(dialog, "btnOK").PerformClick();
            };
            using (var list = new PayListForm())
            {
                list.Show();
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnChargeAdd").PerformClick, byUnit);
                WithDialog(Field<ToolStripButton>(list, "btnGroupAdd").PerformClick, byGroup);
            }
            using (var list = new ReceiveListForm())
            {
                list.Show();
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnChargeAdd").PerformClick, byUnit);
                WithDialog(Field<ToolStripButton>(list, "btnGroupAdd").PerformClick, byGroup);
            }
            Assert.Equal(new object[] { 85000d, 85000d, 15000d, 15000d },
                new object[] { Balance(owner).SumPay, Balance(owner).SumReceive, Balance(tenant).SumPay, Balance(tenant).SumReceive });
        }

        [Fact]
        public void CardReceiptIsSentToTheTerminalAndItsAnswerShownBeforeSaving()
        {
            Person p = NewPerson("کارت فرم", PersonTypes.Resident);
            var servers = new StandInServers();
            try
            {
                using (var devices = new PosListForm())
                {
                    devices.Show();
                    Pump();
                    WithDialog(Field<ToolStripButton>(devices, "btnAdd").PerformClick, dialog =>
                    {
                        Field<TextBox>(dialog, "txtName").Text = "کارتخوان صندوق";
                        Field<ComboBox>(dialog, "cmbDevice").SelectedIndex = Array.FindIndex(Pos.PosDeviceList, d => d.ID == 5);
                        Field<TextBox>(dialog, "txtIP").Text = "127.0.0.1:8888";
                        Field<TextBox>(dialog, "txtTerminal").Text = "12345678";
                        Field<Button>(dialog, "btnOK").PerformClick();
                    });
                    Pump();
                    Assert.Contains(Shown<Pos>(devices), d => d.Name == "کارتخوان صندوق" && d.Status);
                }

                string shown = null;
                using (var form = new ReceiveAddForm(0))
                {
                    form.Show();
                    PickPerson(Field<EasyMultiColumnComboBox>(form, "cmbPersons"), p);
                    Field<NumericTextBox>(form, "nmrMablagh").Text = "120000";
                    Button pos = Field<Button>(form, "btnPos");
                    pos.PerformClick();
                    PumpUntil(() => pos.Enabled);
                    shown = Field<string>(Field<EasyToolTip>(form, "ttMain"), "shown");
                    Field<Button>(form, "btnAccept").PerformClick();
                }
                Assert.Single(Receive.GetList(new SearchFilter { PersonID = p.ID }), x => x.Price == 120000d);
                Assert.StartsWith("تراکنش موفق مبلغ 120000 پایانه 12345678 rrn:", shown);
            }
            finally
            {
                servers.Dispose();
            }
        }

        [Fact]
        public void AmountIsRequiredAndAPersonOutsideTheListIsRefused()
        {
            Person p = NewPerson("مبلغ خالی", PersonTypes.Resident);
            using (var form = new PayAddForm(0))
            {
                form.Show();
                PickPerson(Field<EasyMultiColumnComboBox>(form, "_cmbPerson"), p);
                foreach (string amount in new[] { "", "0" })
                {
                    Field<NumericTextBox>(form, "_pMoney").Text = amount;
                    Field<Button>(form, "_btnOK").PerformClick();
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }
                Field<EasyMultiColumnComboBox>(form, "_cmbPerson").SelectedIndex = -1;
                Field<EasyMultiColumnComboBox>(form, "_cmbPerson").Text = "کسی که نیست";
                Field<NumericTextBox>(form, "_pMoney").Text = "1000";
                Field<Button>(form, "_btnOK").PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            using (var form = new ReceiveAddForm(0))
            {
                form.Show();
                PickPerson(Field<EasyMultiColumnComboBox>(form, "cmbPersons"), p);
                Field<NumericTextBox>(form, "nmrMablagh").Text = "";
                Field<Button>(form, "btnAccept").PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new object[] { 0d, 0d }, new object[] { Balance(p).SumPay, Balance(p).SumReceive });
        }
    }

    // The stand-in servers and terminal (GalsaVia.Servers.exe, built beside the program) started as README starts them,
    // keeping what they are sent in a folder of their own; stopped when disposed.
    public sealed class StandInServers : IDisposable
    {
        private readonly Process process;
        public readonly string Root = Path.Combine(Spec.CurrentDirectory, "Received" + Guid.NewGuid().ToString("N"));

        public StandInServers()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "GalsaVia.csproj")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string exe = Path.Combine(dir, "bin", "Debug", "net48", "GalsaVia.Servers.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + Root + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("Serving"))
            {
            }
        }

        // The files of what the server of that kind (ftp, mail, sms) was sent.
        public string[] Received(string kind)
        {
            return Directory.GetFiles(Path.Combine(Root, kind)).OrderBy(f => f).ToArray();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
