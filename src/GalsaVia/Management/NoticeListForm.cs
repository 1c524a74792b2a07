using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace GalsaVia.Management
{
    /// <summary>
    /// فهرست اطلاعیه های ساختمان در بازه تاریخ: ثبت، ویرایش و حذف
    /// </summary>
    public partial class NoticeListForm : ListForm
    {
        List<Notice> _List;

        public NoticeListForm()
        {
            InitializeComponent();
            new TypedObjectListView<Notice>(listView1).GenerateAspectGetters();
            Init(this);
        }

        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = en;
        }

        protected override void FillMethod()
        {
            _List = Notice.GetList(faDateFrom.Value, faDateTo.Value);
            listView1.SetObjects(_List);
            statusCount.Text = Utils.ToNumberString((double)_List.Count, false);
            DeselectAll();
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            if (!btnAdd.Enabled)
                return;
            if (new NoticeAddForm(0).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;
            if (new NoticeAddForm(((Notice)listView1.SelectedObjects[0]).ID).ShowDialog() == DialogResult.OK)
                FillMethod();
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled)
                return;
            if (GalsaVia.Helpers.FormHelper.DeleteItems(listView1.SelectedObjects, id => "", Notice.Delete))
                FillMethod();
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            CheckKeyDown(e);
        }
    }
}
