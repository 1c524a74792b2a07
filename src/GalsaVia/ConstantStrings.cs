using System.Collections.Generic;

namespace GalsaVia
{
    // The texts the obfuscator hid as scrambled literals, by their scrambled form; one with no entry throws.
    internal static class ConstantStrings
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "f]agCd6we7]podC*W5", "$this.Icon" },
            { "`RbVmD|JhNZrUo6xJJEc~zXWdixYp", "ChargeReportForm" },
        };

        public static string MyText(string text)
        {
            string plain;
            if (!Texts.TryGetValue(text, out plain))
                throw new KeyNotFoundException("ConstantStrings: no text for " + text);
            return plain;
        }
    }
}
