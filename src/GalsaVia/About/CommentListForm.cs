using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.About
{
    // The users' comments on the program, with the maker's answers.
    public partial class CommentListForm : ListForm
    {
        List<Comment> _List;

        public CommentListForm()
        {
            InitializeComponent();
            new TypedObjectListView<Comment>(listView1).GenerateAspectGetters();
            Init(this);
        }

        protected override void ControlsEnable(bool en)
        {
            btnDelete.Enabled = en;
        }

        protected override void FillMethod()
        {
            _List = Comment.GetList();
            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;

            if (new CommentAddForm().ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;

            if (GalsaVia.Helpers.FormHelper.DeleteItems(listView1.SelectedObjects, id => "", Comment.Delete))
                FillMethod();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }
}
