using System.Windows.Forms;

namespace ValdaLor.Controls
{
    // A label that shows the program's currency unit.
    public class CurrencyLabel : Label
    {
        public static string[] AllCurrency = { "ریال", "تومان" };
        public static string Currency = "ریال";

        public CurrencyLabel()
        {
            Text = Currency;
        }
    }
}
