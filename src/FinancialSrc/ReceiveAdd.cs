/*
 * Records money received from a person. It loads persons, banks and card-reader (POS) devices into
 * the controls, checks input through the validator's custom handler, and on accept either inserts
 * a new receipt and sends an SMS for its new id, or updates the receipt with the stored id. The
 * int constructor defers loading the record to the Load event. The Receive constructor fills the
 * fields at once but keeps id 0, so accepting saves a new record. The two card-reader buttons send
 * the entered amount to the first or second device and are re-enabled when a result arrives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;

using static ValdaLor.Code.Utils;
using ValdaLor.Code;
using DateFa = ValdaLor.EasyDateTime;
using Message = ValdaLor.Controls.MessageBoxFa;



	
namespace GalsaVia.Financial
{
	public partial class ReceiveAddForm : ValdaLor.Forms.LocalForm
	{
		#region Constructors and MainForm
		/// <summary>
		/// Zero means a new receipt is being added; any other value is the id of the record being
		/// edited, read in the Load handler.
		/// </summary>
		int _ID = 0;
		List<Person> personsList;
        List<Bank> banksList;
        /// <summary>
        /// Device list whose count decides which card-reader buttons stay visible; btnPos uses
        /// element 0 and btnPosOther element 1.
        /// </summary>
        List<Pos> poss;


		public ReceiveAddForm(int id)
		{

			InitializeComponent();

			_ID = id;
			MainForm();
		}

		public ReceiveAddForm(Receive info)
		{

			InitializeComponent();

			_ID = 0;
			MainForm();
			ShowInfo(info);
		}

		/// <summary>
		/// Shared setup that must run after InitializeComponent and before ShowInfo, since ShowInfo
		/// looks up indexes in personsList and banksList.
		/// </summary>
		void MainForm()
		{
            if (Spec.Software == Constants.Softwares.Apartment ||
                Spec.Software == Constants.Softwares.Building)
            {
                btnPos.Visible = false;
            }

            if (DisplayData.EnterDateLanguage == 1)
                dfDate.UsePersianFormat = false;

            dfDate.Value = DateTime.Today;

			personsList = Person.GetList();
			if (personsList == null || personsList.Count == 0)
			{
				Message.Show(@"ابتدا کاربر را تعریف کنید.", @"پایان عملیات",
                   MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				// Close is deferred to the Load event, so the form closes as soon as it is shown.
				// The early return leaves banksList and poss unset.
				Load += (s, e) => Close();
				return;
			}

            GalsaVia.Helpers.FormHelper.FillPersonComboBox(ref cmbPersons, personsList); 
            banksList = Bank.GetList();
            GalsaVia.Helpers.FormHelper.FillComboBox(banksList, ref cmbBanks);
            // The first bank is preselected, so the required-bank check passes unless the list is
            // empty.
            if (cmbBanks.Items.Count > 0) cmbBanks.SelectedIndex = 0;

            poss = Pos.GetList(true, true);
            // With 0 devices both buttons are hidden, with 1 only the second is hidden, and with 2
            // or more both keep their current visibility, so btnPos stays hidden for Apartment and
            // Building.
            switch (poss.Count)
            {
                case 0:
                    btnPos.Visible = btnPosOther.Visible = false;
                    break;
                case 1:
                    btnPosOther.Visible = false;

                    break;
            }
            
		}

		void ReceiveAdd_Load(object sender, EventArgs e)
		{
			if (_ID != 0)
			{
				Receive info = Receive.Get(_ID);
				ShowInfo(info);


			}
		}

		/// <summary>
		/// Maps the stored person and bank ids to combo indexes by their position in the lists, so
		/// the combos must be filled in list order.
		/// </summary>
		void ShowInfo(Receive rcv)
		{

			if (rcv == null)
				return;

            cmbPersons.SelectedIndex = GalsaVia.Helpers.FormHelper.IndexOfId(rcv.PersonInfo.ID, personsList.ToArray());

			this.nmrMablagh.Text = rcv.Price.ToString();
			this.dfDate.Value =  rcv.Date;
			this.txtDesc.Text = rcv.Desc;
            cmbBanks.SelectedIndex = GalsaVia.Helpers.FormHelper.IndexOfId(rcv.BankInfo.ID, banksList.ToArray());
		}

		#endregion

		#region cancel Operation
		void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion

		#region accept Operation
		void btnAccept_Click(object sender, EventArgs e)
		{

            if (!valAll.Validate()) return;

		    
            // A bank whose ID is 0 gives type 1; any other bank gives type 2.
            int receiveType = 2;
            if (banksList[cmbBanks.SelectedIndex].ID == 0)
                receiveType = 1;


			// Selected indexes are used directly as list positions, relying on validation having
			// rejected an index of -1.
			Receive rcv = new Receive(0, "")
            {
                PersonInfo = new Person(personsList[cmbPersons.SelectedIndex].ID, personsList[cmbPersons.SelectedIndex].Name),
                Date = dfDate.Value.Value,
                Price = nmrMablagh.GetValue(),
                Desc = txtDesc.Text,
                Type = receiveType,
                BankInfo = new Bank(banksList[cmbBanks.SelectedIndex].ID, banksList[cmbBanks.SelectedIndex].Name),
                
            };
			if (_ID == 0)
			{
			    // Only new receipts trigger an SMS, using the id returned by Insert.
			    int id = Receive.Insert(rcv);
                                            
                Receive.SendSMS(id, true);
			}
			else
			{
				rcv.ID = _ID;
				Receive.Update(rcv);
			}

			this.DialogResult = DialogResult.OK;
			Close();
		}
		#endregion

		#region Event Handlers

		void btnPos_Click(object sender, EventArgs e)
		{
			// The waiting tooltip is anchored at the button's centre and shown for 5000 ms.
			Point p = new Point(btnPos.Width / 2, btnPos.Height / 2);
			ttMain.Show("لطفا منتظر پاسخ دستگاه پوز باشید...", btnPos, p, 5000);

            btnPos.Enabled = false;

            // Each click subscribes its handler on a fresh copy of device 0, and the button stays
            // disabled until that copy reports a result.
            var pos = Pos.CreateCopy(poss[0]);

            pos.ResultReceived += new Pos.ResultReceivedHandler(bankRcvResult);

            pos.PosSend(nmrMablagh.GetValue());
		}

		void bankRcvResult(string result)
		{
			
			this.ShowPosResult(ttMain, result, btnPos);

			btnPos.SetEnabled(true);
		}

        void btnPosOther_Click(object sender, EventArgs e)
        {
            Point p = new Point(btnPosOther.Width / 2, btnPosOther.Height / 2);
            ttMain.Show("لطفا منتظر پاسخ دستگاه پوز باشید...", btnPosOther, p, 5000);

            btnPosOther.Enabled = false;

            var pos = Pos.CreateCopy(poss[1]);

            pos.ResultReceived += new Pos.ResultReceivedHandler(bankRcvResult2);

            pos.PosSend(nmrMablagh.GetValue());
        }

        void bankRcvResult2(string result)
        {
            this.ShowPosResult(ttMain, result, btnPosOther);

            btnPosOther.SetEnabled(true);
        }

        void btnAddPerson_Click(object sender, EventArgs e)
        {
            // Club software opens the person dialog with a group name; other software passes an
            // empty group.
            string groups = Spec.SoftwareGroup == Constants.SoftwareGroups.Club ? "باشگاه" : "";
            if (new GalsaVia.Framework.PersonAddForm(0, groups).ShowDialog() == DialogResult.OK)
            {
                personsList = Person.GetList();
                GalsaVia.Helpers.FormHelper.FillPersonComboBox(ref cmbPersons, personsList);

                // After refilling, the last entry is selected as the newly added person.
                cmbPersons.SelectedIndex = cmbPersons.Items.Count - 1;
            }
        }

		#endregion

		#region Validation
		/// <summary>
		/// For the four named controls the default check is turned off and replaced by the rules
		/// below; other controls keep the default check. Typed person text that matches no item is
		/// rejected through SelectedIndex -1.
		/// </summary>
		void valAll_ValidatePro(object sender, ValidateProEventArgs e)
		{

			string name = e.Control.Name;
            if (name == "cmbPersons")
            {
                e.PerformDefault = false;
                if (cmbPersons.Text == "")
                {
                    e.ErrorString = "این فیلد الزامی است ";
                    e.ValidateOK = false;
                    return;
                }
                else if (cmbPersons.SelectedIndex == -1)
                {
                    e.ErrorString = "  انتخاب شده مجاز نیست ";
                    e.ValidateOK = false;
                    return;
                }


            }
            else if (name == "nmrMablagh")
            {
                e.PerformDefault = false;
                if (nmrMablagh.Text == "")
                {
                    e.ErrorString = "این فیلد الزامی است ";
                    e.ValidateOK = false;
                    return;
                }
                else if (nmrMablagh.GetValue() <= 0)
                {
                    e.ErrorString = "باید بزرگتر از صفر باشد";
                    e.ValidateOK = false;
                    return;
                }

            }
            else if (name == "cmbBanks")
            {
                e.PerformDefault = false;
                if (cmbBanks.SelectedIndex == -1)
                {
                    e.ErrorString = "باید یک مورد انتخاب شود";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (name == "dfDate")
            {

                e.PerformDefault = false;
                if (!dfDate.Value.HasValue)
                {
                    e.ErrorString = "این فیلد الزامی است ";
                    e.ValidateOK = false;
                    return;
                }
            }

		}

		#endregion
	}
}
