using System.Linq;
using System.Windows.Forms;
using GalsaVia.About;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;
using static GalsaVia.Tests.TestData;

namespace GalsaVia.Tests
{
    // The help menu's windows: the history, the copy's profile, the help PDFs and the comments.
    [Collection("Database")]
    public class AboutTests : DatabaseTest
    {
        [Fact]
        public void CommentIsWrittenAndDeletedThroughItsList()
        {
            using (var list = new CommentListForm())
            {
                list.Show();
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnAdd").PerformClick, dialog =>
                {
                    Field<TextBox>(dialog, "txtName").Text = "چاپ قبض";
                    Field<TextBox>(dialog, "txtContent").Text = "قبض ها دو نسخه چاپ شوند";
                    Field<Button>(dialog, "btnOK").PerformClick();
                });
                Pump();
                var view = Field<EasyListView>(list, "listView1");
                Comment added = (Comment)view.Items[0].Tag;
                Assert.Equal(new[] { "چاپ قبض", "قبض ها دو نسخه چاپ شوند", "admin" }, new[] { added.Name, added.Content, added.UserName });

                view.SelectedIndex = 0;
                Pump();
                WithDialog(Field<ToolStripButton>(list, "btnDelete").PerformClick, box => box.DialogResult = DialogResult.Yes);
                Pump();
                Assert.DoesNotContain(Comment.GetList(), c => c.ID == added.ID);
            }
        }

        [Fact]
        public void HelpWindowsShowTheHistoryTheUnactivatedCopyAndAMissingPdf()
        {
            using (var history = new HistoryForm())
                Assert.Equal(Spec.GetHistory(), Field<TextBox>(history, "txtHistory").Text);

            using (var profile = new ProfileForm())
            {
                profile.Show();
                Pump();
                Assert.Equal("وضعیت: فعال نشده", Field<Label>(profile, "lblState").Text);
            }

            using (var pdf = new PdfForm(@"0001_GetBank\Hepl.Pdf", "راهنمای برنامه"))
            {
                Assert.EndsWith(System.IO.Path.Combine("0001_GetBank", "Hepl.Pdf"), pdf.FilePath);
                Assert.False(Field<Button>(pdf, "btnOpen").Enabled);
                Assert.Equal("فایل راهنمای برنامه در پوشه برنامه پیدا نشد.", Field<Label>(pdf, "lblMessage").Text);
            }
        }
    }
}
