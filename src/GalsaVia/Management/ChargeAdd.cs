/*
 * Builds, previews and saves one month's building charge, split into per-unit shares for tenants
 * and owners. The form is in new mode when id is 0 and in edit mode otherwise. In new mode,
 * Compute (btnCompute_Click) loads the month's charge types and cost/income entries and, when the
 * fixed-charge box is ticked, adds one form-built fixed entry. For every home it calls
 * ComputeCharge, which uses CheckIncludedCharge and ComputeHomeCharge to produce the detail rows
 * in chargeDetails, and it accumulates totals into charge. Save needs a successful Compute first,
 * because it reads charge and chargeDetails. Edit mode reloads a stored charge, and Save then
 * updates only the header.
 */
using GalsaVia.Tools;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GalsaVia.Management
{
    public partial class ChargeAddForm : LocalForm
    {
        /// <summary>
        /// Zero selects new-charge mode. Any other value is the ID of a stored charge to edit,
        /// which locks the month, year, fixed-charge box and Compute button.
        /// </summary>
        private int id;
        /// <summary>
        /// Filled once in Load. ComputeCharge looks up tenant and owner names here with Single,
        /// which throws unless exactly one person has the ID.
        /// </summary>
        private List<Person> people;
        /// <summary>
        /// Its order fixes the index used by chargeDetails and by the rows of listHomes.
        /// </summary>
        private List<Home> homes;
        /// <summary>
        /// One list of detail rows per home, at the same index as homes and as the listHomes rows.
        /// Compute rebuilds it; edit mode loads it from storage.
        /// </summary>
        private List<ChargeDetail>[] chargeDetails;
        /// <summary>
        /// Holds running totals. Compute replaces it with Charge.ComputeCharge() and ComputeCharge
        /// adds to it. In edit mode it is the stored charge, and Save copies its full/empty
        /// statistics.
        /// </summary>
        private Charge charge;

        public ChargeAddForm(int id)
        {
            InitializeComponent();
            Utils.EditListViewCurrency(ref listHomes);
            Utils.EditListViewCurrency(ref listDetails);
            this.id = id;
        }

        /// <summary>
        /// Sets up the combos and date defaults, then either leaves the form waiting for Compute
        /// (Save disabled) or fills every field from the stored charge.
        /// </summary>
        private void ChargeAddForm_Load(object sender, EventArgs e)
        {
            // A setting of 1 switches both date pickers away from Persian display.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                dateStart.UsePersianFormat = false;
                dateEnd.UsePersianFormat = false;
            }
            cbFor.Items.Add("مستاجر");
            cbFor.Items.Add("مالک");
            cbIncluded.Items.AddRange(new string[] { GalsaVia.Resource.Don, GalsaVia.Resource.FullFlat, GalsaVia.Resource.EmptyFlat });
            cbDividedby.Items.Add(GalsaVia.Resource.FixedPayment);
            cbDividedby.Items.Add(GalsaVia.Resource.ChargeFor);
            cbDividedby.Items.Add(GalsaVia.Resource.ChargePeriodical);
            homes = Home.GetList();
            // The form cannot work without homes, so it closes at once and skips all further
            // setup.
            if (homes == null || homes.Count == 0)
            {
                MessageBoxFa.Show(GalsaVia.Resource.NeedHomeList, GalsaVia.Resource.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                this.Close();
                return;
            }
            people = Person.GetList();
            // The cbMonth handler runs a few lines later and overwrites this start date with the
            // end of the selected month.
            dateStart.Value = DateTime.Today;
            dateEnd.Value = DateTime.Today.AddDays(7);
            PersianCalendar pc = new PersianCalendar();
            int curYear = pc.GetYear(DateTime.Today);
            // Offers 21 Persian years centred on today's. For example, 1403 gives 1393 to 1413, so
            // index 10 is the current year. Items are boxed ints, which is why later code casts
            // SelectedItem to int.
            for (int i = curYear - 10; i <= curYear + 10; i++)
                cbYear.Items.Add(i);
            cbYear.SelectedIndex = 10;
            // The handlers are attached only after the year is chosen, so setting the year above
            // does not fire them. The month assignment below does fire them, which sets the
            // default name and the start date.
            cbYear.SelectedIndexChanged += new EventHandler(cbMonth_SelectedIndexChanged);
            cbMonth.SelectedIndexChanged += new EventHandler(cbMonth_SelectedIndexChanged);
            cbMonth.SelectedIndex = pc.GetMonth(DateTime.Today) - 1;
            // This also fires DividedbycbBox_SelectedIndexChanged from the designer, so index 0
            // resets the price to 0 and disables it.
            cbDividedby.SelectedIndex = 0;
            cbFor.SelectedIndex= 0;
            cbIncluded.SelectedIndex = 0;
            //ListView Bottom Items
            //tenant
            ListViewItem lviTaItem = new ListViewItem(new string[] { GalsaVia.Resource.BeResderFlats, "", "", "", "" });
            // The three summary rows are read by index everywhere: 0 holds the overall totals, 1
            // the full-unit figures and 2 the empty-unit figures, matching FillInfo.
            listChargeState.Items.Add(lviTaItem);
            //owner
            ListViewItem lviOwItem = new ListViewItem(new string[] { GalsaVia.Resource.BeOwnerFlats, "", "", "", "" });
            listChargeState.Items.Add(lviOwItem);
            //emp
            ListViewItem lviEmpItem = new ListViewItem(new string[] { GalsaVia.Resource.BeEmptyFlats, "", "", "", "" });
            listChargeState.Items.Add(lviEmpItem);

            // Edit mode. Selecting the year and month below fires cbMonth_SelectedIndexChanged,
            // which keeps the name (id is not 0) but overwrites dateStart. That is why the stored
            // dates are assigned after the selections.
            if (id != 0)
            {
                btnCompute.Enabled = false;
                cbMonth.Enabled = false;
                cbYear.Enabled = false;
                // The box is disabled before Checked is set below, so chkCost_CheckedChanged keeps
                // grpCostFixed disabled and the fixed values stay read-only.
                chkCost.Enabled = false;
                charge = Charge.Get(id);
                txtName.Text = charge.Name;
                // Finds the stored year among the combo's boxed ints. If it is outside the ±10
                // range, the default selection stays.
                for (int i = 0; i < this.cbYear.Items.Count; i++)
                    if ((int)this.cbYear.Items[i] == charge.Year)
                    {
                        cbYear.SelectedIndex = i;
                        break;
                    }
                cbMonth.SelectedIndex = charge.Month - 1;
                dateStart.Value = charge.DeclareDate;
                dateEnd.Value = charge.PaymentDeadline;
                txtDesc.Text = charge.Desc;
                listChargeState.Items[0].SubItems[1].Text = charge.HomeCount.ToString();
                listChargeState.Items[0].SubItems[2].Text = charge.PersonSum.ToString();
                listChargeState.Items[0].SubItems[3].Text = Utils.ToNumberStringList(charge.AreaSum, false);
                listChargeState.Items[0].SubItems[4].Text = charge.ParkingSum.ToString();
                listChargeState.Items[1].SubItems[1].Text = charge.FullHomeCount.ToString();
                listChargeState.Items[1].SubItems[2].Text = charge.FullPersonSum.ToString();
                listChargeState.Items[1].SubItems[3].Text = Utils.ToNumberStringList(charge.FullAreaSum, false);
                listChargeState.Items[1].SubItems[4].Text = charge.FullParkingSum.ToString();
                listChargeState.Items[2].SubItems[1].Text = charge.EmptyHomeCount.ToString();
                listChargeState.Items[2].SubItems[2].Text = charge.EmptyPersonSum.ToString();
                listChargeState.Items[2].SubItems[3].Text = Utils.ToNumberStringList(charge.EmptyAreaSum, false);
                listChargeState.Items[2].SubItems[4].Text = charge.EmptyParkingSum.ToString();
                txtOutput.Text = charge.AllCost.ToString();
                txtIncome.Text = charge.AllIncome.ToString();
                txtCharge.Text = charge.AllCharge.ToString();
                // A non-null result means the stored charge had a fixed part, so its type settings
                // and price are shown.
                CostCharge cc = ChargeDetail.GetFixedCharge(id);
                if (cc != null)
                {
                    chkCost.Checked = true;
                    cbDividedby.Text = cc.CostTypeInfo.DividedBY;
                    cbFor.Text = cc.CostTypeInfo.For;
                    cbIncluded.Text = cc.CostTypeInfo.Included;
                    txtPrice.Text = cc.Price.ToString();
                }
                // The outer array is indexed per home, matching the listHomes row order used by
                // listHomes_SelectedIndexChanged.
                chargeDetails = ChargeDetail.GetChargeDetails(id);
                for (int index = 0; index < chargeDetails.Length; index++)
                {
                    double tenantSum = 0;//فقط برای نمایش در لیست
                    double ownerSum = 0;//فقط برای نمایش در لیست
                    for (int i = 0; i < chargeDetails[index].Count; i++)
                    {
                        // Rows with the tenant label add to the tenant totals; every other row
                        // counts as the owner's. The stored charge's TenantSum and OwnerSum grow
                        // by the same amounts.
                        if (chargeDetails[index][i].For == "مستاجر")
                        {
                            charge.TenantSum += chargeDetails[index][i].Price;
                            tenantSum += chargeDetails[index][i].Price;//فقط برای نمایش در لیست
                        }
                        else
                        {
                            charge.OwnerSum += chargeDetails[index][i].Price;
                            ownerSum += chargeDetails[index][i].Price;//فقط برای نمایش در لیست
                        }
                    }
                    // Builds the same row shape as AddHomeChargeList. Positive sums get the
                    // Resource.Expense suffix, negative sums show their magnitude with
                    // Resource.Income, and zero has no suffix. The names come from the maximum
                    // over the home's detail rows, and the first row supplies the home name.
                    string[] item = new string[] { chargeDetails[index][0].HomeInfo.Name, (tenantSum > 0 ? (Utils.ToNumberStringList(tenantSum, true) + " " + Resource.Expense) : (tenantSum < 0 ? Utils.ToNumberStringList(tenantSum * -1, true) + " " + Resource.Income : Utils.ToNumberStringList(tenantSum, true))), (ownerSum > 0 ? (Utils.ToNumberStringList(ownerSum, true) + " " + Resource.Expense) : (ownerSum < 0 ? Utils.ToNumberStringList(ownerSum * -1, true) + " " + Resource.Income : Utils.ToNumberStringList(ownerSum, true))), chargeDetails[index].Max(d => d.TenantInfo.Name), chargeDetails[index].Max(d => d.OwnerInfo.Name) };
                    ListViewItem lvi = new ListViewItem(item);
                    lvi.Tag = index;

                    listHomes.Items.Add(lvi);
                }
            }
            else
                this.btnSave.Enabled = false;
        }

        /// <summary>
        /// Keeps the default name and start date in step with the year/month combos. The name is
        /// generated only for new charges, but the start date is always replaced by the last day of
        /// the selected Persian month.
        /// </summary>
        private void cbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (id == 0)
                txtName.Text = cbMonth.Text + " ماه " + cbYear.Text;
            DateTime? dtCurDate, dtEndDate;
            PersianFormatting.PersianFormatter.GetPersianMonthRange(int.Parse(cbYear.Text), cbMonth.SelectedIndex + 1, out dtCurDate, out dtEndDate);
            this.dateStart.Value = dtEndDate;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs valMain first. In new mode it depends on charge and chargeDetails from a completed
        /// Compute, and Save stays disabled until Compute succeeds.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.valMain.Validate()) return;
            PersianCalendar pc = new PersianCalendar();
            // Finds the last day of the chosen Persian month by stepping to the first of the next
            // month and going back one day. For month 12, that means day 1 of month 1 of year+1,
            // minus one day. The result becomes c.Date.
            int year = int.Parse(cbYear.SelectedItem.ToString());
            int month = cbMonth.SelectedIndex + 1;
            DateTime d = (month >= 12) ?
                new DateTime(year + 1, 1, 1, pc) :
                new DateTime(year, month + 1, 1, pc);
            d = d.AddDays(-1);
            Charge c = new Charge(0, txtName.Text);
            c.Year = int.Parse(this.cbYear.Text);
            c.Month = this.cbMonth.SelectedIndex + 1;
            c.DeclareDate = dateStart.Value.Value;
            c.PaymentDeadline = dateEnd.Value.Value;
            c.AllCost = txtOutput.GetValue();
            c.AllIncome = txtIncome.GetValue();
            c.AllCharge = txtCharge.GetValue();
            // The full/empty statistics are taken from charge: the computed totals in new mode,
            // the loaded record in edit mode.
            c.FullHomeCount = charge.FullHomeCount;
            c.FullPersonSum = charge.FullPersonSum;
            c.FullAreaSum = charge.FullAreaSum;
            c.FullParkingSum = charge.FullParkingSum;
            c.EmptyHomeCount = charge.EmptyHomeCount;
            c.EmptyPersonSum = charge.EmptyPersonSum;
            c.EmptyAreaSum = charge.EmptyAreaSum;
            c.EmptyParkingSum = charge.EmptyParkingSum;
            c.Desc = txtDesc.Text;
            c.Date = d.Date;
            // Insert path. The header is inserted first so its new ID can be written into every
            // detail row before the group insert.
            if (id == 0)
            {
                ProgressWithResultsForm pf = new ProgressWithResultsForm();
                pf.Show();
                // One progress step per home, since chargeDetails has one list per home.
                pf.ProgressMax = chargeDetails.Length;
                int chargeID = Charge.Insert(c);
                DateTime? d1, d2;
                PersianFormatting.PersianFormatter.GetPersianMonthRange((int)cbYear.SelectedItem, this.cbMonth.SelectedIndex + 1, out d1, out d2);
                // Fixed-charge cost rows dated inside this Persian month are removed before any
                // new one is inserted, whether or not the box is ticked.
                CostCharge.DeleteFixedCharge(d1.Value, d2.Value);
                int costID = 0;
                // The fixed part is stored as a cost row of type 1 dated at the month start, with
                // ConsiderInCharge false. costID stays 0 when the box is unticked.
                if (chkCost.Checked)
                    costID = CostCharge.Insert(new CostCharge(costID, "")
                    {
                        CostTypeInfo = new CostTypeCharge(1, ""),
                        Date = d1.Value,
                        Price = txtPrice.GetValue(),
                        ConsiderInCharge = false,
                        Desc = ""
                    });

                foreach (List<ChargeDetail> cds in chargeDetails)
                    foreach (ChargeDetail cd in cds)
                    {
                        cd.ChargeID = chargeID;
                        // Details carrying cost ID -1 came from the form-built fixed entry and now
                        // point to the cost row just inserted. Other details keep their own ID.
                        cd.CostInfo.ID = (cd.CostInfo.ID == -1 ? costID : cd.CostInfo.ID);
                    }
                ChargeDetail.InsertGroup(chargeDetails, ref pf);
                pf.Close();
            }
            else
            {
                // Edit path. Only the header is rewritten; the detail rows are untouched.
                c.ID = id;
                Charge.Update(c);
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Handles only three controls, matched by their Name property. The date pickers are named
        /// "dteDateStart" and "dteDateEnd" in the designer, not after their fields. For each,
        /// PerformDefault is cleared so only this check applies.
        /// </summary>
        private void valMain_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtName")
            {
                e.PerformDefault = false;
                if (txtName.Text.Trim() == "")
                {
                    e.ErrorString = GalsaVia.Resource.NeedName;
                    e.ValidateOK = false;
                    return;
                }
                // CheckDuplicate gets this.id so an edited charge is not counted as a duplicate of
                // itself.
                if (Charge.CheckDuplicate(this.id, txtName.Text.Trim()))
                {
                    e.ErrorString = GalsaVia.Resource.ChargeRepeated;
                    e.ValidateOK = false;
                }
                return;
            }
            if (e.Control.Name == "dteDateStart")
            {
                e.PerformDefault = false;
                if (!dateStart.Value.HasValue)
                {
                    e.ErrorString = GalsaVia.Resource.NeedChargeStartDate;
                    e.ValidateOK = false;
                }
                return;
            }
            if (e.Control.Name == "dteDateEnd")
            {
                e.PerformDefault = false;
                if (!dateEnd.Value.HasValue)
                {
                    e.ErrorString = GalsaVia.Resource.NeedChargeEndDate;
                    e.ValidateOK = false;
                }
                return;
            }
        }

        #region Compute Charge Methods

        /// <summary>
        /// Decides whether a charge type applies to a home. Penalty/reward types match when
        /// Included holds the home's ID as text; otherwise they fall through to the general rules.
        /// Don matches every home, FullFlat and EmptyFlat match homes in that state, and Special
        /// matches homes listed in SpecHomes.
        /// </summary>
        private bool CheckIncludedCharge(ChargeType i, Home home)
        {
            if (i.Type == "جریمه" || i.Type == PenaltyReward.SocietyT)
                if (i.Included == home.ID.ToString())
                    return true;
            if (i.Included == GalsaVia.Resource.Don)
                return true;
            if (i.Included == GalsaVia.Resource.FullFlat && home.State == GalsaVia.Resource.FullFlat)
                return true;
            if (i.Included == GalsaVia.Resource.EmptyFlat && home.State == GalsaVia.Resource.EmptyFlat)
                return true;
            if (i.Included == GalsaVia.Resource.Special && i.SpecHomes.Exists(h => h.HomeID == home.ID))
                return true;

            return false;
        }

        /// <summary>
        /// Returns a home's unsigned share, or 0 when the type does not apply or its Type matches
        /// no case. The c parameter is not read.
        /// </summary>
        private double ComputeHomeCharge(Charge c, Home home, ChargeType i, double price)
        {
            double p = 0;
            if (CheckIncludedCharge(i, home))
                switch (i.Type)
                {
                    case GalsaVia.Resource.FixedPayment:
                        // The fixed-payment method ignores price and uses each home's own
                        // FixedCharge. This is why choosing it forces the price box to 0.
                        p = home.FixedCharge;
                        break;
                    case GalsaVia.Resource.ChargeFor:
                        p = price;
                        break;
                    case GalsaVia.Resource.ChargePeriodical:
                        // Price per unit of area. For example, price 5000 and area 80 give 400000.
                        p = price * home.Area;
                        break;
                    case "هزینه":
                    case "درآمد":
                        // Weighted formula share. With A=0, B=1, C=0, D=0, 3 persons in the home,
                        // SumFormula 10 and price 1000000, p = 3 × 1000000 / 10 = 300000.
                        p = i.A + i.B * home.PersonCount + i.C * home.Area + i.D * home.Parkings;
                        p *= price / i.SumFormula;
                        break;
                    case "جریمه":
                    case PenaltyReward.SocietyT:
                        p = price;
                        break;
                }
            return p;
        }

        /// <summary>
        /// Turns one home's share of one cost/income entry into a ChargeDetail and adds it to the
        /// totals in a. Cost and penalty cases are stored with negative prices, so the tenant and
        /// owner sums carry signed values.
        /// </summary>
        private ChargeDetail ComputeCharge(ref Charge a, Home home, CostIncome ci, ChargeType i)
        {
            double p = ComputeHomeCharge(a, home, i, ci.Price);
            // A zero share produces no detail, so homes that are excluded never get a row.
            if (p == 0)
                return null;
            string name = ci.Type + " , " + ci.Name + " - " + home.Name + " از " + cbMonth.SelectedItem?.ToString() + " ماه " + cbYear.SelectedItem?.ToString();
            ChargeDetail cd = new ChargeDetail(0, name)
            {
                ChargeType = ci.Type,
                HomeInfo = new Home(home.ID, home.Name),
                Price = p,
                AllPrice = ci.Price,
                For = ci.For,
                Included = ci.Included,
                DividedBy = ci.DividedBy,
                Area = home.Area,
                PersonCount = home.PersonCount,
                Parkings = home.Parkings,
                Formula = i.Formula,
                SpecHomes = i.Homes
            };
            switch (ci.Type)
            {
                case "هزینه":
                    // The form-built fixed entry (ID -1) goes to FixedChargeSum when its DividedBy
                    // starts with the literal prefix. Its AllPrice is the home's own share instead
                    // of the entry total. All other costs go to AllCost.
                    if (ci.ID == -1 && ci.DividedBy.StartsWith("ثابت"))
                    {
                        a.FixedChargeSum += p;
                        cd.AllPrice = p;
                    }
                    else
                    {
                        a.AllCost += p;
                    }
                    cd.CostInfo = new CostCharge(ci.ID, ci.Name);
                    // The sign is flipped after the totals above are updated, so AllCost and
                    // FixedChargeSum stay positive while the detail and TenantSum/OwnerSum become
                    // negative.
                    cd.Price *= -1;
                    p *= -1;
                    break;
                case "درآمد":
                    a.AllIncome += p;
                    cd.IncomeInfo = new IncomeCharge(ci.ID, ci.Name);
                    break;
                case "جریمه":
                    cd.PenaltyRewardInfo = new PenaltyReward(ci.ID, ci.Name);
                    // Penalties and rewards are charged to the tenant when the entry's person is
                    // the tenant, and to the owner otherwise. This writes into the shared
                    // CostIncome, and the check below reads the value just set.
                    ci.For = (ci.PersonID == home.TenantInfo.ID ?
                        "مستاجر" :
                        "مالک");
                    cd.Price *= -1;
                    p *= -1;
                    break;
                case PenaltyReward.SocietyT:
                    cd.PenaltyRewardInfo = new PenaltyReward(ci.ID, ci.Name);
                    ci.For = (ci.PersonID == home.TenantInfo.ID ?
                        "مستاجر" :
                        "مالک");
                    break;
            }
            // For the cost and income cases, this copies the payer chosen on the entry.
            cd.For = ci.For;

            if (ci.For == "مستاجر")
            {
                cd.TenantInfo = new Person(home.TenantInfo.ID, people.Single(i1 => i1.ID == home.TenantInfo.ID).Name);
                a.TenantSum += p;
            }
            else
            {
                cd.OwnerInfo = new Person(home.OwnerInfo.ID, people.Single(i1 => i1.ID == home.OwnerInfo.ID).Name);
                a.OwnerSum += p;
            }
            return cd;
        }

        /// <summary>
        /// Validates the price, rebuilds charge from Charge.ComputeCharge(), collects the month's
        /// types and entries, and fills chargeDetails and listHomes one home at a time. Save is
        /// enabled only when it reaches the end.
        /// </summary>
        private void btnCompute_Click(object sender, EventArgs e)
        {
            if (!this.valCompute.Validate()) return;
            listHomes.Items.Clear();
            listDetails.Items.Clear();

            //محاسبات کلی شارژ
            charge = Charge.ComputeCharge();

            //انتخاب نوع شارژ ها
            List<ChargeType> chargeTypes = new List<ChargeType>();
            List<CostIncome> costIncomes = new List<CostIncome>();

            // The fixed entry and its charge type are added before the stored lists, so the Find
            // calls below reach this ID-1 type before any stored type with the same ID and Type.
            if (this.chkCost.Checked)
            {
                DateTime? d1, d2;
                PersianFormatting.PersianFormatter.GetPersianMonthRange((int)cbYear.SelectedItem, this.cbMonth.SelectedIndex + 1, out d1, out d2);
                costIncomes.Add(new CostIncome(-1, GalsaVia.Resource.OtherFees)
                {
                    Type = "هزینه",
                    TypeID = 1,
                    Date = d1.Value.ToShortDateString(),
                    Price = txtPrice.GetValue(),
                    For = cbFor.Text,
                    Included = cbIncluded.Text,
                    DividedBy = cbDividedby.Text
                });

                chargeTypes.Add(new ChargeType()
                {
                    ID = 1,
                    Type = cbDividedby.Text,
                    For = cbFor.Text,
                    Included = cbIncluded.Text,
                    A = 0,
                    B = 0,
                    C = 0,
                    D = 0,
                    Formula = "",
                    SumPrice = 0
                });
            }
            chargeTypes.AddRange(ChargeType.GetList((int)cbYear.SelectedItem, this.cbMonth.SelectedIndex + 1));
            costIncomes.AddRange(CostIncome.GetList((int)cbYear.SelectedItem, this.cbMonth.SelectedIndex + 1));
            // With no entries at all there is nothing to split, so Save is disabled.
            if (costIncomes.Count == 0)
            {
                MessageBoxFa.Show(GalsaVia.Resource.NeedCostIncomeList, GalsaVia.Resource.Message, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                this.btnSave.Enabled = false;
                return;
            }

            //مقداردهی بخش تست ها برای مشاهده
            FillInfo(charge);

            // A fresh array on each Compute, indexed like homes.
            chargeDetails = new List<ChargeDetail>[homes.Count];
            //برای محاسبه شارژ به ازای هر واحد
            int index = 0;
            foreach (Home home in homes)
            {
                chargeDetails[index] = new List<ChargeDetail>();
                double tenantSum = 0;//فقط برای نمایش در لیست
                double ownerSum = 0;//فقط برای نمایش در لیست

                foreach (CostIncome costIncome in costIncomes)
                {
                    // First tries the type whose Type equals the entry's division method, then
                    // falls back to one matching the entry's own Type.
                    ChargeType ci = chargeTypes.Find(ct => ct.ID == costIncome.TypeID && ct.Type == costIncome.DividedBy);
                    if (ci == null)
                    {
                        ci = chargeTypes.Find(ct => ct.ID == costIncome.TypeID && ct.Type == costIncome.Type);
                    }
                    ChargeDetail cd = ComputeCharge(ref charge, home, costIncome, ci);
                    if (cd != null)
                    {
                        if (cd.For == "مستاجر")
                        {
                            tenantSum += cd.Price;//فقط برای نمایش در لیست
                        }
                        else
                        {
                            ownerSum += cd.Price;//فقط برای نمایش در لیست
                        }
                        chargeDetails[index].Add(cd);
                    }
                }
                // Adds exactly one row per home, including homes with no details, so row positions
                // stay aligned with chargeDetails.
                AddHomeChargeList(tenantSum, ownerSum, home, index);

                index++;
            }

            // When the only entry is the fixed one and no home received a share, nothing can be
            // charged. The totals are not shown and Save keeps its earlier state.
            if (costIncomes.Count == 1 && chkCost.Checked && charge.FixedChargeSum == 0)
            {
                MessageBoxFa.Show(GalsaVia.Resource.CannotCharge, "خطای محاسبه شارژ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            txtCharge.Text = charge.FixedChargeSum.ToString();
            txtOutput.Text = charge.AllCost.ToString();
            txtIncome.Text = charge.AllIncome.ToString();

            this.btnSave.Enabled = true;
        }

        #endregion
        #region FillInformaion
        /// <summary>
        /// Writes the overall, full-unit and empty-unit statistics into summary rows 0, 1 and 2.
        /// </summary>
        private void FillInfo(Charge a)
        {
            this.listChargeState.Items[0].SubItems[1].Text = a.HomeCount.ToString();
            this.listChargeState.Items[0].SubItems[2].Text = a.PersonSum.ToString();
            this.listChargeState.Items[0].SubItems[3].Text = Utils.ToNumberStringList(a.AreaSum, false);
            this.listChargeState.Items[0].SubItems[4].Text = a.ParkingSum.ToString();
            this.listChargeState.Items[1].SubItems[1].Text = a.FullHomeCount.ToString();
            this.listChargeState.Items[1].SubItems[2].Text = a.FullPersonSum.ToString();
            this.listChargeState.Items[1].SubItems[3].Text = Utils.ToNumberStringList(a.FullAreaSum, false);
            this.listChargeState.Items[1].SubItems[4].Text = a.FullParkingSum.ToString();
            this.listChargeState.Items[2].SubItems[1].Text = a.EmptyHomeCount.ToString();
            this.listChargeState.Items[2].SubItems[2].Text = a.EmptyPersonSum.ToString();
            this.listChargeState.Items[2].SubItems[3].Text = Utils.ToNumberStringList(a.EmptyAreaSum, false);
            this.listChargeState.Items[2].SubItems[4].Text = a.EmptyParkingSum.ToString();
        }

        private void AddHomeChargeList(double tenantSum, double ownerSum, Home home, int index)
        {
            string[] item = new string[] { home.Name, (tenantSum > 0 ? (Utils.ToNumberStringList(tenantSum, true) + " " + Resource.Expense) : (tenantSum < 0 ? Utils.ToNumberStringList(tenantSum * -1, true) + " " + Resource.Income : Utils.ToNumberStringList(tenantSum, true))), (ownerSum > 0 ? (Utils.ToNumberStringList(ownerSum, true) + " " + Resource.Expense) : (ownerSum < 0 ? Utils.ToNumberStringList(ownerSum * -1, true) + " " + Resource.Income : Utils.ToNumberStringList(ownerSum, true))), home.TenantInfo.Name, home.OwnerInfo.Name };
            ListViewItem lvi = new ListViewItem(item);
            lvi.Tag = index;
            listHomes.Items.Add(lvi);
        }
        #endregion

        #region ListView Index Change
        /// <summary>
        /// Shows the selected home's detail rows. The row position is used as the index into
        /// chargeDetails, which relies on listHomes being filled in home order.
        /// </summary>
        private void listHomes_SelectedIndexChanged(object sender, EventArgs e)
        {
            listDetails.Items.Clear();
            if (listHomes.SelectedIndices.Count == 0)
                return;
            int index = listHomes.SelectedIndices[0];
            for (int i = 0; i < chargeDetails[index].Count; i++)
            {
                var cd = chargeDetails[index][i];
                // Negative prices show their magnitude with the Resource.Income suffix and
                // positive ones with Resource.Expense. The total-price column is shown as stored.
                string[] item = new string[] { cd.CostInfo.Name + cd.IncomeInfo.Name + cd.PenaltyRewardInfo.Name, cd.ChargeType, (cd.Price < 0 ? Utils.ToNumberStringList(cd.Price * -1, true) + " " + Resource.Income : Utils.ToNumberStringList(cd.Price, true) + " " + Resource.Expense), cd.For, cd.Included, cd.DividedBy, Utils.ToNumberStringList(cd.AllPrice, true) };
                // For penalty/reward rows, the payer column shows the person's name: the tenant's
                // if a tenant is set, otherwise the owner's.
                if (cd.PenaltyRewardInfo.ID > 0)
                    if (cd.TenantInfo.ID > 0)
                        item[3] = cd.TenantInfo.Name;
                    else
                        item[3] = cd.OwnerInfo.Name;
                ListViewItem lvi = new ListViewItem(item);
                lvi.Tag = i;
                listDetails.Items.Add(lvi);
            }
        }

        #endregion
        #region Fixed Charge Changes

        private void chkCost_CheckedChanged(object sender, EventArgs e)
        {
            // Both conditions are needed so that, in edit mode where the box is disabled, ticking
            // it while loading does not unlock the fixed settings.
            grpCostFixed.Enabled = chkCost.Enabled && chkCost.Checked;
        }

        private void DividedbycbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the fixed-payment method, which takes each home's own FixedCharge. The
            // price is zeroed and locked, and valMain_ValidatePro1 skips it.
            if (cbDividedby.SelectedIndex == 0)
            {
                txtPrice.Text = "0";
                txtPrice.Enabled = false;
            }
            else
                txtPrice.Enabled = true;
        }

        private void valMain_ValidatePro1(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "txtPrice")
            {
                e.PerformDefault = false;
                // A positive price is required only when the fixed part is enabled and uses a
                // price-based method (index above 0).
                if (chkCost.Checked && cbDividedby.SelectedIndex > 0)
                    if (txtPrice.GetValue() <= 0)
                    {
                        e.ErrorString = GalsaVia.Resource.NeedTextBoxComputeFixedCharge;
                        e.ValidateOK = false;
                    }
            }
        }
        #endregion

    }
}
