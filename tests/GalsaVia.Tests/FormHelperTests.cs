using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;

namespace GalsaVia.Tests
{
    [Collection("Database")]
    public class FormHelperTests : DatabaseTest
    {
        [Fact]
        public void CombosAreFilledFromEntitiesAndKeepTheirItemByID()
        {
            var home = new Home(0, "واحد ۹") { OwnerInfo = new Person(0, ""), TenantInfo = new Person(0, ""), Desc = "" };
            home.ID = Home.Insert(home);
            var homes = Home.GetList();
            var cmb = new ComboBox();
            FormHelper.FillComboBox(homes, ref cmb);
            Assert.Equal(homes.Select(h => h.Name), cmb.Items.Cast<object>().Select(i => i.ToString()));
            cmb.SelectedIndex = FormHelper.IndexOfId(home.ID, homes.ToArray());

            homes.Reverse();
            FormHelper.FillComboBox(homes, ref cmb);
            Assert.Equal(home.ID, ((IEntity)cmb.SelectedItem).ID);
            Assert.Equal("واحد ۹", FormHelper.FindById(home.ID, homes.ToArray()).Name);
            Assert.Null(FormHelper.FindById(-1, homes.ToArray()));

            var person = new Person(0, "", "مریم", "رضایی", "", "") { Type = PersonTypes.Owner, GroupInfo = new PersonGroup(1, ""), Status = true, Mobile = "09120000000" };
            Person.Insert(person);
            var people = Person.GetList();
            var cmbPerson = new EasyMultiColumnComboBox { DisplayColumnNo = 1 };
            FormHelper.FillPersonComboBox(ref cmbPerson, people);
            Assert.Equal(new[] { "کد", "نام", "گروه", "شناسه", "موبایل" }, cmbPerson.SourceDataHeader);
            cmbPerson.SelectedIndex = FormHelper.IndexOfId(person.ID, people.ToArray());
            people.Reverse();
            FormHelper.FillPersonComboBox(ref cmbPerson, people);
            Assert.Equal(person.Name, cmbPerson.Text);
            Assert.Equal("09120000000", cmbPerson.SelectedItem.Cells[4]);
        }

        [Fact]
        public void FormsReadTheirOwnResources()
        {
            Assert.IsType<Icon>(new ComponentResourceManager(typeof(ProgressWithResultsForm)).GetObject("$this.Icon"));
            Assert.Contains("Adobe Reader", new ComponentResourceManager(typeof(PdfPrinterForm)).GetString("lblMessage.Text"));
            using (var progress = new ProgressWithResultsForm())
            using (new PdfPrinterForm())
                Assert.Equal("عملیات در حال انجام است...", progress.Text);
        }
    }
}
