using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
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
            var requests = new List<string>();
            var panel = new HttpListener();
            int port = FreePort();
            panel.Prefixes.Add("http://127.0.0.1:" + port + "/");
            panel.Start();
            panel.BeginGetContext(r =>
            {
                var ctx = panel.EndGetContext(r);
                lock (requests) requests.Add(WebUtility.UrlDecode(ctx.Request.Url.Query));
                byte[] ok = Encoding.UTF8.GetBytes("ok");
                ctx.Response.OutputStream.Write(ok, 0, ok.Length);
                ctx.Response.Close();
            }, null);
            SMSSection section = Array.Find(Spec.SMSSectionList, s => s.ID == 2);
            string pattern = section.Text;
            section.AutoSend = true;
            section.Text = "دریافت شما ثبت شد";
            SMS.Enable = true;
            SMS.Panels.Add(new SMSPanel { ID = 900, SendPattern = "http://127.0.0.1:" + port + "/send?from={0}&to={1}&text={2}",
                ResultFunction = "public static string SMSResult(string x) { return x; }" });
            SMS.PanelID = 900;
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
                PumpUntil(() => { lock (requests) return requests.Count > 0; });
                Assert.Contains("to=09121112233", Assert.Single(requests));
            }
            finally
            {
                section.AutoSend = SMS.Enable = false;
                section.Text = pattern;
                SMS.PanelID = -1;
                panel.Stop();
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
            var terminal = new TcpListener(IPAddress.Loopback, 0);
            terminal.Start();
            string request = null;
            new System.Threading.Thread(() =>
            {
                using (TcpClient client = terminal.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    request = new StreamReader(stream).ReadLine();
                    byte[] answer = Encoding.UTF8.GetBytes("{\"responseCode\":\"100\",\"responseDescription\":\"تراکنش موفق\",\"rrn\":\"731205468812\"}\n");
                    stream.Write(answer, 0, answer.Length);
                }
            }) { IsBackground = true }.Start();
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
                        Field<TextBox>(dialog, "txtIP").Text = "127.0.0.1:" + ((IPEndPoint)terminal.LocalEndpoint).Port;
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
                Assert.Contains("\"amount\":\"120000\"", request);
                Assert.Equal("تراکنش موفق rrn:731205468812", shown);
            }
            finally
            {
                terminal.Stop();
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

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
