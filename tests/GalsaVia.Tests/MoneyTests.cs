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
