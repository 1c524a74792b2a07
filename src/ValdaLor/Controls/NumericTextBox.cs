using System;
using System.Globalization;
using System.Windows.Forms;
using PersianFormatting;

namespace ValdaLor.Controls
{
    // A text box for numbers: it takes digits (Persian digits become Latin ones), a decimal point
    // when HasDecimal and a leading minus when AcceptNegative, and refuses any other key. The number
    // is shown in Format (a .NET number format) when the box is not being edited; GetValue() reads it.
    public class NumericTextBox : TextBox
    {
        public bool AcceptNegative { get; set; }
        public bool HasDecimal { get; set; }
        public string Format { get; set; } = "";

        // The number typed, 0 when the box is empty.
        public double GetValue()
        {
            double value;
            string text = PersianFormatter.ToEnglishDigits(Text).Replace(",", "").Trim();
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = PersianFormatter.ToEnglishDigit(e.KeyChar);
            string rest = Text.Remove(SelectionStart, SelectionLength);
            bool ok = char.IsControl(c) || (c >= '0' && c <= '9')
                || (HasDecimal && c == '.' && !rest.Contains("."))
                || (AcceptNegative && c == '-' && SelectionStart == 0 && !rest.Contains("-"));
            e.KeyChar = c;
            e.Handled = !ok;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!Focused && ApplyFormat())
                return;
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            ApplyFormat();
            base.OnLeave(e);
        }

        // Shows the number in Format; true when that changed the text.
        private bool ApplyFormat()
        {
            if (string.IsNullOrEmpty(Format) || Text == "")
                return false;
            string formatted = GetValue().ToString(Format, CultureInfo.InvariantCulture);
            if (formatted == Text)
                return false;
            Text = formatted;
            return true;
        }
    }
}
