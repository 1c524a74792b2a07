using System;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.About
{
    // A new comment on the program: its title and text.
    public partial class CommentAddForm : LocalForm
    {
        public CommentAddForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "" || txtContent.Text.Trim() == "")
            {
                MessageBoxFa.Show("عنوان و متن نظر را وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Comment.Insert(new Comment { Name = txtName.Text, Content = txtContent.Text });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
