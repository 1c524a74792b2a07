using System.Linq;
using System.Windows.Forms;
using GalsaVia.Financial;
using ValdaLor.Controls;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The debtor list and its group add form, which wait for the licence's FeatureLimit check (see the test project's Compile Remove list).
    public partial class BillsTests
    {
        [Fact]
        public void DebtAddedByGroupFromTheListMakesOneRowPerPerson()
        {
            Person a = NewPerson("گروهی اول"), b = NewPerson("گروهی دوم");

            using (var list = OpenList(new DebtorListForm()))
            {
                WithDialog(Field<ToolStripButton>(list, "btnGroupAdd").PerformClick, dialog =>
                {
                    var people = Field<EasyListCheckedBox>(dialog, "chkPersonList");
                    Field<NumericTextBox>(dialog, "txtPrice").Text = "150000";
                    Field<TextBox>(dialog, "txtDesc").Text = "هزینه نقاشی";
                    CheckPeople(people, a, b);
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                Pump();
                Debtor[] rows = Rows<Debtor>(list).Where(d => d.Desc == "هزینه نقاشی").ToArray();
                Assert.Equal(new[] { a.ID, b.ID }, rows.Select(d => d.PersonInfo.ID).OrderBy(x => x));
                Assert.All(rows, d => Assert.Equal(150000d, d.Price));
            }
        }
    }
}
