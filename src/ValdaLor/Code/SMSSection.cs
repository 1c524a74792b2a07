using System;
using System.Linq;

namespace ValdaLor.Code
{
    public class SMSSection
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public string Text { get; set; }
        public bool AutoSend { get; set; }
        public int[] Keywords { get; set; }

        // keywords: the indexes into SMS.SMSKeywords this section fills, comma separated
        public SMSSection(int id, string name, string keywords)
        {
            ID = id;
            Name = name;
            Text = "";
            int k;
            Keywords = keywords.Split(',').Where(s => int.TryParse(s, out k)).Select(int.Parse).ToArray();
            Desc = Keywords.Length == 0 ? keywords : name;
        }
    }
}
