using System.ComponentModel;
using GalsaVia.Core;

namespace ValdaLor.Code.Features
{
    public enum FeatureLimitType
    {
        DebtorGroup
    }

    // The licence's limit on a feature: on a copy the licence does not accept, the user is told (App.VERIFY)
    // and the job stops here.
    public static class FeatureLimit
    {
        public static void Check(FeatureLimitType type)
        {
            if (!App.VERIFY(App.PartialVerifyTypes.Debtor))
                throw new LicenseException(typeof(FeatureLimit));
        }
    }
}
