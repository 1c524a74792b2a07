using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia
{
    // The program's users: add, edit, delete, and the default user the login offers first.
    public partial class UserListForm : ListForm
    {
        List<User> _List;

        public UserListForm()
        {
            InitializeComponent();
            new TypedObjectListView<User>(listView1).GenerateAspectGetters();
            Init(this);
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = btnDefault.Enabled = btnPass.Enabled = en;
        }

        protected override void FillMethod()
        {
            _List = User.GetList();
            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;

            if (new UserAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;

            User item = (User)listView1.SelectedObjects[0];
            if (new UserAddForm(item.ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;

            if (GalsaVia.Helpers.FormHelper.DeleteItems(listView1.SelectedObjects, User.GetHasError, id => User.Delete(id)))
                FillMethod();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (!btnDefault.Enabled)
                return;

            User.SetDefault(((User)listView1.SelectedObjects[0]).ID);
            FillMethod();
        }

        private void btnPass_Click(object sender, EventArgs e)
        {
            if (!btnPass.Enabled)
                return;

            new UserPassForm(((User)listView1.SelectedObjects[0]).ID).ShowDialog();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }
}
