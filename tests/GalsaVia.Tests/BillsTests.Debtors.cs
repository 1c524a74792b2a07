using System.Linq;
using System.Windows.Forms;
using GalsaVia.Financial;
using ValdaLor.Controls;
using Xunit;

using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The debtor list's group add, behind the licence's feature limit.
    public partial class BillsTests
    {
        [Fact]
        public void DebtByGroupIsRefusedOnACopyTheLicenceDoesNotAccept()
        {
            Person a = NewPerson("گروهی اول"), b = NewPerson("گروهی دوم");

            using (var list = OpenList(new DebtorListForm()))
            {
                string told = null;
                bool stillOpen = false;
                WithDialog(Field<ToolStripButton>(list, "btnGroupAdd").PerformClick, dialog =>
                {
                    Field<NumericTextBox>(dialog, "txtPrice").Text = "150000";
                    Field<TextBox>(dialog, "txtDesc").Text = "هزینه نقاشی";
                    CheckPeople(Field<EasyListCheckedBox>(dialog, "chkPersonList"), a, b);
                    WithDialog(Field<Button>(dialog, "btnOK").PerformClick, message => { told = message.Text; message.Close(); });
                    // the job ends there: the group window stays open for the user
                    stillOpen = dialog.Visible;
                    dialog.Close();
                });
                Pump();
                Assert.Equal("فعال سازی", told);
                Assert.True(stillOpen);
                Assert.DoesNotContain(Rows<Debtor>(list), d => d.Desc == "هزینه نقاشی");
            }
        }
    }
}
