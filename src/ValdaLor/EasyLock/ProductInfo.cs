using ValdaLor.Code;

namespace ValdaLor.EasyLock
{
    // The product the lock library licenses.
    public static class ProductInfo
    {
        public static string Code
        {
            get { return Spec.ProductID; }
        }
    }
}
