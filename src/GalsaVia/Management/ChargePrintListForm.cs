/*
 * Lists the per-household charge records of one chosen billing month, filtered by block, a
 * text-type option and a bill type, and previews, prints or texts them. Load fills the filter
 * boxes from the year-month list and the blocks, and any filter change calls FillMethod, which
 * loads the month's Charge and the matching ChargePrint rows and selects them all. Preview and
 * print build HTML for one selected row, through either DoPrint (receipt layout) or PrintPage (a
 * table of six-span rows), and assign it to a WebBrowser. Its DocumentCompleted handler then
 * previews or prints. A print batch is a chain: each completed document is printed, a fresh
 * browser is created and the next selected row is rendered, with the form disabled until the last
 * row.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EntryItem = HjCnuaDeXrsqRh7tn8s.t1KaTJDYQVVCoVCve7n;
using EntryStyle = EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW;

namespace GalsaVia.Management
{
    /// <summary>
    /// 打印列表窗体
    /// </summary>
    public class ChargePrintListForm : ListForm
    {
        /// <summary>
        /// 收费打印列表
        /// </summary>
        private List<ChargePrint> _ChargePrints;
        /// <summary>
        /// 是否是打印操作
        /// </summary>
        private bool _IsPrint;
        /// <summary>
        /// 打印索引
        /// </summary>
        private int[] _Indexs;
        /// <summary>
        /// 当前打印索引
        /// </summary>
        private int _PrintIndex;
        /// <summary>
        /// 收费对象
        /// </summary>
        private Charge _Charge;
        #region 窗体控件与属性
        /// <summary>
        /// 网页浏览器
        /// </summary>
        private WebBrowser _HtmlBrowser = new WebBrowser();
        /// <summary>
        /// 街道集
        /// </summary>
        private List<string> _Blocks;
        /// <summary>
        /// 年月集合
        /// </summary>
        private List<YearMonth> _YearMonths;
        /// <summary>
        /// 单据抬头
        /// </summary>
        private string _BillTitle = "";
        /// <summary>
        /// 是否打印收据
        /// </summary>
        private bool _IsReceiptBill = true;
        #endregion
        public ChargePrintListForm()
        {
            InitializeComponent();
            // Generates typed aspect getters for the ChargePrint columns, whose AspectName values
            // are set in InitializeComponent.
            new TypedObjectListView<ChargePrint>(listView1).GenerateAspectGetters();
            Init(this);
            // This fires the handler wired in InitializeComponent, so _IsReceiptBill starts as
            // false and PrintPage's table layout is the default.
            YearTypCbx.SelectedIndex = 1;

            // The browser renders one bill at a time, and its DocumentCompleted handler prints or
            // previews once the HTML has loaded.
            _HtmlBrowser.DocumentCompleted += _HtmlBrowser_DocumentCompleted;
            this.Controls.Add(_HtmlBrowser);
            _HtmlBrowser.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void ChargePrintListForm_Load(object sender, EventArgs e)
        {
            // The switch has only a default branch: for the Building product the SMS button and
            // its separator are hidden and disabled, and for other products they keep their
            // designer state.
            switch (Spec.Software)
            {
                default:
                    if (Spec.Software == Constants.Softwares.Building)
                    {
                        btnSMS.Enabled = btnSMS.Visible = false;
                        toolStripSeparator3.Visible = false;
                    }
                    break;
            }
            // In FillMethod, index 0 sends an empty bill-type filter, so the first entry means no
            // filtering.
            BillTypeCbx.Items.Add("普通单据");
            BillTypeCbx.Items.Add("35毫米单据");
            BillTypeCbx.Items.Add("Letter单据");
            BillTypeCbx.SelectedIndex = 0;
            // The order must match the bitymid array in FillMethod: index 0 maps to "", 1 to 拆, 2
            // to 拆以外.
            WZTypeCbx.Items.Add("全部");
            WZTypeCbx.Items.Add("文字版");
            WZTypeCbx.Items.Add("文字版+收费标准");
            WZTypeCbx.SelectedIndex = 0;
            _YearMonths = YearMonth.GetList();
            // With no months there is nothing to print, so Close is queued through BeginInvoke and
            // runs after this Load handler returns.
            if (_YearMonths.Count == 0)
            {
                MessageBoxFa.Show("暂无任何收费，不需要打印！\n请先进行收费。", "信息提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            foreach (var ym in _YearMonths) YmNameCbx.Items.Add(ym.Name);
            // InitializeComponent wired YmNameCbx to ControlsSelectedIndexChanged, so this already
            // runs FillMethod, while CtyNameCbx is still empty and gives an empty block filter.
            YmNameCbx.SelectedIndex = 0;
            ReFillBlocks();
            foreach (var item in _Blocks) CtyNameCbx.Items.Add(item);
            // The other three boxes are wired only after they are filled and preset, so their
            // setup triggers no extra reloads.
            CtyNameCbx.SelectedIndexChanged += ControlsSelectedIndexChanged;
            BillTypeCbx.SelectedIndexChanged += ControlsSelectedIndexChanged;
            WZTypeCbx.SelectedIndexChanged += ControlsSelectedIndexChanged;
        }
        /// <summary>
        /// 填充
        /// </summary>
        private void ControlsSelectedIndexChanged(object sender, EventArgs e) => this.FillMethod();
        /// <summary>
        /// 填充数据。
        /// </summary>
        protected override void FillMethod()
        {
            // Returns early while no month is selected, for example before Load has filled
            // YmNameCbx.
            if (YmNameCbx.SelectedIndex < 0) return;
            _Charge = Charge.Get(_YearMonths[YmNameCbx.SelectedIndex].ID);
            // When the month has no Charge, the print buttons are disabled and the list keeps its
            // previous rows.
            if (_Charge == null) { PrintTst.Enabled = SaleTst.Enabled = false; return; }
            // The title is an opening bracket, the localized month digits, 月, then the year. The
            // print methods append the home name to it.
            _BillTitle = "【" + PersianFormatting.PersianFormatter.LocalizeDigits(_Charge.Month.ToString()) + "月" + _Charge.Year.ToString();
            int ymid = _YearMonths[YmNameCbx.SelectedIndex].ID;
            string[] bitymid = new string[] { "", "拆", "拆以外" };
            // A negative index (no selection) also gives an empty filter.
            string wztype = WZTypeCbx.SelectedIndex < 0 ? "" : bitymid[WZTypeCbx.SelectedIndex];
            string block = CtyNameCbx.SelectedIndex < 0 ? "" : CtyNameCbx.Text;
            // Index 0 (普通单据) and no selection both send an empty bill-type filter. Other choices
            // send their display text.
            string billType = BillTypeCbx.SelectedIndex <= 0 ? "" : BillTypeCbx.Text;
            _ChargePrints = ChargePrint.GetList(ymid, block, wztype, billType);
            listView1.SetObjects(_ChargePrints);
            statusCount.Text = Utils.ToNumberString(_ChargePrints.Count, false);
            // All loaded rows are selected, so print, preview and SMS act on the whole list unless
            // the user narrows the selection.
            listView1.SelectAll();
            this.ControlsEnable(true);
        }
        /// <summary>
        /// 重新填充街道
        /// </summary>
        private void ReFillBlocks()
        {
            _Blocks = Home.GetBlocks();
            // The block box can be used only when at least one block exists.
            CtyNameCbx.Enabled = _Blocks.Count > 0;
        }
        /// <summary>
        /// 启用菜单
        /// </summary>
        protected override void ControlsEnable(bool en)
        {
            if (en)
            {
                // When enabling, SMS is switched on only for the Charge and Apartment products.
                // For other products its state is left unchanged.
                PrintTst.Enabled = SaleTst.Enabled = true;
                if (Spec.Software == Constants.Softwares.Charge || Spec.Software == Constants.Softwares.Apartment) btnSMS.Enabled = true;
                return;
            }
            SaleTst.Enabled = PrintTst.Enabled = btnSMS.Enabled = false;
        }
        /// <summary>
        /// 打印或预览。
        /// </summary>
        protected override void btnPrint_Click(object sender, EventArgs e)
        {
            // Needs an enabled print button and at least one selected row.
            if (!SaleTst.Enabled || listView1.SelectedIndices.Count == 0) return;
            // Later code reads only the length of _Indexs, to find the last record. PrintPage
            // reads rows from listView1.SelectedObjects by position, so the selection must not
            // change during a batch.
            _Indexs = new int[listView1.SelectedIndices.Count];
            for (int i = 0; i < listView1.SelectedIndices.Count; i++)
                _Indexs[i] = listView1.SelectedIndices[i];
            _PrintIndex = 0;
            _IsPrint = true;
            // Renders the first selected row. The others are printed from
            // _HtmlBrowser_DocumentCompleted, and the form stays disabled until that handler
            // reaches the last row.
            PrintPage(0);
            this.Enabled = false;
        }
        /// <summary>
        /// 发送短信
        /// </summary>
        protected override void btnSMS_Click(object sender, EventArgs e)
        {
            if (!btnSMS.Enabled) return;
            // The charge template is the SMS section with ID 35. A missing or blank template stops
            // here with setup instructions.
            var sm = Array.Find(Spec.SMSSectionList, s => s.ID == 35);
            if (sm == null || sm.Text.Trim() == "")
            {
                MessageBoxFa.Show("收费短信功能不可用，\n你应该先到设置－短信参数设置－短信模版分组，\n点击自定义短信按钮，选择“收费短信”来设置短信",
                    "信息提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (MessageBoxFa.Show("你确定要对所有选中的记录，都发送收费短信？", "信息提示", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes) return;
            List<SMSMessage> msgs = new List<SMSMessage>();
            foreach (ChargePrint cp in listView1.SelectedObjects)
            {
                // Each placeholder is replaced with this record's values, and YmNameCbx.Text
                // supplies the month name for every message.
                string msg = sm.Text;
                msg = msg.Replace("{称谓}", cp.PersonInfo.Sex);
                msg = msg.Replace("{姓名}", cp.PersonInfo.Name);
                msg = msg.Replace("{户别}", cp.PersonInfo.Type);
                msg = msg.Replace("{年月}", YmNameCbx.Text);
                msg = msg.Replace("{收费金额}", cp.PriceText);
                msg = msg.Replace("{房屋称谓}", cp.HomeInfo.Name);
                msg = msg.Replace("{街道}", cp.HomeInfo.Block);
                msg = msg.Replace("{楼栋}", cp.HomeInfo.Floor);
                msg = msg.Replace("{房号}", cp.HomeInfo.No);
                // The balance lookup runs only when the template contains {累计余额}, and it uses the
                // first entry returned for the person.
                if (msg.Contains("{累计余额}"))
                {
                    var cr = DebtorCreditor.GetList(cp.PersonInfo.ID, 0)[0];
                    msg = msg.Replace("{累计余额}", Utils.ToNumberString(cr.SumAll, true));
                }
                msgs.Add(new SMSMessage(cp.PersonInfo.Name, cp.PersonInfo.Mobile, msg));
            }
            // Messages for all selected rows go to the sending dialog as one batch.
            var stf = new GalsaVia.Tools.SMSSendingForm(msgs);
            stf.ShowDialog();
        }
        /// <summary>
        /// 单据预览
        /// </summary>
        private void PrintTst_Click(object sender, EventArgs e)
        {
            // With _IsPrint false, DocumentCompleted shows the preview dialog instead of printing,
            // and only the first selected row is rendered.
            if (PrintTst.Enabled && listView1.SelectedIndices.Count > 0)
            {
                _IsPrint = false;
                PrintPage(0);
            }
        }
        /// <summary>
        /// 明细选项改变
        /// </summary>
        private void TsgbFenShu_CheckedChanged(object sender, EventArgs e) => WzShowJbFee.Enabled = TsgbFenShu.Checked;
        /// <summary>
        /// 浏览器加载后
        /// </summary>
        private void _HtmlBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (_IsPrint)
            {
                _HtmlBrowser.Print();
                // Example with 3 selected rows: printing happens at _PrintIndex 0, 1 and 2. After
                // the third, 3 == 2 + 1 re-enables the form and ends the chain.
                if (_Indexs.Length == _PrintIndex + 1) { Enabled = true; return; }
                _PrintIndex++;
                // Each next record gets a new browser, added and docked like the first one,
                // instead of reusing the browser that just printed.
                _HtmlBrowser = new WebBrowser();
                _HtmlBrowser.DocumentCompleted += _HtmlBrowser_DocumentCompleted;
                this.Controls.Add(_HtmlBrowser);
                _HtmlBrowser.Dock = DockStyle.Fill;
                PrintPage(_PrintIndex);
            }
            else _HtmlBrowser.ShowPrintPreviewDialog();
        }
        /// <summary>
        /// 打印页面
        /// </summary>
        /// <param name="i">索引号</param>
        private void PrintPage(int i)
        {
            // Receipt layout (YearTypCbx index 0) goes to DoPrint. Otherwise rows of EntryItem
            // cells are built for the report builder.
            if (_IsReceiptBill) { DoPrint(i); return; }
            var sc = Utils.DisplayData;
            // lt holds rows of cells, and the spans in each filled row add up to 6. j is the index
            // of the row being filled.
            List<List<EntryItem>> lt = new List<List<EntryItem>>() { new List<EntryItem>() };
            var cp = listView1.SelectedObjects[i] as ChargePrint;
            // PaperSize 1 selects the normal layout and any other value selects thermal, which
            // leaves out some brackets below.
            PrintTypes pt = Utils.DisplayData.PaperSize == 1 ? PrintTypes.Normal : PrintTypes.Thermal;
            // The order of data matches titles and col below.
            string[] data = new string[] { cp.HomeInfo.Block, cp.HomeInfo.Floor, cp.HomeInfo.No, cp.PersonInfo.Name, PersianFormatting.PersianFormatter.LocalizeDate(_Charge.PaymentDeadline), cp.PriceText };
            // isOwner decides which id slot of ChargeDetail.GetList receives the person id.
            bool isOwner = cp.PersonInfo.Type == "مالک";
            int j = 0;
            lt.Add(new List<EntryItem>());
            string prt = _BillTitle;
            // FactorTableName 2 appends the home name to the title.
            if (sc.FactorTableName == 2) prt += " " + cp.HomeInfo.Name;
            lt[j++].Add(new EntryItem(prt, EntryStyle.Title, 6));
            lt.Add(new List<EntryItem>()); lt[j++].Add(new EntryItem("", EntryStyle.Empty, 6));
            string[] titles = new string[] { "部位", "楼栋", "房号", "户主姓名", "缴纳截止日期", "缴费总金额(" + CurrencyLabel.Currency + ")" };
            // Each hidden column hands its span to the owner-name column, so the total stays 6.
            // Example: hiding 部位 and 楼栋 gives spans {0,0,1,3,1,1}.
            int[] col = new int[] { 1, 1, 1, 1, 1, 1 };
            // In these settings, a value of 2 means the item is printed.
            if (sc.FactorGroup != 2) //是否打印部位
            {
                col[0] = 0;
                col[3] += 1;
            }
            if (sc.FactorSubGroup != 2)//是否打印楼栋
            {
                col[1] = 0;
                col[3] += 1;
            }
            if (sc.FactorTableNo != 2) //是否打印房号
            {
                col[2] = 0;
                col[3] += 1;
            }
            if (sc.FactorEndTime != 2) //打印截止日期
            {
                col[4] = 0;
                col[3] += 1;
            }
            lt.Add(new List<EntryItem>());
            // Zero-span columns are skipped in both the header row and the data row, which keeps
            // the two rows aligned.
            for (int x = 0; x < col.Length; x++)
                if (col[x] > 0) lt[j].Add(new EntryItem(titles[x], EntryStyle.Header, col[x]));
            j++;
            lt.Add(new List<EntryItem>());
            for (int x = 0; x < col.Length; x++)
                if (col[x] > 0) lt[j].Add(new EntryItem(data[x], EntryStyle.Text, col[x]));
            j++;
            //是否打印费用明细
            if (TsgbFenShu.Checked)
            {
                lt.Add(new List<EntryItem>());
                lt[j++].Add(new EntryItem("", EntryStyle.Empty, 6));
                //打印明细
                lt.Add(new List<EntryItem>());
                lt[j].Add(new EntryItem("类型", EntryStyle.Header, 1));
                lt[j].Add(new EntryItem("名称", EntryStyle.Header, 4));
                lt[j++].Add(new EntryItem("金额(" + CurrencyLabel.Currency + ")", EntryStyle.Header, 1));
                List<ChargeDetail> cds = isOwner ? ChargeDetail.GetList(_Charge.ID, cp.HomeInfo.ID, cp.PersonInfo.ID, null) : ChargeDetail.GetList(_Charge.ID, cp.HomeInfo.ID, null, cp.PersonInfo.ID);
                foreach (var cd in cds)
                {
                    // Zero shows as blank. A negative amount shows its absolute value, so no sign
                    // is printed. Non-zero amounts get a trailing space.
                    string v = cd.Price == 0 ? "" : cd.Price > 0 ? Utils.ToNumberString(cd.Price, true) + " " : Utils.ToNumberString(cd.Price * -1, true) + " ";
                    string pn = cd.CostInfo.Name + cd.IncomeInfo.Name + cd.PenaltyRewardInfo.Name;
                    // When WzShowJbFee is checked and the description is not blank, the
                    // description is appended in square brackets.
                    if (WzShowJbFee.Checked && !string.IsNullOrEmpty(CostIncome.GetDesc(cd).Trim()))
                        pn += " [" + CostIncome.GetDesc(cd) + "]";
                    lt.Add(new List<EntryItem>());
                    lt[j].Add(new EntryItem(cd.ChargeType, EntryStyle.Detail, 1));
                    lt[j].Add(new EntryItem(pn, EntryStyle.Detail, 4));
                    lt[j++].Add(new EntryItem(v, EntryStyle.Detail, 1));
                }
                // A total row (spans 5 + 1) is added only when there are at least two detail
                // lines.
                if (cds.Count > 1)
                {
                    lt.Add(new List<EntryItem>());
                    lt[j].Add(new EntryItem("合计(" + CurrencyLabel.Currency + ")", EntryStyle.Total, 5));
                    lt[j++].Add(new EntryItem(cp.PriceText, EntryStyle.Header, 1));
                }
            }
            //打印金额大写
            if (sc.FactorAmountLetter == 2)
            {
                lt.Add(new List<EntryItem>());
                // The amount is spelled out from the absolute price, and thermal paper leaves out
                // the opening bracket.
                lt[j++].Add(new EntryItem((pt == PrintTypes.Thermal ? "" : "[") + PersianFormatting.PersianFormatter.MoneyToWords(Math.Abs(cp.Price)) + "]" + CurrencyLabel.Currency, EntryStyle.Title, 6));
            }
            //打印余额
            if (sc.FactorDebtor == 2)
            {
                var cr = DebtorCreditor.GetList(cp.PersonInfo.ID, 0)[0];
                string v, rmb;
                // A negative balance prints its absolute value with no closing bracket. A zero or
                // positive balance adds a full-width closing bracket to the words text, and to the
                // number on non-thermal paper.
                if (cr.SumAll < 0) { v = Utils.ToNumberString(Math.Abs(cr.SumAll), true); rmb = PersianFormatting.PersianFormatter.MoneyToWords(Math.Abs(cr.SumAll)) + "元" + CurrencyLabel.Currency; }
                else { v = Utils.ToNumberString(Math.Abs(cr.SumAll), true) + (pt == PrintTypes.Thermal ? "" : "］"); rmb = PersianFormatting.PersianFormatter.MoneyToWords(Math.Abs(cr.SumAll)) + "元" + CurrencyLabel.Currency + "］"; }
                if (sc.FactorDebtor == 2)
                {
                    lt.Add(new List<EntryItem>());
                    lt[j].Add(new EntryItem("累计余额(" + CurrencyLabel.Currency + ")：", EntryStyle.Balance, 5));
                    lt[j++].Add(new EntryItem(v, EntryStyle.Title, 1));
                }
                if (sc.FactorDebtorLetter == 2)
                {
                    lt.Add(new List<EntryItem>());
                    // Thermal paper leaves out the opening full-width bracket.
                    lt[j++].Add(new EntryItem((pt == PrintTypes.Thermal ? "" : "［") + rmb, EntryStyle.Title, 6));
                }
            }
            //打印描述
            if (sc.FactorDesc == 2 && !string.IsNullOrEmpty(_Charge.Desc))
            {
                lt.Add(new List<EntryItem>());
                // Newlines become spaces so the description stays on one row.
                lt[j++].Add(new EntryItem("注：" + _Charge.Desc.Replace("\n", " "), EntryStyle.Text, 6));
            }
            // The second SignDescList entry, when enabled and not empty, adds a blank row and then
            // its text.
            if (sc.SignDescList[1].DescEnable && !string.IsNullOrEmpty(sc.SignDescList[1].Desc))
            {
                lt.Add(new List<EntryItem>());
                lt[j++].Add(new EntryItem("", EntryStyle.Empty, 6));
                lt.Add(new List<EntryItem>());
                lt[j++].Add(new EntryItem(sc.SignDescList[1].Desc, EntryStyle.Text, 6));
            }
            lt.Add(new List<EntryItem>());
            lt[j++].Add(new EntryItem("", EntryStyle.Footer, 6));
            // Assigning DocumentText loads the HTML, and the print or preview then happens in
            // _HtmlBrowser_DocumentCompleted.
            _HtmlBrowser.DocumentText = p8GhrBDDn8T2dgSpmkE.ReportHtmlBuilder.BuildReport(lt, pt, 1);
        }
        /// <summary>
        /// 打印页面
        /// </summary>
        /// <param name="i">索引号</param>
        private void DoPrint(int i)
        {
            // Uses the same six values as PrintPage, but HtmlReport produces the receipt layout.
            var cp = listView1.SelectedObjects[i] as ChargePrint;
            string[] data = new string[] { cp.HomeInfo.Block, cp.HomeInfo.Floor, cp.HomeInfo.No, cp.PersonInfo.Name, PersianFormatting.PersianFormatter.LocalizeDate(_Charge.PaymentDeadline), cp.PriceText };
            bool isOwner = cp.PersonInfo.Type == "مالک";
            // Each detail becomes three strings: type, combined name, and an amount formatted as
            // in PrintPage. Without details, null is passed instead.
            if (TsgbFenShu.Checked)
            {
                List<ChargeDetail> cds = isOwner ? ChargeDetail.GetList(_Charge.ID, cp.HomeInfo.ID, cp.PersonInfo.ID, null) : ChargeDetail.GetList(_Charge.ID, cp.HomeInfo.ID, null, cp.PersonInfo.ID);
                List<string[]> ccs = new List<string[]>();
                foreach (var fe in cds)
                {
                    string[] d = new string[] {
                        fe.ChargeType,
                        fe.CostInfo.Name+fe.IncomeInfo.Name+fe.PenaltyRewardInfo.Name,
                        fe.Price == 0 ? "" : fe.Price > 0 ? Utils.ToNumberString(fe.Price, true) + " " : Utils.ToNumberString(fe.Price * -1, true) + " "
                    };
                    ccs.Add(d);
                }
                _HtmlBrowser.DocumentText = HtmlReport.GetHtmlText(_BillTitle + cp.HomeInfo.Name, isOwner, data, _Charge.Desc, _IsReceiptBill, ccs);
                return;
            }
            _HtmlBrowser.DocumentText = HtmlReport.GetHtmlText(_BillTitle + cp.HomeInfo.Name, isOwner, data, _Charge.Desc, _IsReceiptBill, null);
        }
        /// <summary>
        /// 打印类型发生改变
        /// </summary>
        private void YearTypCbx_SelectedIndexChanged(object sender, EventArgs e) => _IsReceiptBill = YearTypCbx.SelectedIndex == 0;
        /// <summary>
        /// 快捷键判断
        /// </summary>
        private void ChargePrintListForm_KeyDown(object sender, KeyEventArgs e) => this.CheckKeyDown(e);
        /// <summary>
        /// 窗体关闭。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here before the call passes to the base
            // form.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChargePrintListForm));
            this.mainTstp = new ToolStrip();
            this.PrintTst = new ToolStripButton();
            this.SaleTst = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.btnSMS = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripStatusLabel2 = new ToolStripLabel();
            this.YmNameCbx = new ToolStripComboBox();
            this.toolStripStatusLabel1 = new ToolStripLabel();
            this.CtyNameCbx = new EasyCompletionToolStripComboBox();
            this.toolStripStatusLabel3 = new ToolStripLabel();
            this.WZTypeCbx = new ToolStripComboBox();
            this.toolStripStatusLabel4 = new ToolStripLabel();
            this.BillTypeCbx = new ToolStripComboBox();
            this.toolStripLabel1 = new ToolStripLabel();
            this.YearTypCbx = new ToolStripComboBox();
            this.TsgbFenShu = new ValdaLor.Controls.ToolStripCheckBox();
            this.WzShowJbFee = new ValdaLor.Controls.ToolStripCheckBox();
            this.CharDesc = new OLVColumn();
            this.CharName = new OLVColumn();
            this.WuYeFee = new OLVColumn();
            this.RepFee = new OLVColumn();
            this.LateFee = new OLVColumn();
            this.HuHao = new OLVColumn();
            this.TotalFee = new OLVColumn();
            this.CarpOwnerNameTsc = new OLVColumn();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.listView1)).BeginInit();
            this.mainTstp.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.mainTstp);
            this.panel1.Margin = new Padding(4, 5, 4, 5);
            this.panel1.Size = new Size(1181, 94);
            //
            // listView1
            //
            this.listView1.AllColumns.Add(CharDesc);
            this.listView1.AllColumns.Add(CharName);
            this.listView1.AllColumns.Add(WuYeFee);
            this.listView1.AllColumns.Add(RepFee);
            this.listView1.AllColumns.Add(LateFee);
            this.listView1.AllColumns.Add(HuHao);
            this.listView1.AllColumns.Add(TotalFee);
            this.listView1.AllColumns.Add(CarpOwnerNameTsc);
            this.listView1.Columns.AddRange(new ColumnHeader[] { CharDesc, CharName, WuYeFee, RepFee, LateFee, HuHao, TotalFee, CarpOwnerNameTsc });
            this.listView1.Margin = new Padding(4, 5, 4, 5);
            this.listView1.MultiSelect = true;
            this.listView1.Size = new Size(1181, 238);
            //
            // mainTstp
            //
            this.mainTstp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.mainTstp.ImageScalingSize = new Size(24, 24);
            this.mainTstp.Items.AddRange(new ToolStripItem[] { this.PrintTst, this.SaleTst, this.toolStripSeparator3, this.btnSMS });
            this.mainTstp.Location = new Point(0, 0);
            this.mainTstp.Name = "mainTstp";
            this.mainTstp.Padding = new Padding(0, 0, 2, 0);
            this.mainTstp.Size = new Size(1181, 69);
            this.mainTstp.TabIndex = 0;
            this.mainTstp.Text = "工具";
            //
            // PrintTst
            //
            this.PrintTst.Enabled = false;
            this.PrintTst.Image = Properties.Resources.BillPreview_48;
            this.PrintTst.ImageScaling = ToolStripItemImageScaling.None;
            this.PrintTst.ImageTransparentColor = Color.Magenta;
            this.PrintTst.Name = "PrintTst";
            this.PrintTst.Size = new Size(71, 66);
            this.PrintTst.Text = "预 览";
            this.PrintTst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.PrintTst.Click += PrintTst_Click;
            //
            // SaleTst
            //
            this.SaleTst.Enabled = false;
            this.SaleTst.Image = Properties.Resources.BillPrint_48;
            this.SaleTst.ImageScaling = ToolStripItemImageScaling.None;
            this.SaleTst.ImageTransparentColor = Color.Magenta;
            this.SaleTst.Name = "SaleTst";
            this.SaleTst.Size = new Size(52, 66);
            this.SaleTst.Text = "打 印";
            this.SaleTst.TextImageRelation = TextImageRelation.ImageAboveText;
            this.SaleTst.Click += new EventHandler(this.btnPrint_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Margin = new Padding(5, 0, 5, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 69);
            //
            // btnSMS
            //
            this.btnSMS.Enabled = false;
            this.btnSMS.Image = Properties.Resources.BillSMS_48;
            this.btnSMS.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSMS.ImageTransparentColor = Color.Magenta;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new Size(75, 66);
            this.btnSMS.Text = "收费短信";
            this.btnSMS.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSMS.Click += new EventHandler(this.btnSMS_Click);
            //
            // toolStrip1
            //
            this.toolStrip1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.toolStrip1.ImageScalingSize = new Size(24, 24);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.YmNameCbx,
            this.toolStripStatusLabel1,
            this.CtyNameCbx,
            this.toolStripStatusLabel3,
            this.WZTypeCbx,
            this.toolStripStatusLabel4,
            this.BillTypeCbx,
            this.toolStripLabel1,
            this.YearTypCbx,
            this.TsgbFenShu,
            this.WzShowJbFee});
            this.toolStrip1.Location = new Point(0, 69);
            this.toolStrip1.Name = "mainTstp";
            this.toolStrip1.Padding = new Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new Size(1181, 25);
            this.toolStrip1.TabIndex = 0;
            //
            // toolStripStatusLabel2
            //
            this.toolStripStatusLabel2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(64, 22);
            this.toolStripStatusLabel2.Text = "打印年月";
            //
            // YmNameCbx
            //
            this.YmNameCbx.AutoSize = false;
            this.YmNameCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.YmNameCbx.FlatStyle = FlatStyle.Standard;
            this.YmNameCbx.Font = new Font("微软雅黑", 9F);
            this.YmNameCbx.Name = "NcYmNameCbx";
            this.YmNameCbx.Size = new Size(100, 22);
            this.YmNameCbx.SelectedIndexChanged += new EventHandler(this.ControlsSelectedIndexChanged);
            //
            // toolStripStatusLabel1
            //
            this.toolStripStatusLabel1.Font = new Font("微软雅黑", 9F);
            this.toolStripStatusLabel1.Margin = new Padding(0, 1, 5, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(34, 22);
            this.toolStripStatusLabel1.Text = "之前";
            //
            // CtyNameCbx
            //
            this.CtyNameCbx.FlatStyle = FlatStyle.Standard;
            this.CtyNameCbx.HighlightMatches = false;
            this.CtyNameCbx.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.CtyNameCbx.Name = "CtyNameCbx";
            this.CtyNameCbx.Size = new Size(120, 25);
            //
            // toolStripStatusLabel3
            //
            this.toolStripStatusLabel3.Font = new Font("微软雅黑", 9F);
            this.toolStripStatusLabel3.Margin = new Padding(0, 1, 5, 2);
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(73, 22);
            this.toolStripStatusLabel3.Text = "的 街道 ";
            //
            // WZTypeCbx
            //
            this.WZTypeCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.WZTypeCbx.FlatStyle = FlatStyle.Standard;
            this.WZTypeCbx.Font = new Font("微软雅黑", 9F);
            this.WZTypeCbx.Name = "WZTypeCbx";
            this.WZTypeCbx.Size = new Size(121, 25);
            //
            // toolStripStatusLabel4
            //
            this.toolStripStatusLabel4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.toolStripStatusLabel4.Margin = new Padding(0, 1, 5, 2);
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new Size(64, 22);
            this.toolStripStatusLabel4.Text = "的 单据 ";
            //
            // BillTypeCbx
            //
            this.BillTypeCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BillTypeCbx.FlatStyle = FlatStyle.Standard;
            this.BillTypeCbx.Font = new Font("微软雅黑", 9F);
            this.BillTypeCbx.Name = "BillTypeCbx";
            this.BillTypeCbx.Size = new Size(121, 25);
            //
            // toolStripLabel1
            //
            this.toolStripLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.toolStripLabel1.Margin = new Padding(0, 1, 5, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(54, 22);
            this.toolStripLabel1.Text = "的 版式";
            //
            // YearTypCbx
            //
            this.YearTypCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.YearTypCbx.FlatStyle = FlatStyle.Standard;
            this.YearTypCbx.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.YearTypCbx.Items.AddRange(new object[] {
            "之前",
            "当前"});
            this.YearTypCbx.Name = "YearTypCbx";
            this.YearTypCbx.Size = new Size(75, 25);
            this.YearTypCbx.SelectedIndexChanged += new EventHandler(this.YearTypCbx_SelectedIndexChanged);
            //
            // TsgbFenShu
            //
            this.TsgbFenShu.BackColor = Color.Transparent;
            this.TsgbFenShu.Checked = false;
            this.TsgbFenShu.CheckState = CheckState.Unchecked;
            this.TsgbFenShu.Font = new Font("微软雅黑", 9F);
            this.TsgbFenShu.Margin = new Padding(0, 1, 5, 2);
            this.TsgbFenShu.Name = "TsgbFenShu";
            this.TsgbFenShu.Size = new Size(86, 22);
            this.TsgbFenShu.Text = "打印明细";
            this.TsgbFenShu.CheckedChanged += new EventHandler(this.TsgbFenShu_CheckedChanged);
            //
            // WzShowJbFee
            //
            this.WzShowJbFee.BackColor = Color.Transparent;
            this.WzShowJbFee.Checked = false;
            this.WzShowJbFee.CheckState = CheckState.Unchecked;
            this.WzShowJbFee.Enabled = false;
            this.WzShowJbFee.Font = new Font("微软雅黑", 9F);
            this.WzShowJbFee.Margin = new Padding(0, 1, 5, 2);
            this.WzShowJbFee.Name = "WzShowJbFee";
            this.WzShowJbFee.Size = new Size(174, 22);
            this.WzShowJbFee.Text = "明细显示费用说明";
            //
            // CharDesc
            //
            this.CharDesc.AspectName = "HomeInfo.Name";
            this.CharDesc.Text = "楼栋/姓名";
            this.CharDesc.Width = 120;
            //
            // CharName
            //
            this.CharName.AspectName = "PriceText";
            this.CharName.Text = "打印信息";
            //
            // WuYeFee
            //
            this.WuYeFee.AspectName = "Price";
            this.WuYeFee.Text = "物业费";
            //
            // RepFee
            //
            this.RepFee.Text = "维修基金";
            //
            // LateFee
            //
            this.LateFee.Text = "滞纳金";
            this.LateFee.Width = 80;
            //
            // HuHao
            //
            this.HuHao.AspectName = "HomeInfo.No";
            this.HuHao.Text = "户号";
            this.HuHao.Width = 150;
            //
            // TotalFee
            //
            this.TotalFee.AspectName = "Price";
            this.TotalFee.Text = "合计";
            this.TotalFee.Width = 70;
            //
            // CarpOwnerNameTsc
            //
            this.CarpOwnerNameTsc.AspectName = "PersonInfo.Name";
            this.CarpOwnerNameTsc.Text = "车位/姓名";
            this.CarpOwnerNameTsc.Width = 150;
            //
            // ChargePrintListForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1181, 379);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChargeFormPrintListForm";
            this.Text = "打印－收费分户单";
            this.Load += new EventHandler(this.ChargePrintListForm_Load);
            this.KeyDown += new KeyEventHandler(this.ChargePrintListForm_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.listView1)).EndInit();
            this.mainTstp.ResumeLayout(false);
            this.mainTstp.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Nothing in this class assigns it, so Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip mainTstp;
        private ToolStrip toolStrip1;
        private OLVColumn CharDesc;
        private OLVColumn CharName;
        private OLVColumn WuYeFee;
        private OLVColumn RepFee;
        private OLVColumn LateFee;
        private OLVColumn HuHao;
        private OLVColumn TotalFee;
        private OLVColumn CarpOwnerNameTsc;
        private ToolStripButton PrintTst;
        private ToolStripButton SaleTst;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnSMS;
        private ToolStripLabel toolStripStatusLabel3;
        private EasyCompletionToolStripComboBox CtyNameCbx;
        private ToolStripLabel toolStripStatusLabel1;
        /// <summary>
        /// Items are added in the same order as _YearMonths, so the selected index also indexes
        /// that list.
        /// </summary>
        private ToolStripComboBox YmNameCbx;
        private ToolStripLabel toolStripStatusLabel4;
        private ToolStripComboBox BillTypeCbx;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox WZTypeCbx;
        private ToolStripLabel toolStripStatusLabel2;
        /// <summary>
        /// Index 0 selects the receipt layout and index 1 the table layout, and the constructor
        /// presets 1.
        /// </summary>
        private ToolStripComboBox YearTypCbx;
        /// <summary>
        /// When checked, it enables WzShowJbFee and adds the detail rows to both layouts.
        /// </summary>
        private ValdaLor.Controls.ToolStripCheckBox TsgbFenShu;
        private ValdaLor.Controls.ToolStripCheckBox WzShowJbFee;
    }
}
