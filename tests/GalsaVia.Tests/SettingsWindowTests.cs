using System;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.SettingsUC;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The settings window (comes into the build with MainSettingsForm: see GalsaVia.Tests.csproj).
    public partial class SettingsTests
    {
        [Fact]
        public void SettingsPagesSaveWhatTheyShowAndReadItBack()
        {
            KeepingDatabase(() =>
            {
                // The start as Program makes it: its static constructor (which the window's LimitedPC check runs) sets Spec's data
                // again, so the test's folder is put back; the main window the settings apply to.
                string folder = Spec.CurrentDirectory;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Program).TypeHandle);
                Spec.CurrentDirectory = folder;
                if (Program.MainWindow == null)
                    Program.MainWindow = new MainForm();
                using (var form = new MainSettingsForm(0))
                {
                    form.Show();
                    Pump();
                    var tabs = Field<TabControl>(form, "tabControl1");
                    Action<string> open = name => { tabs.SelectedTab = tabs.TabPages[name]; Pump(); };
                    var profile = Field<ProfileSettings>(form, "profileUC");
                    Field<TextBox>(profile, "txtName").Text = "مجتمع آفتاب";
                    Field<ComboBox>(profile, "cmbTel").SelectedIndex = 2;
                    Answering(Field<Button>(profile, "btnOk").PerformClick, PressOk);

                    open("tpDisplay");
                    var display = Field<DisplaySettings>(form, "displayUC");
                    Field<ComboBox>(display, "cmbNumberLanguage").SelectedIndex = 1;
                    Answering(Field<Button>(display, "btnOk").PerformClick, PressOk);

                    open("tpThemes");
                    var theme = Field<ThemeSettings>(form, "themeUC");
                    Field<ComboBox>(theme, "cboFont").SelectedIndex = 2;
                    var backs = Field<ComboBox>(theme, "cboBackground");
                    backs.SelectedIndex = 1;   // the own picture, before one is chosen
                    backs.SelectedIndex = backs.Items.Count - 1;
                    backs.SelectedIndex = 0;
                    Answering(Field<Button>(theme, "btnLogo").PerformClick, PressOk);

                    open("tpA4");
                    var a4 = Field<A4Settings>(form, "a4UC");
                    Field<NumericUpDown>(a4, "numLogo").Value = 120;
                    Answering(Field<Button>(a4, "btnOk").PerformClick, PressOk);

                    open("tpPrint");
                    var print = Field<PrintSettings>(form, "printUC");
                    Field<CheckBox>(print, "chkMobile").Checked = false;
                    Answering(Field<Button>(print, "btnOk").PerformClick, PressOk);

                    open("tpSMS");
                    var sms = Field<SMSSettings>(form, "smsUC");
                    Field<TextBox>(sms, "txtTel").Text = "30001234";
                    Answering(Field<Button>(sms, "btnOk").PerformClick, PressOk);

                    open("tbpSMS");
                    var pattern = tabs.TabPages["tbpSMS"].Controls.OfType<PatternSettings>().Single();
                    var grid = Field<DataGridView>(pattern, "grid");
                    grid.Rows[0].Cells["Pattern"].Value = "R-[N]";
                    Field<Button>(pattern, "btnSave").PerformClick();
                    form.Close();
                }

                Utils.ReadDisplayInfo();
                SMS.TelNumber = "";
                SMS.ReadDB();
                Spec.FactorPatternsList[0].PatternCode = "";
                Pattern.ReadDB();
                DisplayInfo read = Utils.DisplayData;
                Assert.Equal(new object[] { "مجتمع آفتاب", 3, 1, 2, "120", 1, "30001234", "R-[N]" },
                    new object[] { read.NameText, read.Tel, read.NumberLanguage, read.SoftwareFontIndex, read.LogoSizeA4, read.FactorMobile,
                        SMS.TelNumber, Spec.FactorPatternsList[0].PatternCode });
            });
        }
    }
}
