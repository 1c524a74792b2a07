/*
 * Lists apartment units (Home records) in a filterable grid and lets the user add, edit, copy,
 * delete, toggle, import from Excel and edit fixed charges. The base ListForm drives the cycle:
 * FillFilters loads the block, tenant and owner choices, FillMethod builds a SearchFilter from
 * those controls and reloads the grid and status bar, and ControlsEnable turns the
 * selection-dependent buttons on or off. Every action that changes data calls FillMethod when it
 * succeeds, so the grid and totals reflect the stored state. _Tenants and _Owners are shared
 * between FillFilters and FillMethod and must stay index-aligned with their combo boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Reports;
using System.Drawing.Imaging;
using GalsaVia.Reports;


namespace GalsaVia.Framework
{
  public partial class HomeListForm : ListForm
  {
    /// <summary>
    /// Rows from the last FillMethod run; the status bar count and fixed-charge sum are computed
    /// from this list.
    /// </summary>
    List<Home> _Items;
    List<string> _Blocks;
    /// <summary>
    /// FillMethod turns the tenant combo's SelectedIndex into a person by indexing this list, so it
    /// must be filled in the same order as cboDataList1.
    /// </summary>
    List<Person> _Tenants;
    /// <summary>
    /// Indexed by cboDataListUnits.SelectedIndex in the same way as _Tenants.
    /// </summary>
    List<Person> _Owners;
    private System.ComponentModel.IContainer components = null;


    public HomeListForm()
    {
      InitializeComponent();

      lblDateFrom.Text = "از تاریخ";

      // The Building edition hides the fixed-charge button and its separator; Charge and Apartment
      // keep the full toolbar.
      switch (Spec.Software)
      {
        case Constants.Softwares.Charge:
        case Constants.Softwares.Apartment:
          break;
        case Constants.Softwares.Building:
          btnFixedCharge.Enabled = btnFixedCharge.Visible = false;
          toolStripSeparator3.Visible = false;
          break;
      }

      // Only the index matters to FillMethod: 0 means no state filter, 1 maps to HomeStates.Full,
      // and 2 or 3 map to HomeStates.Empty.
      cmbHomeState.Items.AddRange(new object[] { "همه", "فروش رفته", "فروش نرفته", "سایر" });
      cmbHomeState.SelectedIndex = 0;
      cmbInterval.SelectedIndex = 7;

      // Builds typed getters for Home from the AspectName paths set in InitializeComponent,
      // including nested ones such as OwnerInfo.Name.
      new TypedObjectListView<Home>(listView1).GenerateAspectGetters();

      Init(this);
      // Set again after Init(this), so index 7 is what the form shows whatever Init does to the
      // combo.
      cmbInterval.SelectedIndex = 7;
    }

    #region utils

    protected override void FillFilters()
    {

      // blocks
      _Blocks = Home.GetBlocks();
      // With no blocks defined the block combo stays disabled, its SelectedIndex stays below 0,
      // and FillMethod sends no block filter.
      if (_Blocks.Count > 0)
      {
        cmbBlock.Enabled = true;
        GalsaVia.Helpers.FormHelper.FillStringCompletionToolStripComboBox(_Blocks, ref cmbBlock);
      }
      else
      {
        cmbBlock.Enabled = false;
      }

      _Tenants = Person.GetList("Tenants");
      GalsaVia.Helpers.FormHelper.FillPersonToolStripComboBox(ref cboDataList1, _Tenants);

      _Owners = Person.GetList("Owners");
      GalsaVia.Helpers.FormHelper.FillPersonToolStripComboBox(ref cboDataListUnits, _Owners);

    }

    protected override void ControlsEnable(bool en)
    {
      // btnDeactivate and btnCopy follow the same flag as edit and delete, because their handlers
      // all read SelectedObjects[0].
      btnEdit.Enabled = btnDelete.Enabled = en;
      
      bool _enable = en;
      btnDeactivate.Enabled = _enable;
      btnCopy.Enabled = _enable;
    }

    protected override void  FillMethod()
    {
      // A combo index below 0 (nothing chosen) gives a null ID, which leaves that criterion out of
      // the search; the date range is always sent.
      var s = new SearchFilter
      {
        TenantID = cboDataList1.SelectedIndex >= 0 ? _Tenants[cboDataList1.SelectedIndex].ID : (int?)null,
         OwnerID = cboDataListUnits.SelectedIndex >= 0 ? _Owners[cboDataListUnits.SelectedIndex].ID : (int?)null,
        HomeState = cmbHomeState.SelectedIndex <= 0 ? null : cmbHomeState.SelectedIndex == 1 ? HomeStates.Full : HomeStates.Empty,
        HomeBlock = cmbBlock.SelectedIndex < 0 ? null : cmbBlock.Text.Trim(),
        DateFrom = faDateFrom.Value,
        DateTo = faDateTo.Value
      };
      _Items = Home.GetList(s);

      // table
      listView1.SetObjects(_Items);

      // status bar
      statusCount.Text = Utils.ToNumberString(_Items.Count, false);

      // Queue and Club editions leave statusSum untouched. Otherwise, for example, three units
      // with fixed charges 100, 0 and 250 show a sum of 350 with the currency label, and a sum of
      // 0 clears the text.
      if (Spec.Software != Constants.Softwares.Queue && Spec.Software != Constants.Softwares.Club)
      {
        double sum = _Items.Sum(x => x.FixedCharge);
        if (sum > 0)
        {
          string _s = Utils.ToNumberString(sum, true) + " " + CurrencyLabel.Currency;
          statusSum.Text = "هزینه ثابت : " + _s;
        }
        else
        {
          statusSum.Text = "";
        }
      }
      
      // Clears the selection after each reload, so buttons tied to a selected row have to be
      // re-enabled by a new selection.
      DeselectAll();
    }

    #endregion

    #region اضافه

    // The edition's limit, over all units: told to the user when it is reached.
    private bool HomesLimitReached()
    {
      // A MaxHomes of 0 or less means no limit; with MaxHomes 50 and 50 units stored the check
      // fails. The count uses an unfiltered GetList, so the grid's filters do not affect it.
      if (Home.MaxHomes > 0 && Home.GetList().Count >= Home.MaxHomes)
      {
        MessageBoxFa.Show("تعداد " + Home.MaxHomes.ToString() + " مورد تعریف واحد مجاز است. در صورت افزودن واحدهای جدید می توانید مورد تعریفی را حذف کنید.", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        return true;
      }
      return false;
    }

    protected override void btnAdd_Click(object sender, EventArgs e)
    {
      // The limit is checked before the enabled state, so the message can appear even when btnAdd
      // is disabled.
      if (HomesLimitReached())
        return;
      
      if (btnAdd.Enabled)
      {
        var f = new HomeAddForm(0);
        if (f.ShowDialog() == DialogResult.OK)
        {
          FillMethod();
        }
      }
    }

    #endregion

    #region ویرایش

    protected override void btnEdit_Click(object sender, EventArgs e)
    {
      if (btnEdit.Enabled)
      {
        // The edit form gets the selected unit's ID, while the add path passes 0 and the copy path
        // passes the Home object itself.
        var f = new HomeAddForm(((Home)listView1.SelectedObjects[0]).ID);
        if (f.ShowDialog() == DialogResult.OK)
        {
          FillMethod();
        }
      }
    }

    #endregion

    #region حذف

    protected override void btnDelete_Click(object sender, EventArgs e)
    {
      if (!btnDelete.Enabled)
        return;

      int _id = ((Home)listView1.SelectedObjects[0]).ID;
      // CanDelete returns flags; deletion only proceeds when the result equals AllowedtoDelete
      // exactly.
      HomeDeleteState _check = Home.CanDelete(_id);
      if (_check == HomeDeleteState.AllowedtoDelete)
      {
        if (MessageBoxFa.Show("برای حذف نماینده مطمئنید؟", "پیام", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
        {
          Home.Delete(_id, false);
          FillMethod();
        }
        return;
      }

      // messages
      string _msg = "";
      // Only the first matching reason is reported, checked in order: bills, then obligate, then
      // contract.
      if ((_check & HomeDeleteState.HasConnectedToBills) > 0)
      {
        _msg = "برای قبوض این واحد صورتحساب صادر شده.";
      }
      else if ((_check & HomeDeleteState.HasConnectedToObligate) > 0)
      {
        _msg = "برای این واحد حواله الزام صادر شده.";
      }
      else if ((_check & HomeDeleteState.IsConnectedToContract) > 0)
      {
        _msg = "برای این واحد قرارداد تعریف شده.";
      }

      MessageBoxFa.Show(_msg, "حذف غیر مجاز", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

    }

    #endregion

    #region فعال / غیر فعال
    /// <summary>
    /// Has no enabled check of its own; the Ctrl+Y shortcut checks btnDeactivate.Enabled before
    /// calling it.
    /// </summary>
    private void btnDisable_Click(object sender, EventArgs e)
    {
      var _id = ((Home)listView1.SelectedObjects[0]).ID;
      Home.ChangeStatus(_id);
      FillMethod();
      listView1.SelectedIndices.Clear();
    }
    #endregion

    #region کپی
    protected override void btnCopy_Click(object sender, EventArgs e)
    {
      if (!(this.btnCopy.Enabled))
        return;

      // A copy creates a new unit, so it is subject to the same limit as adding.
      if (HomesLimitReached())
        return;

      var _h = (Home)listView1.SelectedObjects[0];
      var f = new HomeAddForm(_h);
      if (f.ShowDialog() == DialogResult.OK)
      {
        FillMethod();
      }
    }
    #endregion

    #region اکسل
    protected override void btnExcel_Click(object sender, EventArgs e)
    {
      if (btnExcel.Enabled)
      {
        // The grid is reloaded after the import whatever its outcome.
        Home.ImportExcel();
        FillMethod();
      }
    }
    #endregion

    #region هزینه ثابت
    private void ibFixedCharges_Click(object sender, EventArgs e)
    {
      if (btnFixedCharge.Enabled)
      {
        var f = new HomeEditFixedCharge();
        if (f.ShowDialog() == DialogResult.OK)
        {
          FillMethod();
        }
      }
    }

    #endregion

    #region key down
    private void HomeFrm_KeyDown(object sender, KeyEventArgs e)
    {
      // The base form handles its keys first; the Ctrl shortcuts below are X for Excel import, Y
      // for the status toggle and S for fixed charges, with S gated on btnDeactivate.Enabled.
      base.CheckKeyDown(e);

      if (!e.Control)
        return;

      if (e.KeyCode == Keys.X && btnExcel.Enabled)
      {
        btnExcel_Click(this, e);
        return;
      }

      if (e.KeyCode == Keys.Y && btnDeactivate.Enabled)
      {
        btnDisable_Click(this, e);


        return;
      }
      if (e.KeyCode == Keys.S && btnDeactivate.Enabled)
      {
        ibFixedCharges_Click(this, e);
        return;
      }
    }

    #endregion
    // *** end of methods ***

    // *** helpers ***

    private void lvList_FormatRow(object sender, FormatRowEventArgs e)
    {
      if (e.Model == null)
        return;

      var _x = (Home)e.Model;

      // Units whose Status is false are drawn light gray, so they stay listed but stand out.
      if (_x.Status)
      {
        e.Item.BackColor = Color.White;
      }
      else
      {
        e.Item.BackColor = Color.LightGray;
      }

    }

    #region Code generated by the Windows Form Designer

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Columns are bound to Home properties through AspectName, not through their field names:
    /// lvMobile shows OwnDate and lvFixedCharge shows DischargeDate, for example. The Columns order
    /// sets the initial display order.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeListForm));
      this.toolStrip = new System.Windows.Forms.ToolStrip();
      this.btnAdd = new System.Windows.Forms.ToolStripButton();
      this.btnEdit = new System.Windows.Forms.ToolStripButton();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.btnDeactivate = new System.Windows.Forms.ToolStripButton();
      this.btnCopy = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.btnExcel = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.btnFixedCharge = new System.Windows.Forms.ToolStripButton();
      this.lvList = new ValdaLor.Controls.OLVColumn();
      this.olvcFirstName = new ValdaLor.Controls.OLVColumn();
      this.lvFamily = new ValdaLor.Controls.OLVColumn();
      this.lvMobile = new ValdaLor.Controls.OLVColumn();
      this.lvPersonCode = new ValdaLor.Controls.OLVColumn();
      this.lvAddress = new ValdaLor.Controls.OLVColumn();
      this.lvState = new ValdaLor.Controls.OLVColumn();
      this.lvUnit = new ValdaLor.Controls.OLVColumn();
      this.lvBlock = new ValdaLor.Controls.OLVColumn();
      this.olvcOwnerFamily = new ValdaLor.Controls.OLVColumn();
      this.lvOwnerFirstname = new ValdaLor.Controls.OLVColumn();
      this.olvOwnerMobile = new ValdaLor.Controls.OLVColumn();
      this.olvOwnerAddress = new ValdaLor.Controls.OLVColumn();
      this.lvDesc = new ValdaLor.Controls.OLVColumn();
      this.lvParking = new ValdaLor.Controls.OLVColumn();
      this.lvParkingDesc = new ValdaLor.Controls.OLVColumn();
      this.lvFixedCharge = new ValdaLor.Controls.OLVColumn();
      this.lvRentCharge = new ValdaLor.Controls.OLVColumn();
      this.olvcRowNumber = new ValdaLor.Controls.OLVColumn();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      this.cmbHomeState = new System.Windows.Forms.ToolStripComboBox();
      this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
      this.cmbBlock = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
      this.lblOwner = new System.Windows.Forms.ToolStripLabel();
      this.cboDataList1 = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
      this.lblTenant = new System.Windows.Forms.ToolStripLabel();
      this.cboDataListUnits = new ValdaLor.Controls.EasyMultiColumnToolStripComboBox();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
      this.toolStrip.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.AutoSize = true;
      this.panel1.Controls.Add(this.toolStrip1);
      this.panel1.Controls.Add(this.toolStrip);
      this.panel1.Location = new System.Drawing.Point(5, 0);
      this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.panel1.Size = new System.Drawing.Size(920, 94);
      // 
      // panel2
      // 
      this.panel2.Size = new System.Drawing.Size(5, 379);
      // 
      // listView1
      // 
      this.listView1.AllColumns.Add(this.lvList);
      this.listView1.AllColumns.Add(this.olvcFirstName);
      this.listView1.AllColumns.Add(this.lvFamily);
      this.listView1.AllColumns.Add(this.lvMobile);
      this.listView1.AllColumns.Add(this.lvPersonCode);
      this.listView1.AllColumns.Add(this.lvAddress);
      this.listView1.AllColumns.Add(this.lvState);
      this.listView1.AllColumns.Add(this.lvUnit);
      this.listView1.AllColumns.Add(this.lvBlock);
      this.listView1.AllColumns.Add(this.olvcOwnerFamily);
      this.listView1.AllColumns.Add(this.lvOwnerFirstname);
      this.listView1.AllColumns.Add(this.olvOwnerMobile);
      this.listView1.AllColumns.Add(this.lvRentCharge);
      this.listView1.AllColumns.Add(this.olvcRowNumber);
      this.listView1.AllColumns.Add(this.olvOwnerAddress);
      this.listView1.AllColumns.Add(this.lvDesc);
      this.listView1.AllColumns.Add(this.lvParking);
      this.listView1.AllColumns.Add(this.lvParkingDesc);
      this.listView1.AllColumns.Add(this.lvFixedCharge);
      this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvList,
            this.olvcFirstName,
            this.lvFamily,
            this.lvMobile,
            this.lvPersonCode,
            this.lvAddress,
            this.lvState,
            this.lvUnit,
            this.lvBlock,
            this.olvcOwnerFamily,
            this.lvOwnerFirstname,
            this.olvOwnerMobile,
            this.lvRentCharge,
            this.olvcRowNumber,
            this.olvOwnerAddress,
            this.lvDesc,
            this.lvParking,
            this.lvParkingDesc,
            this.lvFixedCharge});
      this.listView1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.listView1.Size = new System.Drawing.Size(920, 238);
      this.listView1.FormatRow += new System.EventHandler<ValdaLor.Controls.FormatRowEventArgs>(this.lvList_FormatRow);
      // 
      // toolStrip
      // 
      this.toolStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnDeactivate,
            this.btnCopy,
            this.toolStripSeparator2,
            this.btnExcel,
            this.toolStripSeparator3,
            this.btnFixedCharge});
      this.toolStrip.Location = new System.Drawing.Point(0, 0);
      this.toolStrip.Name = "toolStrip";
      this.toolStrip.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
      this.toolStrip.Size = new System.Drawing.Size(920, 69);
      this.toolStrip.TabIndex = 0;
      this.toolStrip.Text = "toolStrip2";
      // 
      // btnAdd
      // 
      this.btnAdd.Image = global::GalsaVia.Properties.Resources.HomeAdd_48;
      this.btnAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(52, 66);
      this.btnAdd.Text = "جدید";
      this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnAdd.ToolTipText = "اضافه کردن واحد";
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.Enabled = false;
      this.btnEdit.Image = global::GalsaVia.Properties.Resources.HomeEdit_48;
      this.btnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new System.Drawing.Size(52, 66);
      this.btnEdit.Text = "ویرایش";
      this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnEdit.ToolTipText = "ویرایش واحد";
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Enabled = false;
      this.btnDelete.Image = global::GalsaVia.Properties.Resources.HomeDelete_48;
      this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(52, 66);
      this.btnDelete.Text = "حذف";
      this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnDelete.ToolTipText = "حذف واحد";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnDeactivate
      // 
      this.btnDeactivate.Enabled = false;
      this.btnDeactivate.Image = global::GalsaVia.Properties.Resources.HomeDisable_48;
      this.btnDeactivate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnDeactivate.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDeactivate.Name = "btnDeactivate";
      this.btnDeactivate.Size = new System.Drawing.Size(86, 66);
      this.btnDeactivate.Text = "فروش رفته / نرفته";
      this.btnDeactivate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnDeactivate.ToolTipText = "آماده فروش رفته / نرفته";
      this.btnDeactivate.Click += new System.EventHandler(this.btnDisable_Click);
      // 
      // btnCopy
      // 
      this.btnCopy.Enabled = false;
      this.btnCopy.Image = global::GalsaVia.Properties.Resources.HomeCopy_48;
      this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.Size = new System.Drawing.Size(52, 66);
      this.btnCopy.Text = "کپی";
      this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnCopy.ToolTipText = "کپی اساس قبض";
      this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 69);
      // 
      // btnExcel
      // 
      this.btnExcel.Image = global::GalsaVia.Properties.Resources.HomeExcel_48;
      this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnExcel.Name = "btnExcel";
      this.btnExcel.Size = new System.Drawing.Size(77, 66);
      this.btnExcel.Text = "دریافت اکسل";
      this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnExcel.ToolTipText = "دریافت اطلاعات از قالب اکسل";
      this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 69);
      // 
      // btnFixedCharge
      // 
      this.btnFixedCharge.Image = global::GalsaVia.Properties.Resources.HomeEdit_48;
      this.btnFixedCharge.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.btnFixedCharge.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnFixedCharge.Name = "btnFixedCharge";
      this.btnFixedCharge.Size = new System.Drawing.Size(99, 66);
      this.btnFixedCharge.Text = "هزینه ثابت";
      this.btnFixedCharge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnFixedCharge.ToolTipText = "ویرایش هزینه ثابت";
      this.btnFixedCharge.Click += new System.EventHandler(this.ibFixedCharges_Click);
      // 
      // lvList
      // 
      this.lvList.AspectName = "ID";
      this.lvList.Text = "کد";
      // 
      // olvcFirstName
      // 
      this.olvcFirstName.AspectName = "Name";
      this.olvcFirstName.Text = "نام واحد";
      this.olvcFirstName.Width = 80;
      // 
      // lvFamily
      // 
      this.lvFamily.AspectName = "OwnerInfo.Name";
      this.lvFamily.Text = "مالک";
      this.lvFamily.Width = 50;
      // 
      // lvMobile
      // 
      this.lvMobile.AspectName = "OwnDate";
      this.lvMobile.Text = "تاریخ تحویل";
      this.lvMobile.Width = 50;
      // 
      // lvPersonCode
      // 
      this.lvPersonCode.AspectName = "No";
      this.lvPersonCode.Text = "شماره واحد";
      this.lvPersonCode.Width = 80;
      // 
      // lvAddress
      // 
      this.lvAddress.AspectName = "State";
      this.lvAddress.Text = "وضعیت";
      this.lvAddress.Width = 50;
      // 
      // lvState
      // 
      this.lvState.AspectName = "Block";
      this.lvState.Text = "بلوک";
      this.lvState.Width = 80;
      // 
      // lvUnit
      // 
      this.lvUnit.AspectName = "Area";
      this.lvUnit.Text = "مساحت";
      this.lvUnit.Width = 150;
      // 
      // lvBlock
      // 
      this.lvBlock.AspectName = "Floor";
      this.lvBlock.Text = "طبقه";
      this.lvBlock.Width = 80;
      // 
      // olvcOwnerFamily
      // 
      this.olvcOwnerFamily.AspectName = "TenantInfo.Name";
      this.olvcOwnerFamily.Text = "مستاجر";
      this.olvcOwnerFamily.Width = 80;
      // 
      // lvOwnerFirstname
      // 
      this.lvOwnerFirstname.AspectName = "RentDate";
      this.lvOwnerFirstname.Text = "تاریخ اجاره";
      this.lvOwnerFirstname.Width = 150;
      // 
      // olvOwnerMobile
      // 
      this.olvOwnerMobile.AspectName = "PersonCount";
      this.olvOwnerMobile.Text = "تعداد افراد";
      this.olvOwnerMobile.Width = 80;
      // 
      // olvOwnerAddress
      // 
      this.olvOwnerAddress.AspectName = "Tel";
      this.olvOwnerAddress.Text = "تلفن";
      this.olvOwnerAddress.Width = 100;
      // 
      // lvDesc
      // 
      this.lvDesc.AspectName = "Desc";
      this.lvDesc.Text = "توضیحات";
      this.lvDesc.Width = 80;
      // 
      // lvParking
      // 
      this.lvParking.AspectName = "ParkingNo";
      this.lvParking.Text = "شماره پارکینگ";
      this.lvParking.Width = 40;
      // 
      // lvParkingDesc
      // 
      this.lvParkingDesc.AspectName = "StoreroomNo";
      this.lvParkingDesc.Text = "شماره انباری";
      this.lvParkingDesc.Width = 80;
      // 
      // lvFixedCharge
      // 
      this.lvFixedCharge.AspectName = "DischargeDate";
      this.lvFixedCharge.Text = "تاریخ تخلیه";
      this.lvFixedCharge.Width = 200;
      // 
      // lvRentCharge
      // 
      this.lvRentCharge.AspectName = "FixedCharge";
      this.lvRentCharge.Text = "هزینه ثابت";
      this.lvRentCharge.Width = 100;
      // 
      // olvcRowNumber
      // 
      this.olvcRowNumber.AspectName = "Parkings";
      this.olvcRowNumber.Text = "تعداد پارکینگ";
      this.olvcRowNumber.Width = 100;
      // 
      // toolStrip1
      // 
      this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cmbHomeState,
            this.toolStripLabel3,
            this.cmbBlock,
            this.lblOwner,
            this.cboDataList1,
            this.lblTenant,
            this.cboDataListUnits});
      this.toolStrip1.Location = new System.Drawing.Point(0, 69);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(920, 25);
      this.toolStrip1.TabIndex = 0;
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.Size = new System.Drawing.Size(73, 22);
      this.toolStripLabel1.Text = "وضعیت واحد:";
      // 
      // cmbHomeState
      // 
      this.cmbHomeState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbHomeState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbHomeState.Font = new System.Drawing.Font("Tahoma", 9F);
      this.cmbHomeState.Name = "cmbHomeState";
      this.cmbHomeState.Size = new System.Drawing.Size(150, 25);
      // 
      // toolStripLabel3
      // 
      this.toolStripLabel3.Name = "toolStripLabel3";
      this.toolStripLabel3.Size = new System.Drawing.Size(34, 22);
      this.toolStripLabel3.Text = "بلوک:";
      // 
      // cmbBlock
      // 
      this.cmbBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmbBlock.Font = new System.Drawing.Font("Tahoma", 9F);
      this.cmbBlock.HighlightMatches = false;
      this.cmbBlock.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
      this.cmbBlock.Name = "cmbBlock";
      this.cmbBlock.Size = new System.Drawing.Size(150, 25);
      // 
      // lblOwner
      // 
      this.lblOwner.Name = "lblOwner";
      this.lblOwner.Size = new System.Drawing.Size(42, 22);
      this.lblOwner.Text = "ساکن:";
      // 
      // cboDataList1
      // 
      this.cboDataList1.Font = new System.Drawing.Font("Tahoma", 9F);
      this.cboDataList1.Name = "cboDataList1";
      this.cboDataList1.Size = new System.Drawing.Size(150, 22);
      // 
      // lblTenant
      // 
      this.lblTenant.Name = "lblTenant";
      this.lblTenant.Size = new System.Drawing.Size(36, 22);
      this.lblTenant.Text = "مالک:";
      // 
      // cboDataListUnits
      // 
      this.cboDataListUnits.Font = new System.Drawing.Font("Tahoma", 9F);
      this.cboDataListUnits.Name = "cboDataListUnits";
      this.cboDataListUnits.Size = new System.Drawing.Size(150, 22);
      // 
      // HomeListForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(925, 379);
      this.DisplayDate = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "HomeListForm";
      this.Text = "لیست واحدها";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HomeFrm_KeyDown);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
      this.toolStrip.ResumeLayout(false);
      this.toolStrip.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }


    #endregion

    /// <summary>
    /// Designer-created toolbar, filter and column fields; InitializeComponent assigns them all
    /// before the constructor uses them.
    /// </summary>
    private ToolStrip toolStrip;
    private ToolStrip toolStrip1;
    private ToolStripButton btnAdd;
    private ToolStripButton btnEdit;
    private ToolStripButton btnDelete;
    private ToolStripButton btnDeactivate;
    private ToolStripButton btnCopy;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton btnExcel;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripButton btnFixedCharge;
    private OLVColumn lvList;
    private OLVColumn olvcFirstName;
    private OLVColumn lvFamily;
    private OLVColumn lvMobile;
    private OLVColumn lvPersonCode;
    private OLVColumn lvAddress;
    private OLVColumn lvState;
    private OLVColumn lvUnit;
    private OLVColumn lvBlock;
    private OLVColumn olvcOwnerFamily;
    private OLVColumn lvOwnerFirstname;
    private OLVColumn olvOwnerMobile;
    private OLVColumn olvOwnerAddress;
    private OLVColumn lvDesc;
    private OLVColumn lvParking;
    private OLVColumn lvParkingDesc;
    private OLVColumn lvFixedCharge;
    private ToolStripLabel toolStripLabel1;
    private ToolStripComboBox cmbHomeState;
    private ToolStripLabel toolStripLabel3;
    private EasyCompletionToolStripComboBox cmbBlock;
    private ToolStripLabel lblOwner;
    private EasyMultiColumnToolStripComboBox cboDataList1;
    private ToolStripLabel lblTenant;
    private EasyMultiColumnToolStripComboBox cboDataListUnits;
    private OLVColumn lvRentCharge;
    private OLVColumn olvcRowNumber;

	}
}
