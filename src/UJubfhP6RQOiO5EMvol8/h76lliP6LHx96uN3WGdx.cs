using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UJubfhP6RQOiO5EMvol8
{
    // The string table of the protected files: each key is the int its call site computes,
    // its text is read from the data file of the same name (GalsaVia/Strings/<name>.tsv).
    internal static class h76lliP6LHx96uN3WGdx
    {
        private static readonly Dictionary<int, string> Table = Load("h76lliP6LHx96uN3WGdx");

        public static string ncWP2P1Ak3f(int key)
        {
            return Get(Table, key, "h76lliP6LHx96uN3WGdx");
        }

        internal static string Get(Dictionary<int, string> table, int key, string name)
        {
            string text;
            if (!table.TryGetValue(key, out text))
                throw new KeyNotFoundException(name + ": no string for key " + key);
            return text;
        }

        internal static Dictionary<int, string> Load(string name)
        {
            // the data file of the class, in one or more parts: Strings.<name>.tsv, Strings.<name>.<part>.tsv
            var table = new Dictionary<int, string>();
            Assembly assembly = Assembly.GetExecutingAssembly();
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (!resource.StartsWith("Strings." + name + ".") || !resource.EndsWith(".tsv"))
                    continue;
                using (var reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int tab = line.IndexOf('\t');
                        if (tab > 0)
                            table[int.Parse(line.Substring(0, tab))] = Unescape(line.Substring(tab + 1));
                    }
                }
            }
            return table;
        }

        private static string Unescape(string s)
        {
            if (s.IndexOf('\\') < 0)
                return s;
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c == 'r' ? '\r' : c);
                }
                else
                    sb.Append(s[i]);
            }
            return sb.ToString();
        }
    }
}

namespace ProtectedStrings
{
    internal static class StringTable
    {
        private static readonly System.Collections.Generic.Dictionary<int, string> Table =
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.Load("ProtectedStrings");

        public static string Get(int key)
        {
            return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.Get(Table, key, "ProtectedStrings");
        }
    }
}

namespace GalsaVia
{
    internal static class EncryptedStrings
    {
        private static readonly System.Collections.Generic.Dictionary<int, string> Table =
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.Load("EncryptedStrings");

        public static string Get(int key)
        {
            return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.Get(Table, key, "EncryptedStrings");
        }
    }
}

namespace Protection
{
    internal static class StringDecoder
    {
        private static readonly System.Collections.Generic.Dictionary<int, string> Table =
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.Load("StringDecoder");

        public static string Decode(int key)
        {
            return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.Get(Table, key, "StringDecoder");
        }
    }
}
