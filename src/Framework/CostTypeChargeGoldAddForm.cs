/*
 * Dialog for adding or editing a charge cost type. InitControls fills the three combo boxes and
 * the home checklist from Home.GetList, Initinfo copies a CostTypeCharge into the controls, and
 * btnOKClick builds a CostTypeCharge back from them and saves it. ID picks the save path: 0
 * inserts a new record, and any other value loads that record on Load and updates it. Changing the
 * divide-by combo or any coefficient box refreshes the read-only formula preview.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Controls;
namespace GalsaVia.Framework
{
	public partial class CostTypeChargeGoldAddForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// Record being edited; 0 means OK inserts a new one. The value 1 also hides the divide-by
		/// combo on load.
		/// </summary>
		int ID;
		/// <summary>
		/// Homes in checklist order, so checklist index i always refers to list[i].
		/// </summary>
		List<Home> list;
		public CostTypeChargeGoldAddForm(int id)
		{
			InitializeComponent();
			this.ID = id;
			InitControls();
		}
		/// <summary>
		/// Prefills the controls from an existing object but keeps ID at 0, so OK inserts a new
		/// record instead of updating that one.
		/// </summary>
		public CostTypeChargeGoldAddForm(CostTypeCharge info)
		{
			InitializeComponent();
			this.ID = 0;
			InitControls();
			Initinfo(info);
		}
		void InitControls()
		{
			comboFor.Items.Add("آپارتمان");
			comboFor.Items.Add("پارکینگ");
			comboIncluded.Items.AddRange(new string[]{IncludeTypes.All,IncludeTypes.Spec,"منازل واحد","پارکینگ ها" });
			comboDividedBy.Items.AddRange(new string[]{"ثابت","تعداد نفرات","متراژ","تعداد پارکینگ","فرمول محاسباتی"});
			this.list=Home.GetList();
			// With more than 14 homes the checklist switches to several columns.
			if (list.Count > 14) {
				listboxSpecHomes.MultiColumn=true;
			}
			foreach (Home h in list) {
				listboxSpecHomes.Items.Add(h.Name);
			}
			// Selecting index 0 raises the SelectedIndexChanged handlers, which set the starting
			// enabled state of the coefficient boxes and the checklist.
			comboFor.SelectedIndex=comboIncluded.SelectedIndex=comboDividedBy.SelectedIndex=0;
		}
		void CostChargeAddFormLoad(object sender, EventArgs e)
		{
			// Edit mode only. The info constructor already filled the controls and leaves ID at 0,
			// so nothing runs here for it.
			if (this.ID!=0) {
				if (this.ID==1) {
					comboDividedBy.Visible = false;
				}
				CostTypeCharge info=GalsaVia.CostTypeCharge.Get(this.ID);
				this.Initinfo(info);
			}
		}
		void Initinfo(CostTypeCharge info)
		{
			txtName.Text=info.Name;
			comboFor.Text=info.For;
			comboIncluded.Text=info.Included;
			comboDividedBy.Text=info.DividedBY;
			numCostChargeConst.Text=info.CoefConst.ToString();
			numCostChargeDgt.Text=info.CoefPeople.ToString();
			numCostChargeMetr.Text=info.CoefArea.ToString();
			numCostChargeParking.Text=info.CoefParking.ToString();
			txtDesc.Text=info.Desc;
			// Checks each home whose ID appears in info.SpecHomes. This relies on the checklist
			// holding the homes in list order.
			for (int i=0; i<list.Count; i++) {
				if (info.SpecHomes.Exists(h=>h.HomeID==list[i].ID)) {
					listboxSpecHomes.SetItemChecked(i, true);
				}
			}
		}
		void btnCancelClick(object sender, EventArgs e)
		{
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}
		void btnOKClick(object sender, EventArgs e)
		{
			if (!validatorCostCharge.Validate())
				return;
			CostTypeCharge info=new CostTypeCharge(0,txtName.Text) {
				For=comboFor.Text,
				Included=comboIncluded.Text,
				DividedBY=comboDividedBy.Text,
				CoefConst=numCostChargeConst.GetValue(),
				CoefPeople=numCostChargeDgt.GetValue(),
				CoefArea=numCostChargeMetr.GetValue(),
				CoefParking=numCostChargeParking.GetValue(),
				Desc=txtDesc.Text
			};
			// For the first four divide-by options the typed coefficients are replaced by a single
			// 1. For example, the area option stores Const 0, People 0, Area 1, Parking 0. The
			// last (formula) option keeps the four typed values.
			switch (comboDividedBy.Text) {
				case "ثابت":
					info.CoefConst=1;
					info.CoefPeople=0;
					info.CoefArea=0;
					info.CoefParking=0;
					break;
				case "تعداد نفرات":
					info.CoefConst=0;
					info.CoefPeople=1;
					info.CoefArea=0;
					info.CoefParking=0;
					break;
				case "متراژ":
					info.CoefConst=0;
					info.CoefPeople=0;
					info.CoefArea=1;
					info.CoefParking=0;
					break;
				case "تعداد پارکینگ":
					info.CoefConst=0;
					info.CoefPeople=0;
					info.CoefArea=0;
					info.CoefParking=1;
					break;
			}
			// Insert returns the new ID, which the SpecHome rows below need as TypeID. On update,
			// this ID's SpecHome rows are deleted first and are recreated only when the
			// specific-homes option is chosen.
			if (this.ID==0) {
				info.ID=GalsaVia.CostTypeCharge.Insert(info);
			} else {
				info.ID=this.ID;
				GalsaVia.CostTypeCharge.Update(info);
				SpecHome.Delete("SpecHome",this.ID);
			}
			if (comboIncluded.Text==IncludeTypes.Spec) {
				info.SpecHomes=new List<SpecHome>();
				for (int i=0; i<listboxSpecHomes.CheckedIndices.Count; i++) {
					Home h = this.list[listboxSpecHomes.CheckedIndices[i]];
					info.SpecHomes.Add(new SpecHome() {
					                   	ID=0,
					                   	HomeID=h.ID,
					                   	Type="SpecHome",
					                   	TypeID=info.ID
					                   });
				}
				SpecHome.Insert(info.SpecHomes);
			}
			this.DialogResult=DialogResult.OK;
			this.Close();
		}
		void InitTB_Mohasebati()
		{
			// Clears the preview first, so it stays empty whenever the formula option is not
			// selected.
			txtForm.Text="";
			if (comboDividedBy.Text!="فرمول محاسباتی") {
				return;
			}
			txtForm.Text=GalsaVia.ChargeType.GetFormula(numCostChargeDgt.GetValue(),numCostChargeMetr.GetValue(),numCostChargeParking.GetValue(),numCostChargeConst.GetValue());
		}
		void NumCostChargeTextChanged(object sender, EventArgs e)
		{
			InitTB_Mohasebati();
		}
		void ComboDividedBySelectedIndexChanged(object sender, EventArgs e)
		{
			// The coefficient boxes can be edited only for the formula option. Every other option
			// gets fixed coefficients in btnOKClick.
			if (comboDividedBy.Text=="فرمول محاسباتی") {
				numCostChargeConst.Enabled=numCostChargeDgt.Enabled=numCostChargeMetr.Enabled=numCostChargeParking.Enabled=true;
			} else {
				numCostChargeConst.Enabled=numCostChargeDgt.Enabled=numCostChargeMetr.Enabled=numCostChargeParking.Enabled=false;
			}
			InitTB_Mohasebati();
		}
		void ComboIncludedSelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboIncluded.Text==IncludeTypes.Spec) {
				listboxSpecHomes.Enabled=true;
			} else {
				listboxSpecHomes.Enabled=false;
			}
		}
		void ValidatorCostChargeValidatePro(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name=="txtName") {
				e.PerformDefault=false;
				if (txtName.Text.Trim()=="") {
					e.ErrorString="نامی برای این عنوان وارد کنید";
					e.ValidateOK=false;
					return;
				} else if(GalsaVia.CostTypeCharge.CheckDuplicate(this.ID,txtName.Text.Trim())) {
					e.ErrorString="این عنوان قبلا استفاده شده است";
					e.ValidateOK=false;
					return;
				}
			} else if (e.Control.Name=="comboDividedBy") {
				e.PerformDefault=false;
				// The formula option needs at least one nonzero coefficient; if all four are 0,
				// validation fails.
				if (comboDividedBy.Text=="فرمول محاسباتی" && numCostChargeConst.GetValue()==0 && numCostChargeDgt.GetValue()==0 && numCostChargeMetr.GetValue()==0 && numCostChargeParking.GetValue()==0) {
			       		e.ErrorString="حداقل یک عدد در فرمول وارد کنید";
               			e.ValidateOK=false;
               			return;
				}
			} else if (e.Control.Name=="comboIncluded") {
				e.PerformDefault=false;
				// The specific-homes option fails validation when no home is checked.
				if (comboIncluded.Text==IncludeTypes.Spec && listboxSpecHomes.CheckedIndices.Count==0) {
					e.ErrorString="منازل را مشخص کنید";
					e.ValidateOK=false;
				}
			}
		}
	}
}
