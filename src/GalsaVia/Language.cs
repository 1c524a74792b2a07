using System.Collections.Generic;

namespace GalsaVia
{
    // The program's words by their English key, in Persian; a key with no entry is shown as it is.
    public static class Language
    {
        private static readonly Dictionary<string, string> Words = new Dictionary<string, string>
        {
            { "All", "همه" },
            { "User", "کاربر" },
            { "Filtration", "فیلتر" },
            { "From", "از" },
            { "To", "تا" },
        };

        public static string Translate(string key)
        {
            string word;
            return Words.TryGetValue(key, out word) ? word : key;
        }
    }
}
