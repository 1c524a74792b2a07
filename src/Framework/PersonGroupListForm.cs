using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalsaVia.Helpers;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Framework
{
    public partial class PersonGroupListForm : ListForm
    {
        private List<PersonGroup> _List;

        public PersonGroupListForm()
        {
            InitializeComponent();
            new TypedObjectListView<PersonGroup>(listView1).GenerateAspectGetters();
            Init(this);
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = en;
        }

        protected override void FillMethod()
        {
            _List = PersonGroup.GetList();
            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;
            if (new PersonGroupAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;
            if (new PersonGroupAddForm(((PersonGroup)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;
            if (FormHelper.DeleteItems(listView1.SelectedObjects, id =>
                {
                    var state = PersonGroup.CanDelete(id);
                    if ((state & PersonGroupDeleteState.Default) > 0)
                        return "گروه پیش فرض قابل حذف نیست.";
                    if ((state & PersonGroupDeleteState.HasPerson) > 0)
                        return "این گروه اشخاصی دارد و قابل حذف نیست.";
                    return "";
                }, PersonGroup.Delete))
                FillMethod();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }
}
