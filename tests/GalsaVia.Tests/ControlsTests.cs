using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalsaVia.Tools;
using ValdaLor;
using ValdaLor.AnalogClock;
using ValdaLor.Controls;
using ValdaLor.MdiTabStrip;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    [Collection("Database")]
    public class ControlsTests : DatabaseTest
    {
        private static void Raise(Control control, string method, object args)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new[] { args });
        }

        [Fact]
        public void ZamanFormShowsTodayAndTheClockShowsTheTime()
        {
            using (var form = new ZamanForm())
            {
                form.Show();
                Application.DoEvents();
                DateTime today = DateTime.Today;
                var pc = new PersianCalendar();
                string persian = Field<Label>(form, "lblPersianDate").Text;
                Assert.Contains(pc.GetDayOfMonth(today) + " ", persian);
                Assert.EndsWith(" " + pc.GetYear(today), persian);
                Assert.EndsWith(" " + new HijriCalendar().GetYear(today), Field<Label>(form, "lblHijriDate").Text);

                // The minute hand points at the minute: the face is dark halfway out that way.
                Clock clock = Field<Clock>(form, "clock128");
                using (var face = new Bitmap(clock.Width, clock.Height))
                {
                    DateTime now = DateTime.Now;
                    clock.DrawToBitmap(face, new Rectangle(Point.Empty, clock.Size));
                    double a = (now.Minute + now.Second / 60.0) * 6 * Math.PI / 180;
                    float r = (Math.Min(clock.Width, clock.Height) / 2f - 2) * 0.5f;
                    int x = (int)(clock.Width / 2f + Math.Sin(a) * r), y = (int)(clock.Height / 2f - Math.Cos(a) * r);
                    float darkest = Enumerable.Range(0, 9).Min(i => face.GetPixel(x - 1 + i % 3, y - 1 + i / 3).GetBrightness());
                    Assert.True(darkest < 0.5f, "no hand at " + now.ToString("HH:mm"));
                }
            }
        }

        [Fact]
        public void TabStripHasATabForEachOpenChildWindow()
        {
            using (var main = new Form { IsMdiContainer = true })
            {
                var strip = new MdiTabStrip { MdiWindowState = MdiChildWindowState.Maximized };
                int added = 0, removed = 0;
                strip.MdiTabAdded += (s, e) => added++;
                strip.MdiTabRemoved += (s, e) => removed++;
                main.Controls.Add(strip);
                main.Show();
                var zaman = new ZamanForm { MdiParent = main };
                zaman.Show();
                var other = new Form { MdiParent = main, Text = "دوم" };
                other.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "Zaman", "دوم" }, strip.Tabs.Select(t => t.Text));
                Assert.True(strip.Tabs[1].Checked);
                Assert.Equal(FormWindowState.Maximized, other.WindowState);

                strip.Tabs[0].PerformClick();
                Application.DoEvents();
                Assert.Same(zaman, main.ActiveMdiChild);
                Assert.True(strip.Tabs[0].Checked);
                zaman.Close();
                Application.DoEvents();
                Assert.Equal(new[] { "دوم" }, strip.Tabs.Select(t => t.Text));
                Assert.Equal(2, added);
                Assert.Equal(1, removed);
            }
        }

        [Fact]
        public void DateIsTypedAndShownInThePersianCalendar()
        {
            var date = new EasyDateTime();
            date.Text = "1403/01/01";
            Assert.Equal(new DateTime(2024, 3, 20), date.Value);
            date.Text = "۱۴۰۲/۱۲/۲۹";
            Assert.Equal(new DateTime(2024, 3, 19), date.Value);
            date.Text = "1402/12/30";
            Assert.Null(date.Value);
            date.Text = "";
            Assert.Null(date.Value);

            date.Value = new DateTime(2025, 3, 21);
            Assert.Equal("1404/01/01", date.Text);
            date.UsePersianFormat = false;
            Assert.Equal("2025/03/21", date.Text);
            date.Text = "2024/02/29";
            Assert.Equal(new DateTime(2024, 2, 29), date.Value);
        }

        [Fact]
        public void NumberBoxRefusesLettersAndReadsTheNumber()
        {
            var box = new NumericTextBox { HasDecimal = false, AcceptNegative = false };
            Func<char, bool> takes = ch =>
            {
                var e = new KeyPressEventArgs(ch);
                Raise(box, "OnKeyPress", e);
                return !e.Handled;
            };
            Assert.False(takes('a'));
            Assert.False(takes('.'));
            Assert.False(takes('-'));
            Assert.True(takes('7'));
            Assert.True(takes('۷'));
            box.HasDecimal = box.AcceptNegative = true;
            Assert.True(takes('.'));
            Assert.True(takes('-'));

            box.Text = "1,250,000";
            Assert.Equal(1250000d, box.GetValue());
            box.Text = "۱۲۵";
            Assert.Equal(125d, box.GetValue());
            box.Text = "-12.5";
            Assert.Equal(-12.5, box.GetValue());
            box.Format = "#,##0";
            box.Text = "1250000";
            Assert.Equal("1,250,000", box.Text);
            Assert.Equal(1250000d, box.GetValue());
        }

        [Fact]
        public void ValidatorStopsASaveWithARequiredFieldEmptyOrRefused()
        {
            using (var form = new Form())
            {
                var name = new TextBox { Name = "txtName" };
                var price = new NumericTextBox { Name = "txtPrice", Text = "0" };
                form.Controls.AddRange(new Control[] { name, price });
                var validator = new ValidatorExtender(new System.ComponentModel.Container());
                validator.SetRequired(name, true);
                validator.SetRequired(price, true);
                validator.ValidatePro += (s, e) =>
                {
                    if (e.Control.Name == "txtPrice")
                    {
                        e.PerformDefault = false;
                        if (price.GetValue() <= 0)
                        {
                            e.ErrorString = "مبلغ باید بزرگتر از صفر باشد";
                            e.ValidateOK = false;
                        }
                    }
                };
                Assert.False(validator.Validate());
                name.Text = "علی";
                Assert.False(validator.Validate());
                price.Text = "1000";
                Assert.True(validator.Validate());
                validator.SetRequired(name, false);
                name.Text = "";
                Assert.True(validator.Validate());
            }
        }

        [Fact]
        public void ComboCompletesWhatIsTyped()
        {
            using (var form = new Form())
            {
                var combo = new EasyCompletionComboBox { MatchingMethod = StringMatchingMethod.UseRegexs };
                combo.Items.AddRange(new object[] { "علی کریمی", "رضا احمدی", "مريم كريمي" });
                form.Controls.Add(combo);
                form.Show();
                combo.Focus();

                combo.Text = "کریمی";
                Raise(combo, "OnTextUpdate", EventArgs.Empty);
                ListView list = form.Controls.OfType<ListView>().Single();
                Assert.True(list.Visible);
                Assert.Equal(new[] { "علی کریمی", "مريم كريمي" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Raise(combo, "OnKeyDown", new KeyEventArgs(Keys.Down));
                Raise(combo, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(2, combo.SelectedIndex);
                Assert.False(list.Visible);

                combo.SelectedIndex = -1;
                combo.Text = "رضا احمدی";
                Raise(combo, "OnLeave", EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal(1, combo.SelectedIndex);
                combo.Text = "حسن";
                Raise(combo, "OnLeave", EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal(-1, combo.SelectedIndex);
                Assert.Equal("حسن", combo.Text);
            }
        }

        [Fact]
        public void ToolStripComboKeepsItsEntityWhenRefilled()
        {
            var combo = new EasyCompletionToolStripComboBox();
            var groups = new[] { new PersonGroup(1, "مالکین"), new PersonGroup(2, "ساکنین") }.ToList();
            combo.FillCombo(groups);
            combo.SelectedIndex = 1;
            groups.Insert(0, new PersonGroup(3, "همه"));
            combo.Fill(groups);
            Assert.Equal(2, combo.SelectedIndex);
            combo.LoadItems(groups.Take(2).ToList());
            Assert.Equal(-1, combo.SelectedIndex);
        }

        [Fact]
        public void CheckedListKeepsChecksAcrossASearch()
        {
            var list = new EasyListCheckedBox();
            list.SetData(new object[] { "علی کریمی", "رضا احمدی", "مریم کریمی" });
            list.TxtSearch.Text = "کریمی";
            Assert.Equal(2, list.CheckedList.Items.Count);
            list.CheckedList.SetItemChecked(1, true);
            list.TxtSearch.Text = "";
            Assert.Equal(new[] { 2 }, list.CheckedList.CheckedIndices.Cast<int>());
        }
    }
}
