using GalsaVia;
using GalsaVia.Activation;
using ValdaLor.Code;

namespace ValdaLor.EasyLock
{
    // The lock library's licence window: the program's activation form, for the product and the licence key given.
    internal class LockForm : ActivationForm
    {
        public LockForm(ActivationType type, string productCode, string lockKey)
            : base(type, new License(lockKey), Db.DbSoftLocal)
        {
            ProductCode = productCode;
        }

        public string ProductCode { get; private set; }
    }
}
