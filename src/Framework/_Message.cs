using System.Collections.Generic;

namespace GalsaVia.Framework
{
    /// <summary>
    /// متن های فهرست اشخاص؛ کلیدی که متنی ندارد خطا می دهد.
    /// </summary>
    internal static class _Message
    {
        internal static readonly StringTable abstractForm_resources = new StringTable("abstractForm", new Dictionary<string, string>
        {
            { "st95", PersonTypes.All },
            { "st97", PersonTypes.Resident },
            { "st99", PersonTypes.Owner },
            { "st205", PersonTypes.ResidentOwner },
            { "st214", PersonTypes.ResidentOrOwner },
            { "st227", PersonTypes.Other },
            { "st224", " بستانکار" },
            { "st34", "پرداخت" },
            { "st35", "کارکرد" },
            { "st65", "دریافت" },
            { "st38", "پرداخت مربی" },
            { "st115", "سرویس" },
            { "st240", "نوبت" },
            { "st246", "قبض شارژ" },
            { "st213", "این شخص ساکن یا مالک یک واحد است و غیرفعال نمی شود." },
            { "st166", "این شخص غیرفعال است." },
            { "st168", "خطا" },
            { "st98", "یادآوری تولد اشخاص به سال جاری برده شد." },
        });

        internal static readonly StringTable general_resources = new StringTable("general", new Dictionary<string, string>
        {
            { "st15", "این شخص در این موارد به کار رفته و قابل حذف نیست:" },
            { "st16", "" },
            { "st33", "مربی" },
            { "st79", "پیام" },
        });

        internal class StringTable
        {
            private readonly string _name;
            private readonly Dictionary<string, string> _texts;

            public StringTable(string name, Dictionary<string, string> texts)
            {
                _name = name;
                _texts = texts;
            }

            public string GetString(string key)
            {
                string text;
                if (!_texts.TryGetValue(key, out text))
                    throw new KeyNotFoundException(_name + "_resources: " + key);
                return text;
            }
        }
    }
}
