using System;
using System.Linq;
using System.Windows.Forms;
using cW7JxhHWntxAGgyYVPh;
using ValdaLor.Classes;
using ValdaLor.Code;
using Xunit;
using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The start as Program runs it: the licence check, the clock check's date, the login.
    [Collection("Database")]
    public class StartLicenceTests : DatabaseTest
    {
        [Fact]
        public void LicenceCheckRefusesAFreshDatabaseAtTheActivationFormAndAWrongCode()
        {
            var licence = new VyK6pmHdsvSljY7XZ5F(Spec.EncPass);
            bool passed = true;
            Form shown = null;
            string refusal = null;
            WithDialog(() => passed = licence.xdnqUrjRqw(Db.DbSoftLocal), form =>
            {
                shown = form;
                // the user goes to the activation-code page and enters his customer code and a code that is no key
                Field<ValdaLor.Controls.EasyWizard>(form, "wizard").SwitchPage(5, true);
                Pump();
                Field<TextBox>(form, "codeCustomerCodeTextBox").Text = "1234567";
                Field<TextBox>(form, "activationCodeTextBox").Text = new string('A', 64);
                WithDialog(() => Field<Button>(form, "activateWithCodeButton").PerformClick(), box =>
                {
                    refusal = box.Text;
                    box.Close();
                });
                form.Close();
            });
            Assert.IsType<GalsaVia.Activation.ActivationForm>(shown);
            Assert.Equal("کد فعال سازی نادرست", refusal);
            Assert.False(passed);
            Assert.False(licence.oMrqcbPuQo);

            // a module checks the licence again as it opens, and refuses too
            bool verified = true;
            WithDialog(() => verified = GalsaVia.Core.App.VERIFY(GalsaVia.Core.App.PartialVerifyTypes.Pay), box => box.Close());
            Assert.False(verified);
        }

        [Fact]
        public void ActivationWizardsButtonsAreUncoveredAndNextGoesOn()
        {
            var hit = new System.Collections.Generic.List<Control>();
            int page = -1;
            WithDialog(() => new VyK6pmHdsvSljY7XZ5F(Spec.EncPass).xdnqUrjRqw(Db.DbSoftLocal), form =>
            {
                // what a click on the centre of each wizard button lands on
                var wizard = Field<ValdaLor.Controls.EasyWizard>(form, "wizard");
                foreach (string name in new[] { "back", "next", "cancel" })
                {
                    Button b = Field<Button>(wizard, name);
                    hit.Add(form.GetChildAtPoint(form.PointToClient(b.PointToScreen(new System.Drawing.Point(b.Width / 2, b.Height / 2))),
                        GetChildAtPointSkip.Invisible));
                }
                Field<Button>(wizard, "next").PerformClick();
                page = Field<int>(wizard, "current");
                form.Close();
            });
            Assert.All(hit, c => Assert.IsType<ValdaLor.Controls.EasyWizard>(c));
            Assert.Equal(1, page);
        }

        [Fact]
        public void ActivationSaveIsWhatTheMachineCheckReads()
        {
            // the activation form's save, with a customer code and a code that is no key
            string key = new string('A', 64), saved = null;
            WithDialog(() => new VyK6pmHdsvSljY7XZ5F(Spec.EncPass).xdnqUrjRqw(Db.DbSoftLocal), form =>
                WithDialog(() => form.GetType().GetMethod("SaveActivation", System.Reflection.BindingFlags.NonPublic
                    | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { "7654321", key, "ok" }),
                    box => { saved = box.Text; box.Close(); }));
            Utils.AutoExit = false;
            Assert.Equal("فعال سازی انجام شد", saved);

            // SystemHash's reading: EF's first row's uCode, its second row's aCode
            Db.DbSoftLocal.Open();
            var ef = Db.DbSoftLocal.CreateCommand();
            ef.CommandText = "SELECT * FROM EF";
            var rd = ef.ExecuteReader();
            rd.Read();
            string uCode = rd["uCode"].ToString();
            rd.Read();
            string aCode = rd["aCode"].ToString();
            rd.Close();
            ef.CommandText = "UPDATE EF SET uCode = '', aCode = ''";
            ef.ExecuteNonQuery();
            ef.CommandText = "UPDATE F_HELPDATA SET qadate = '' WHERE ID IN (4, 5)";
            ef.ExecuteNonQuery();
            Db.DbSoftLocal.Close();
            Assert.Equal("7654321", uCode);
            Assert.Equal(key, aCode);
        }

        [Fact]
        public void ClockCheckStoresTodayAndReadsItBack()
        {
            Assert.Null(VyK6pmHdsvSljY7XZ5F.rDBqElmLjU(Db.DbSoftLocal));
            VyK6pmHdsvSljY7XZ5F.XZHqbaGkrs(Db.DbSoftLocal);
            Assert.Equal(DateTime.Today, VyK6pmHdsvSljY7XZ5F.rDBqElmLjU(Db.DbSoftLocal));
            // License.endstart writes the date over every row's qadate: the rows are put back as a new database has them
            Utils.OpenConnection();
            Db.Execute("UPDATE F_HELPDATA SET qadate = ''");
            Db.DbSoft.Close();
        }

        [Fact]
        public void LoginAcceptsTheAdminsPasswordAndRefusesAWrongOne()
        {
            var login = new LoginForm();
            login.Show();
            Pump();
            User.CurrentUser = new User();
            Field<TextBox>(login, "txtPassword").Text = "wrong";
            Field<Button>(login, "btnOK").PerformClick();
            Assert.Equal("رمز عبور اشتباه است", Field<Label>(login, "lblError").Text);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.Equal(0, User.CurrentUser.ID);

            Field<TextBox>(login, "txtPassword").Text = "";
            Field<Button>(login, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("admin", User.CurrentUser.Name);
        }
    }
}
