using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalsaVia.Framework;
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
                    WithDialog(() => Click(list, "btnAdd"), dialog =>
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
                    WithDialog(() => Click(list, "btnEdit"), dialog =>
                    {
                        Assert.Equal("ج", Field<TextBox>(dialog, "txtBlock").Text);
                        Field<TextBox>(dialog, "txtFloor").Text = "3";
                        Field<Button>(dialog, "btnOk").PerformClick();
                    });
                    Select<Home>(list, h => h.ID == added.ID);
                    WithDialog(() => Click(list, "btnCopy"), dialog =>
                    {
                        Field<TextBox>(dialog, "txtName").Text = "واحد ۳۰۲";
                        Field<Button>(dialog, "btnOk").PerformClick();
                    });
                    Select<Home>(list, h => h.ID == added.ID);
                    Click(list, "btnDeactivate");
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
                    WithDialog(() => Click(list, "btnAdd"), box => refused = Answer(box, DialogResult.OK));
                    Assert.Contains("تعداد " + Home.MaxHomes, refused);

                    Home.MaxHomes = 0;
                    WithDialog(() => Click(list, "btnAdd"), dialog =>
                    {
                        var name = Field<TextBox>(dialog, "txtName");
                        name.Text = "واحد قبض دار";
                        Field<Button>(dialog, "btnOk").PerformClick();
                        Assert.Equal("نام واحد تکراری است", Error(dialog, "validator", name));
                        dialog.Close();
                    });

                    Select<Home>(list, h => h.ID == charged.ID);
                    WithDialog(() => Click(list, "btnDelete"), box => refused = Answer(box, DialogResult.OK));
                    Assert.Contains("صورتحساب", refused);
                    Assert.NotNull(Home.Get(charged.ID));
                }
            }
            finally
            {
                Home.MaxHomes = max;
            }
        }
    }
}
