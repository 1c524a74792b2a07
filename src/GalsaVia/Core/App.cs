using GalsaVia;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace GalsaVia.Core
{
    // The licence checked again as a module opens: the activation stored in the local database
    // (customer code and key, as the activation form saves them) must be a key the licence accepts.
    public static class App
    {
        public enum PartialVerifyTypes
        {
            Settings,
            PenaltyReward,
            Notice,
            Pay,
            Receive,
            CostCharge,
            IncomeCharge,
            Transfer,
            Debtor,
            Creditor
        }

        public static bool VERIFY(PartialVerifyTypes type)
        {
            if (LicenseInfo.StoredActivation() == License.AL.Activated)
                return true;

            MessageBoxFa.Show("این بخش از برنامه تنها در نسخه فعال شده در دسترس است؛ ابتدا برنامه را فعال کنید", "فعال سازی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Warning);
            return false;
        }
    }
}
