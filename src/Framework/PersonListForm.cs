/*
 * Shows persons in an object list view whose columns, toolbar buttons, icons and captions are
 * adjusted in the constructor to the running software variant (Spec.Software) and to whether the
 * form was opened for coaches. FillMethod is the single reload path: it reads the group combo and
 * the type combo, queries Person.GetList, fills the grid and updates the count and balance status
 * fields. Add, edit, copy, delete, enable/disable, Excel import and coding actions each call
 * FillMethod afterwards so the grid reflects the change. ControlsEnable switches the buttons that
 * need a selected row, and ShowPersonPicture shows the picture file of the first selected person.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using GalsaVia.Code;
using GalsaVia.Report;

using ValdaLor.BasicTypes;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Data;
using ValdaLor.Forms;
using ValdaLor.Reports;

namespace GalsaVia.Framework
{
    public partial class PersonListForm : ListForm
    {
        #region پارامترها

        /// <summary>
        /// Set by FillMethod to the rows currently in the grid; the birthday action walks this
        /// list, so it only touches persons that pass the current group and type filter.
        /// </summary>
        List<Person> personList;
        /// <summary>
        /// Loaded once in Init and used to fill the group combo; FillMethod maps the combo's
        /// SelectedIndex back into this list by position, so the combo items must stay in the same
        /// order as this list.
        /// </summary>
        List<PersonGroup> personGroupList;

        /// <summary>
        /// Person type handed to PersonAddForm, Person.ImportExcel and CreatePersonCodeForm;
        /// compared with PersonTypes.Coach in Init to choose coach captions and images. Stays empty
        /// with the parameterless constructor, which leads to the non-coach branches.
        /// </summary>
        string _type = "";

        #endregion

        #region سازنده

        /// <summary>
        /// _type is assigned before Init because Init reads it to choose the coach or member
        /// layout.
        /// </summary>
        public PersonListForm(string type)
        {
            _type = type;
            Init();
        }

        public PersonListForm()
        {
            Init();
        }

        /// <summary>
        /// InitializeComponent must run first, since every control used below is created there.
        /// Column removals are collected on AllColumns and only take effect at the RebuildColumns
        /// call near the end.
        /// </summary>
        private void Init()
        {
            InitializeComponent();

            personGroupList = PersonGroup.GetList();
            GalsaVia.Helpers.FormHelper.FillCompletionToolStripComboBox(personGroupList, ref compPersonGroup);

            // Aspect getters are generated from each column's AspectName, and then the balance
            // column's getter is replaced with the custom formatting below.
            var listViewAgent = new TypedObjectListView<Person>(listView1);
            listViewAgent.GenerateAspectGetters();
            listViewAgent.GetColumn(colBalance.Index).AspectGetter = (p) =>
            {
                // A negative PreDebt such as -1500 is shown as the number string of 1500 followed
                // by CurrencyLabel.Currency, while a positive or zero value is shown as the bare
                // number string, so the currency label marks the negative case.
                var balance = p.PreDebt;
                if (balance < 0)
                    return string.Format("{0} {1}", (Utils.ToNumberString(balance * -1, true)), CurrencyLabel.Currency);
                else
                    return Utils.ToNumberString(balance, true);
            };

            Icon = Properties.Resources.Person;

            #region مربی

            // The print, SMS and separator items start hidden in the designer, so only this branch
            // and the Academy branch make them visible.
            if (Spec.Software == Softwares.Club || Spec.Software == Softwares.Fitness)
            {
                 listView1.AllColumns.Remove(colBalance);
                 listView1.AllColumns.Remove(colSex);

                colGroup.Text = _Message.abstractForm_resources.GetString("st139");
                tsbDocumentsCoach.Text = _Message.abstractForm_resources.GetString("st155");

                btnPrintDocumentsCoach.Visible = btnPrintDocumentsCoachA5.Visible = toolStripSeparator2.Visible = toolStripSeparator4.Visible = btnSMS.Visible = true;

                // The type combo gets a single item that is selected but stays hidden; its Text is
                // still passed to Person.GetList in FillMethod, so it acts as a fixed type filter.
                if (_type == PersonTypes.Coach)
                {
                    Text = _Message.abstractForm_resources.GetString("st222");
                    tsbType.Items.Add(_Message.abstractForm_resources.GetString("st223"));
                    tsbType.SelectedIndex = 0;

                    Icon = Properties.Resources.Coach;
                    btnAdd.Image = Properties.Resources.CoachAdd_48;
                    btnEdit.Image = Properties.Resources.CoachEdit_48;
                    btnDelete.Image = Properties.Resources.CoachDelete_48;
                    tsbDisable.Image = Properties.Resources.CoachDisable_48;
                    btnCopy.Image = Properties.Resources.CoachCopy_48;
                    btnPrintDocumentsCoach.Image = Properties.Resources.CoachPrint_48;
                    btnPrintDocumentsCoachA5.Image = Properties.Resources.CoachPrint_48;
                    btnExcel.Image = Properties.Resources.CoachExcel_48;
                    btnReport.Image = Properties.Resources.CoachReport_48;
                    btnSMS.Image = Properties.Resources.CoachSMS_48;
                    tsbBirthday.Image = Properties.Resources.CoachBirthday_48;
                }
                else
                {
                    Text = _Message.abstractForm_resources.GetString("st141");
                    tsbType.Items.Add(_Message.abstractForm_resources.GetString("st142"));
                    tsbType.SelectedIndex = 0;
                }
            }

            #endregion

            #region دانشگاه

            else if (Spec.Software == Softwares.Academy)
            {
                // Academy hides more columns than Club/Fitness. In its coach branch btnCopy and
                // btnReport keep their default person images.
                listView1.AllColumns.Remove(colBalance);
                listView1.AllColumns.Remove(colCustomerType);
                listView1.AllColumns.Remove(colSecoundCell);
                listView1.AllColumns.Remove(colSex);
                listView1.AllColumns.Remove(colCellPhone);

                colGroup.Text = _Message.abstractForm_resources.GetString("st173");
                tsbDocumentsCoach.Text = _Message.abstractForm_resources.GetString("st165");

                btnPrintDocumentsCoach.Visible = btnPrintDocumentsCoachA5.Visible = toolStripSeparator2.Visible = toolStripSeparator4.Visible = btnSMS.Visible = true;

                if (_type == PersonTypes.Coach)
                {
                    Text = _Message.abstractForm_resources.GetString("st175");
                    tsbType.Items.Add(_Message.abstractForm_resources.GetString("st164"));
                    tsbType.SelectedIndex = 0;

                    Icon = Properties.Resources.Coach;
                    btnAdd.Image = Properties.Resources.CoachAdd_48;
                    btnEdit.Image = Properties.Resources.CoachEdit_48;
                    btnDelete.Image = Properties.Resources.CoachDelete_48;
                    tsbDisable.Image = Properties.Resources.CoachDisable_48;
                    btnPrintDocumentsCoach.Image = Properties.Resources.CoachPrint_48;
                    btnPrintDocumentsCoachA5.Image = Properties.Resources.CoachPrint_48;
                    btnExcel.Image = Properties.Resources.CoachExcel_48;
                    btnSMS.Image = Properties.Resources.CoachSMS_48;
                    tsbBirthday.Image = Properties.Resources.CoachBirthday_48;
                }
                else
                {
                    Text = _Message.abstractForm_resources.GetString("st174");
                    tsbType.Items.Add(_Message.abstractForm_resources.GetString("st95"));
                    tsbType.SelectedIndex = 0;
                }
            }

            #endregion

            #region نوبت دهی

            else if (Spec.Software == Softwares.Queue)
            {
                // Queue hides the report button; ControlsEnable also skips btnReport for Queue, so
                // it is never enabled there.
                btnReport.Visible = false;
                listView1.AllColumns.Remove(colCellPhone);
                listView1.AllColumns.Remove(colICard);
                listView1.AllColumns.Remove(colSex);
                listView1.AllColumns.Remove(colBalance);
                listView1.AllColumns.Remove(colSecoundCell);
            }

            #endregion

            #region شارژ

            else if (Spec.Software == Softwares.Charge || Spec.Software == Softwares.Apartment || Spec.Software == Softwares.Building)
            {
                // These three variants are the only ones that make the type label and combo
                // visible, letting the user pick one of six type filters; the first is selected so
                // tsbType.Text is never empty here.
                tsbType.Items.Add(_Message.abstractForm_resources.GetString("st95"));
                tsbType.Items.Add(_Message.abstractForm_resources.GetString("st97"));
                tsbType.Items.Add(_Message.abstractForm_resources.GetString("st99"));
                tsbType.Items.Add(_Message.abstractForm_resources.GetString("st205"));
                tsbType.Items.Add(_Message.abstractForm_resources.GetString("st214"));
                tsbType.Items.Add(_Message.abstractForm_resources.GetString("st227"));

                tsbType.SelectedIndex = 0;

                lblType.Visible = tsbType.Visible = true;

                listView1.AllColumns.Remove(colCellPhone);
                listView1.AllColumns.Remove(colICard);
                listView1.AllColumns.Remove(colGender);
                listView1.AllColumns.Remove(colZoneName);
                listView1.AllColumns.Remove(colCustomerType);
                listView1.AllColumns.Remove(colSecoundCell);
            }

            #endregion

            #region کافی نت

            else if (Spec.Software == Softwares.GameClub)
            {
                // In variants that add no type items (Queue, GameClub, Shift), tsbType.Text stays
                // empty when FillMethod passes it to Person.GetList.
                listView1.AllColumns.Remove(colCellPhone);
                listView1.AllColumns.Remove(colICard);
                listView1.AllColumns.Remove(colGender);
                listView1.AllColumns.Remove(colZoneName);
                listView1.AllColumns.Remove(colCustomerType);
                listView1.AllColumns.Remove(colSex);
                listView1.AllColumns.Remove(colSecoundCell);
            }

            #endregion

            #region شیفت

            else if (Spec.Software == Softwares.Shift)
            {
                btnReport.Visible = false;
                listView1.AllColumns.Remove(colCellPhone);
                listView1.AllColumns.Remove(colICard);
                listView1.AllColumns.Remove(colSex);
                listView1.AllColumns.Remove(colBalance);
                listView1.AllColumns.Remove(colSecoundCell);
            }

            #endregion

            // Applies all AllColumns removals made above, then runs the base initialisation with
            // this form.
            listView1.RebuildColumns();
            Init(this);

            // When ToolbarImageSize is 1 the picture label shrinks from its designer size of 66x66
            // to 23x23.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                toolStripLabel2.Size = new System.Drawing.Size(23, 23);
            }
        }

        #endregion

        #region توابع

        /// <summary>
        /// Reloads the grid from storage with the current filters and recomputes the status bar
        /// totals.
        /// </summary>
        protected override void FillMethod()
        {
            // SelectedIndex -1 (nothing chosen) gives null, meaning no group filter; index 2, for
            // example, gives personGroupList[2].ID.
            int? groupID = compPersonGroup.SelectedIndex < 0 ? null : (int?)personGroupList[compPersonGroup.SelectedIndex].ID;

            personList = Person.GetList(groupID, tsbType.Text);
            listView1.SetObjects(personList);

            // The row count is shown with Persian digits.
            statusCount.Text = PersianFormatting.PersianFormatter.ToPersianDigits(personList.Count.ToString());

            // Queue, Club and Fitness show no balance total.
            if (Spec.Software != Softwares.Queue && Spec.Software != Softwares.Club && Spec.Software != Softwares.Fitness)
            {
                var balanceString = "";
                // With PreDebt values 200 and -500 the sum is -300, shown as the number string of
                // 300, the currency label and the st224 suffix; a sum of zero or more gets no
                // suffix.
                var balance = personList.Sum(p => p.PreDebt);
                if (balance >= 0)
                {
                    balanceString = Utils.ToNumberString(balance, true) + " " + CurrencyLabel.Currency;
                }
                else if (balance < 0)
                {
                    balanceString = Utils.ToNumberString(balance * -1, true) + " " + CurrencyLabel.Currency + _Message.abstractForm_resources.GetString("st224");
                }
                statusSum.Text = "جمع: " + balanceString;
            }

            // After deselection ShowPersonPicture finds no selected row and clears the picture.
            DeselectAll();
            ShowPersonPicture();
        }

        /// <summary>
        /// en turns on or off the buttons that act on a selected person.
        /// </summary>
        protected override void ControlsEnable(bool en)
        {
            btnEdit.Enabled = btnDelete.Enabled = en;
            tsbDisable.Enabled = btnCopy.Enabled = en;

            // Print and SMS follow SoftwareGroup rather than the individual Software values that
            // Init uses to show them.
            if (Spec.SoftwareGroup == SoftwareGroups.Club)
            {
                btnPrintDocumentsCoach.Enabled = btnPrintDocumentsCoachA5.Enabled = btnSMS.Enabled = en;
            }

            if (Spec.Software != Softwares.Queue)
            {
                btnReport.Enabled = en;
            }

            ShowPersonPicture();
        }

        /// <summary>
        /// Only the first selected person is used; the picture path is
        /// CurrentDirectory\PicDir\&lt;ID&gt;.jpg, and an empty string is passed when nothing is
        /// selected.
        /// </summary>
        private void ShowPersonPicture()
        {
            if (listView1.SelectedObjects.Count <= 0)
            {
                toolStripLabel2.SetImage("");
                return;
            }

            var personID = ((Person)listView1.SelectedObjects[0]).ID;
            var personPic = Spec.CurrentDirectory + "\\" + Spec.PicDir + "\\" + personID + ".jpg";

            toolStripLabel2.SetImage(personPic);
        }

        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // The Enabled check makes a call while the button is disabled do nothing.
            if (!btnAdd.Enabled) return;

            // ID 0 is passed for a new person together with _type; the grid reloads only when the
            // dialog returns OK.
            var fm = new PersonAddForm(0, _type);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled) return;

            // Edits the first selected person by ID; the reload runs only on OK.
            var fm = new PersonAddForm(((Person)listView1.SelectedObjects[0]).ID, _type);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
        }

        protected override void btnDelete_Click(object sender, EventArgs e)
        {
            if (!btnDelete.Enabled) return;

            // DeleteItems receives the selected rows, a callback that returns an empty string when
            // a person may be deleted or a reason otherwise, and Person.Delete; the grid reloads
            // when it returns true.
            if (GalsaVia.Helpers.FormHelper.DeleteItems(listView1.SelectedObjects, (id) =>
            {
                var state = Person.CanDelete(id);
                if (state == PersonDeleteState.CanDelete)
                {
                    return "";
                }

                // state is a flag set. HasFactor wins with its own fixed message; otherwise the
                // message is the st15 prefix, the text for each set flag followed by the
                // two-character separator, then the last separator is cut and st16 appended. With
                // HasPayment and HasQueue set this gives st15, st34, separator, st240, st16.
                var rec = state.ToString();
                if ((PersonDeleteState.HasFactor & state) > 0)
                {
                    rec = "مشترکی که فاکتور فروش دارد قابل حذف کردن نیست. ابتدا فاکتورهای آن را حذف کنید";
                }
                else
                {
                    rec = _Message.general_resources.GetString("st15") + " ";
                    rec += (PersonDeleteState.HasPayment & state) > 0 ? _Message.abstractForm_resources.GetString("st34") + "، " : "";
                    rec += (PersonDeleteState.HasWorkReport & state) > 0 ? _Message.abstractForm_resources.GetString("st35") + "، " : "";
                    rec += (PersonDeleteState.HasAvalPayment & state) > 0 ? _Message.abstractForm_resources.GetString("st65") + "، " : "";
                    rec += (PersonDeleteState.HasCoachPayment & state) > 0 ? _Message.abstractForm_resources.GetString("st38") + "، " : "";
                    rec += (PersonDeleteState.ContainFree & state) > 0 ? _Message.abstractForm_resources.GetString("st115") + "، " : "";
                    rec += (PersonDeleteState.HasQueue & state) > 0 ? _Message.abstractForm_resources.GetString("st240") + "، " : "";
                    rec += (PersonDeleteState.HasPersonBalance & state) > 0 ? _Message.abstractForm_resources.GetString("st246") + "، " : "";
                    // These three flags use the enum member name as their text instead of a
                    // resource string.
                    rec += (PersonDeleteState.HasHome & state) > 0 ? PersonDeleteState.HasHome + "، " : "";
                    rec += (PersonDeleteState.HasReserve & state) > 0 ? PersonDeleteState.HasReserve + "، " : "";
                    rec += (PersonDeleteState.HasAttendance & state) > 0 ? PersonDeleteState.HasAttendance + "، " : "";
                    rec = rec.Substring(0, rec.Length - 2);
                    rec += " " + _Message.general_resources.GetString("st16");
                }

                return rec;
            }
            , Person.Delete))
            {
                FillMethod();
            }
        }

        protected override void btnCopy_Click(object sender, EventArgs e)
        {
            if (!btnCopy.Enabled) return;

            // Copy passes the whole Person object to PersonAddForm instead of an ID, so the new
            // record starts from its values.
            var fm = new PersonAddForm((Person)listView1.SelectedObjects[0]);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
        }

        /// <summary>
        /// Toggles the Status of the first selected person. An active person for whom
        /// Person.HasHome is true gets an information message and keeps their status; an inactive
        /// person can always be switched. The keyboard handler checks tsbDisable.Enabled before
        /// calling this.
        /// </summary>
        private void tsbDisable_Click(object sender, EventArgs e)
        {
            var person = (Person)listView1.SelectedObjects[0];

            if (person.Status == true && Person.HasHome(person.ID))
            {
                MessageBoxFa.Show(_Message.abstractForm_resources.GetString("st213"),
                        Spec.SoftwareNameFa, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                Person.ChangeStatus(person.ID);
                FillMethod();
            }
        }

        protected override void btnExcel_Click(object sender, EventArgs e)
        {
            if (!btnExcel.Enabled) return;

            // The grid is reloaded after the import whatever its result.
            Person.ImportExcel(_type);
            FillMethod();
        }

        private void tsbStamp_Click(object sender, EventArgs e)
        {
            // The code form gets Coach when the button caption contains the st33 resource string
            // and Member otherwise; that caption is set in Init from st155 or st165 depending on
            // the variant.
            if (new CreatePersonCodeForm(tsbDocumentsCoach.Text.Contains(_Message.general_resources.GetString("st33")) ? PersonTypes.Coach : PersonTypes.Member, _type).ShowDialog() == DialogResult.OK)
            {
                FillMethod();
            }
        }

        private void tsbReport_Click(object sender, EventArgs e)
        {
            var person = (Person)listView1.SelectedObjects[0];

            // Inactive persons get an error and no report.
            if (person.Status == false)
            {
                MessageBoxFa.Show(_Message.abstractForm_resources.GetString("st166"), _Message.abstractForm_resources.GetString("st168"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // The report opens non-modal as an MDI child of MainForm.Main, so nothing here waits
            // for it or reloads the grid.
            var fm = new DaftarMoeenReportForm(person.ID);
            fm.MdiParent = MainForm.Main;
            fm.Show();
        }

        protected override void btnSMS_Click(object sender, EventArgs e)
        {
            if (btnSMS.Enabled)
            {
                // Sends for the first selected person only.
                Person.SendMemberRegisterSMS(((Person)listView1.SelectedObjects[0]).ID, false);
            }
        }

        private void btnPrintDocumentsCoachA4_Click(object sender, EventArgs e)
        {
        }

        private void btnPrintDocumentsCoachA5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only existing birthday reminders are updated, each to the date from
        /// Reminder.GetBirthDate; persons with no Birthday or no reminder are skipped and nothing
        /// is created. The confirmation message appears even when nothing was updated.
        /// </summary>
        private void tsbBirthday_Click(object sender, EventArgs e)
        {
            foreach (Person person in personList)
            {
                var r = Reminder.Get(person.ID, ReminderTypes.Birthday);
                if (person.Birthday != null && r != null)
                {
                    r.Date = Reminder.GetBirthDate(person.Birthday.Value);
                    Reminder.Update(r);
                }
            }

            MessageBoxFa.Show(_Message.abstractForm_resources.GetString("st98"),
                        _Message.general_resources.GetString("st79"), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        private void tsrBottomToolBar_KeyDown(object sender, KeyEventArgs e)
        {
            // The base key handling runs first; the shortcuts below need Ctrl, and each fires only
            // while its button is enabled. The else-if chain runs at most one action per key
            // press.
            CheckKeyDown(e);

            if (!e.Control) return;

            if (e.KeyCode == Keys.X && btnExcel.Enabled)
            {
                btnExcel_Click(this, e);
            }

            else if (e.KeyCode == Keys.Y && tsbDisable.Enabled)
            {
                tsbDisable_Click(this, e);
            }

            else if (e.KeyCode == Keys.P && btnPrintDocumentsCoach.Enabled)
            {
                btnPrintDocumentsCoachA4_Click(this, e);
            }

            else if (e.KeyCode == Keys.Q && btnPrintDocumentsCoachA5.Enabled)
            {
                btnPrintDocumentsCoachA5_Click(this, e);
            }

            else if (e.KeyCode == Keys.B && tsbBirthday.Enabled)
            {
                tsbBirthday_Click(this, e);
            }

            else if (e.KeyCode == Keys.M && btnReport.Enabled)
            {
                tsbReport_Click(this, e);
            }

            else if (e.KeyCode == Keys.I && tsbDocumentsCoach.Enabled)
            {
                tsbStamp_Click(this, e);
            }
        }

        private void objectListView_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.Model == null) return;

            // Active persons alternate between BackColor on even row indexes and
            // AlternateRowBackColor on odd ones, so an active row 3 gets AlternateRowBackColor;
            // every inactive row gets DisabledRowBackColor.
            e.Item.BackColor = ((Person)e.Model).Status ? e.RowIndex % 2 == 0 ? listView1.BackColor : listView1.AlternateRowBackColor : listView1.DisabledRowBackColor;
        }

        #endregion
    }
}
