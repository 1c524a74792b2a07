using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Backup;
using Ionic.Zip;
using ValdaLor.Code;
using ValdaLor.Forms;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // Settings, backup, restore, reset and optimise, driven through their windows.
    [Collection("Database")]
    public partial class SettingsTests : DatabaseTest
    {
        // Runs action, answering every modal window it opens (message boxes included) with onDialog; returns their texts.
        private static string[] Answering(Action action, Action<Form> onDialog)
        {
            var seen = new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>());
            var texts = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Visible && f.Modal).ToArray())
                {
                    seen.Add(dialog);
                    texts.Add(dialog.Text + ": " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                    onDialog(dialog);
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); }
            return texts.ToArray();
        }

        private static void PressOk(Form dialog)
        {
            dialog.DialogResult = DialogResult.OK;
        }

        private static void PressYes(Form dialog)
        {
            dialog.DialogResult = DialogResult.Yes;
        }

        // A window opened first that refuses Application.Exit: a reset or restore asks the program to restart (Utils.RestartApp),
        // and this keeps the test run alive while recording that it asked.
        private sealed class RestartGuard : Form
        {
            public bool RestartAsked;

            public RestartGuard()
            {
                ShowInTaskbar = false;
                FormClosing += (s, e) =>
                {
                    if (e.CloseReason == CloseReason.ApplicationExitCall)
                    {
                        RestartAsked = true;
                        e.Cancel = true;
                    }
                };
                Show();
            }
        }

        private static object Scalar(string sql)
        {
            Utils.OpenConnection();
            try { return Db.SelectCount(sql); } finally { Db.DbSoft.Close(); }
        }

        private static void Execute(string sql)
        {
            Utils.OpenConnection();
            try { Db.Execute(sql); } finally { Db.DbSoft.Close(); }
        }

        private static string NewFolder(string name)
        {
            string path = Path.Combine(Spec.CurrentDirectory, name + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(path);
            return path;
        }

        private static string MakeBackup(string folder)
        {
            string file = null;
            using (var form = new BackupForm())
            {
                Field<TextBox>(form, "txtPath").Text = folder;
                form.Show();
                Answering(Field<Button>(form, "btnBackup").PerformClick, PressOk);
                file = form.BackupFile;
            }
            return file;
        }

        private static string DBFile
        {
            get { return Path.Combine(Spec.CurrentDirectory, Spec.DBName + ".mdb"); }
        }

        // Runs action on the shared test database and puts the database (and what the program read from it) back afterwards.
        private static void KeepingDatabase(Action action)
        {
            string copy = DBFile + ".keep";
            File.Copy(DBFile, copy, true);
            try
            {
                action();
            }
            finally
            {
                if (Db.DbSoft.State == System.Data.ConnectionState.Open)
                    Db.DbSoft.Close();
                File.Copy(copy, DBFile, true);
                File.Delete(copy);
                Utils.InitValues();
            }
        }

        [Fact]
        public void BackupZipRestoredBringsTheDataBackAndKeepsTheLicence()
        {
            Person kept = NewPerson("پیش از پشتیبان");
            string zip = MakeBackup(NewFolder("backup"));
            Person lost = NewPerson("پس از پشتیبان");
            Execute("UPDATE Info SET IntId = 'K-1' WHERE SoftCode = 1");
            Execute("UPDATE Info SET IntId = 'K-4', LisanceName = 'مجتمع آفتاب' WHERE SoftCode = 4");

            string folder = NewFolder("restore");
            using (var file = ZipFile.Read(zip))
            {
                Assert.Contains(file.Entries, e => e.FileName == Spec.DBName + ".mdb");
                file.ExtractAll(folder);
            }
            using (var guard = new RestartGuard())
            using (var form = new RestoreForm())
            {
                Field<TextBox>(form, "txtPath").Text = folder;
                form.Show();
                Answering(Field<Button>(form, "btnRestore").PerformClick, PressOk);
                Assert.True(guard.RestartAsked);
            }
            Utils.InitValues();

            Assert.Equal(new object[] { 1, 0, "K-1", "مجتمع آفتاب" }, new object[] {
                Scalar("SELECT COUNT(*) FROM Person WHERE ID = " + kept.ID), Scalar("SELECT COUNT(*) FROM Person WHERE ID = " + lost.ID),
                Scalar("SELECT IntId FROM Info WHERE SoftCode = 1"), Scalar("SELECT LisanceName FROM Info WHERE SoftCode = 4") });
        }

        [Fact]
        public void BackupOfAnotherPasswordIsNotRestoredWithAWrongOne()
        {
            Execute("UPDATE Pass SET KeyPass = 'Other', Pass = 'p-123'");
            string zip = MakeBackup(NewFolder("backup"));
            Execute("UPDATE Pass SET KeyPass = 'EasyPass', Pass = '10110119'");
            Person added = NewPerson("پس از پشتیبان دیگر");
            string folder = NewFolder("restore");
            using (var file = ZipFile.Read(zip))
                file.ExtractAll(folder);
            string[] said;
            using (var guard = new RestartGuard())
            using (var form = new RestoreForm())
            {
                Field<TextBox>(form, "txtPath").Text = folder;
                form.Show();
                said = Answering(Field<Button>(form, "btnRestore").PerformClick, d =>
                {
                    if (d is RestorePassForm)
                    {
                        Field<TextBox>(d, "txtPass").Text = "p-12";
                        d.BeginInvoke(new Action(() =>
                        {
                            Field<Button>(d, "btnOK").PerformClick();
                            d.DialogResult = DialogResult.Cancel;
                        }));
                    }
                    else
                        PressOk(d);
                });
                Assert.False(guard.RestartAsked);
            }
            Assert.Equal(new[] { "رمز فایل پشتیبان", "خطا" }, said.Select(t => t.Substring(0, t.IndexOf(':'))));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM Person WHERE ID = " + added.ID));

            // a server's backup that is no database: refused with a message
            File.WriteAllText(Path.Combine(folder, Spec.DBNameServer + ".mdb"), "no database");
            using (var form = new RestoreForm())
            {
                Field<TextBox>(form, "txtPath").Text = folder;
                Field<CheckBox>(form, "chkServer").Checked = true;
                form.Show();
                said = Answering(Field<Button>(form, "btnRestore").PerformClick, PressOk);
            }
            Assert.Equal(new[] { "ادامه" }, said.Select(t => t.Substring(0, t.IndexOf(':'))));
        }

        [Fact]
        public void AutomaticBackupSetInItsWindowIsMadeWhenTheStartChecksTheBackup()
        {
            KeepingDatabase(() =>
            {
                string folder = NewFolder("auto");
                using (var form = new AutoBackupForm())
                {
                    Field<CheckBox>(form, "chkAuto").Checked = true;
                    Field<NumericUpDown>(form, "numDays").Value = 7;
                    Field<TextBox>(form, "txtPath").Text = folder;
                    form.Show();
                    Answering(Field<Button>(form, "btnSave").PerformClick, PressOk);
                }
                Utils.ReadDisplayInfo();

                DialogResult result = DialogResult.None;
                using (var check = new CheckBackupForm())
                    Answering(() => result = check.ShowDialog(), d => d.DialogResult = DialogResult.Cancel);

                Assert.Equal(DialogResult.OK, result);
                string backup = Assert.Single(Directory.GetDirectories(folder));
                Assert.True(File.Exists(Path.Combine(backup, Spec.DBName + ".mdb")));
                Assert.Equal(DateTime.Today, (DateTime)Scalar("SELECT LastBackup FROM Vars"));
            });
        }

        [Fact]
        public void WebBackupSendsTheZippedDatabaseToTheFtpServerItIsSetTo()
        {
            KeepingDatabase(() =>
            {
                string[] sent;
                using (var servers = new StandInServers())
                using (var form = new WebBackupForm())
                {
                    Field<RadioButton>(form, "rdoFtp").Checked = true;
                    Field<TextBox>(form, "txtFtpServer").Text = "127.0.0.1:2121";
                    Field<TextBox>(form, "txtFtpUser").Text = "galsavia";
                    Field<TextBox>(form, "txtFtpPass").Text = "backup";
                    form.Show();
                    string[] said = Answering(Field<Button>(form, "btnSend").PerformClick, d => { if (!(d is WebBackupLoadingForm)) PressOk(d); });
                    Assert.Contains(said, t => t.Contains("موفقیت"));
                    sent = servers.Received("ftp");
                }
                using (var file = ZipFile.Read(Assert.Single(sent)))
                    Assert.Contains(file.Entries, e => e.FileName == Spec.DBName + ".mdb");
            });
        }

        [Fact]
        public void WebBackupMailsTheZippedDatabaseThroughTheMailServerItIsSetTo()
        {
            KeepingDatabase(() =>
            {
                string mail;
                using (var servers = new StandInServers())
                using (var form = new WebBackupForm())
                {
                    Field<RadioButton>(form, "rdoMail").Checked = true;
                    Field<TextBox>(form, "txtMailServer").Text = "127.0.0.1";
                    Field<NumericUpDown>(form, "numPort").Value = 2525;
                    Field<CheckBox>(form, "chkSsl").Checked = false;
                    Field<TextBox>(form, "txtMailUser").Text = "galsa";
                    Field<TextBox>(form, "txtMailPass").Text = "secret";
                    Field<TextBox>(form, "txtSender").Text = "backup@galsavia.test";
                    Field<TextBox>(form, "txtReceiver").Text = "manager@galsavia.test";
                    form.Show();
                    string[] said = Answering(Field<Button>(form, "btnSend").PerformClick, d => { if (!(d is WebBackupLoadingForm)) PressOk(d); });
                    Assert.Contains(said, t => t.Contains("موفقیت"));
                    mail = File.ReadAllText(Assert.Single(servers.Received("mail")));
                }
                Assert.Contains("manager@galsavia.test", mail);
                Assert.Contains("." + Spec.BackupExtension, mail);
            });
        }

        [Fact]
        public void ResetOfUsersDeletesThePeopleAndRestarts()
        {
            KeepingDatabase(() =>
            {
                NewPerson("بازنشانی");
                Execute("INSERT INTO CostCharge (CostType, Price) VALUES (1, 5000)");
                Action<string> reset = button =>
                {
                    using (var guard = new RestartGuard())
                    using (var form = new DatabaseResetForm())
                    {
                        form.Show();
                        Answering(Field<Button>(form, button).PerformClick, PressYes);
                        Assert.True(guard.RestartAsked);
                    }
                };
                // the last number's reset keeps the costs; the bills' reset deletes them and keeps the people
                reset("btnReset_LastInvoicNo");
                Assert.NotEqual(0, Scalar("SELECT COUNT(*) FROM CostCharge"));
                reset("btnReset_SaveFactor");
                Assert.Equal(0, Scalar("SELECT COUNT(*) FROM CostCharge"));
                Assert.NotEqual(0, Scalar("SELECT COUNT(*) FROM Person"));
                reset("btnReset_Users");
                Assert.Equal(new object[] { 0, 1, 1 }, new object[] { Scalar("SELECT COUNT(*) FROM Person"),
                    Scalar("SELECT COUNT(*) FROM PersonGroup"), Scalar("SELECT COUNT(*) FROM Bank") });
            });
        }

        [Fact]
        public void OptimiseCompactsTheDatabaseFile()
        {
            KeepingDatabase(() =>
            {
                Utils.OpenConnection();
                for (int i = 0; i < 300; i++)
                    Db.Execute("INSERT INTO LogUsers ([Desc]) VALUES ('" + new string('x', 4000) + "')");
                Db.Execute("DELETE FROM LogUsers WHERE LEN([Desc]) = 4000");
                Db.DbSoft.Close();
                long before = new FileInfo(DBFile).Length;

                using (var form = new DatabaseOptimiseForm())
                {
                    form.Show();
                    Answering(Field<Button>(form, "btnOptimise").PerformClick, PressOk);
                }
                Assert.True(new FileInfo(DBFile).Length < before - 1000000);
            });
        }

        [Fact]
        public void NetworkPathSavedOnThePageIsWhatTheStartReads()
        {
            KeepingDatabase(() =>
            {
                using (new RestartGuard())
                using (var page = new ValdaLor.SettingsUC.NetworkSettings())
                {
                    page.Init();
                    Field<TextBox>(page, "txts").Text = @"\\server\galsavia\";
                    Field<CheckBox>(page, "chkUse").Checked = true;
                    Answering(Field<Button>(page, "btnSave").PerformClick, PressYes);
                }
                GalsaVia.Data.DBUtils.ServerPath = "";
                GalsaVia.Data.DBUtils.ServerMode = false;
                typeof(GalsaVia.Data.DBUtils).GetMethod("ReadLocalSettings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
                try
                {
                    Assert.Equal(@"\\server\galsavia\", GalsaVia.Data.DBUtils.ServerPath);
                    Assert.True(GalsaVia.Data.DBUtils.ServerMode);
                }
                finally
                {
                    GalsaVia.Data.DBUtils.ServerPath = "";
                    GalsaVia.Data.DBUtils.ServerMode = false;
                }
            });
        }

        [Fact]
        public void DisplayPageKeepsTheTaxCaptionAndSearchCountTyped()
        {
            KeepingDatabase(() =>
            {
                string folder = Spec.CurrentDirectory;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Program).TypeHandle);
                Spec.CurrentDirectory = folder;
                using (var form = new MainSettingsForm(0))
                {
                    form.Show();
                    Pump();
                    var tabs = Field<TabControl>(form, "tabControl1");
                    tabs.SelectedTab = tabs.TabPages["tpDisplay"];
                    Pump();
                    var display = Field<ValdaLor.SettingsUC.DisplaySettings>(form, "displayUC");
                    Field<TextBox>(display, "txtTax").Text = "عوارض";
                    Field<ComboBox>(display, "cmbSearch").SelectedIndex = 2;
                    Answering(Field<Button>(display, "btnOk").PerformClick, PressOk);
                }
                Assert.Equal(new object[] { "عوارض", 1000 }, new object[] { Utils.DisplayData.TaxText, Utils.DisplayData.SearchCount });
                Utils.ReadDisplayInfo();
                Assert.Equal(new object[] { "عوارض", 1000 }, new object[] { Utils.DisplayData.TaxText, Utils.DisplayData.SearchCount });
            });
        }
    }
}
