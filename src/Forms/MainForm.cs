/*
 * Handles the main window's menu commands by creating a new form for each click and showing it
 * inside this window as an MDI child. List and settings windows first pass a PartialVerifyTypes
 * value to App.VERIFY and open only when that call returns true. Report, print-setting and chart
 * windows open without that check. No handler keeps a reference to the form it creates or looks
 * for one already open, so each click adds another window. Dispose releases one extra held object
 * before handing off to the base form's cleanup.
 */
using System;
using System.Windows.Forms;
using GalsaVia.Core;
using GalsaVia.Management;
using GalsaVia.Properties;
using ValdaLor;
using ValdaLor.Data;
using ValdaLor.Forms;
using ValdaLor.Windows;
using GalsaVia.Charting;

namespace GalsaVia
{
    public partial class MainForm : LocalForm
    {
        /// <summary>
        /// Opens the penalty/reward list only when App.VERIFY returns true for the PenaltyReward
        /// type; a false result means the click opens nothing.
        /// </summary>
        private void penaltyRewardMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.PenaltyReward))
            {
                // Setting MdiParent in the object initializer, before Show is called, places the
                // child inside this window; without it the list would open as a separate top-level
                // window.
                new PenaltyRewardListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        /// <summary>
        /// Same gated pattern as the handler above, checking the Notice type before opening the
        /// notice list.
        /// </summary>
        private void noticeMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.Notice))
            {
                new NoticeListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        /// <summary>
        /// The pay, receive, cost charge, income charge, debtor and creditor lists all come from
        /// the GalsaVia.Financial namespace, and each is gated by its own PartialVerifyTypes member
        /// in the same way.
        /// </summary>
        private void payMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.Pay))
            {
                new GalsaVia.Financial.PayListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        private void receiveMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.Receive))
            {
                new GalsaVia.Financial.ReceiveListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        private void costChargeMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.CostCharge))
            {
                new GalsaVia.Financial.CostChargeListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        private void incomeChargeMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.IncomeCharge))
            {
                new GalsaVia.Financial.IncomeChargeListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        /// <summary>
        /// The transfer list comes from GalsaVia.Evidence rather than Financial, but it is gated
        /// the same way with the Transfer type.
        /// </summary>
        private void transferMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.Transfer))
            {
                new GalsaVia.Evidence.TransferListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        private void debtorMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.Debtor))
            {
                new GalsaVia.Financial.DebtorListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        private void creditorMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.Creditor))
            {
                new GalsaVia.Financial.CreditorListForm
                {
                    MdiParent = this
                }.Show();
            }
        }

        /// <summary>
        /// This handler and the other-settings handler check the same Settings type and open the
        /// same MainSettingsForm class. They differ only in the integer passed to its constructor:
        /// 0 here and 7 there.
        /// </summary>
        private void settingsMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.Settings))
            {
                new MainSettingsForm(0)
                {
                    MdiParent = this
                }.Show();
            }
        }

        /// <summary>
        /// Print settings are the only window here shown with ShowDialog and no MdiParent. It
        /// therefore opens modal and blocks input to this form until it closes, and it skips
        /// App.VERIFY.
        /// </summary>
        private void printSettingMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Setting.PrintSettingForm().ShowDialog();
        }

        private void otherSettingsMenuItem_Click(object sender, EventArgs e)
        {
            if (App.VERIFY(App.PartialVerifyTypes.Settings))
            {
                new MainSettingsForm(7)
                {
                    MdiParent = this
                }.Show();
            }
        }

        /// <summary>
        /// From here down, report forms are opened without any App.VERIFY call, so opening them
        /// does not depend on any PartialVerifyTypes check in this class.
        /// </summary>
        private void personReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.PersonReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void bankReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.BankReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void homeReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.HomeReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void costTypeChargeReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.CostTypeChargeReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void incomeTypeChargeReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.IncomeTypeChargeReportForm
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// The brief and profit reports follow the same unguarded pattern: a new instance each
        /// click, parented to this window, then shown non-modally.
        /// </summary>
        private void briefReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.BriefReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void profitReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.ProfitReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void debtorCreditorReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.DebtorCreditorReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void chargeReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.ChargeReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void penaltyRewardReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.PenaltyRewardReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void payReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.PayReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void receiveReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.ReceiveReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void costChargeReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.CostChargeReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void incomeChargeReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.IncomeChargeReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void transferReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.TransferReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void debtorReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.DebtorReportForm
            {
                MdiParent = this
            }.Show();
        }

        private void creditorReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.CreditorReportForm
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// Unlike the other reports, this one takes a constructor argument. The 0 passed here is
        /// not interpreted in this class; the report form decides what it means.
        /// </summary>
        private void daftarMoeenReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.DaftarMoeenReportForm(0)
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// Also constructed with an argument, -1 in this case, which is passed straight to the form
        /// without any check here.
        /// </summary>
        private void moeenHesabReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.MoeenHesabReportForm(-1)
            {
                MdiParent = this
            }.Show();
        }

        private void financeReportMenuItem_Click(object sender, EventArgs e)
        {
            new GalsaVia.Report.FinanceReportForm
            {
                MdiParent = this
            }.Show();
        }

        /// <summary>
        /// The chart form comes from the GalsaVia.Charting namespace imported above. It is shown as
        /// an MDI child like the reports, with no verification step.
        /// </summary>
        private void financeChartMenuItem_Click(object sender, EventArgs e)
        {
            new FinanceChartForm
            {
                MdiParent = this
            }.Show();
        }

		/// <summary>
		/// Standard Windows Forms disposal override: the extra field is released only when
		/// disposing is true, meaning the call came from Dispose rather than from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check covers the case where the field was never assigned. The field is
			// released first, and then the base class runs the form's own cleanup.
			if (disposing && OlJRMg44Ch != null)
				OlJRMg44Ch.Dispose();
			// Called unconditionally, so the base class still performs its cleanup when disposing
			// is false or when the field is null.
			base.Dispose(disposing);
		}
    }
}
