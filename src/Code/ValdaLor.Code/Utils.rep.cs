namespace ValdaLor.Code
{
    public partial class Utils
    {
        // The way a sum was paid or received, as Pay.TypeP / Receive.Type hold it: 1 cash (the cash box, bank 0), 2 cheque/bank.
        public static string GetPayText(int type)
        {
            switch (type)
            {
                case 1:
                    return "نقد";
                case 2:
                    return "چک";
                default:
                    return "";
            }
        }
    }
}
