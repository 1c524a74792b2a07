// Stand-in for GDI+'s private font collection (System.Drawing.Text.PrivateFontCollection). Mono's libgdiplus
// loads a private font but cannot measure it: Font.Height of a font made from such a family throws
// FontFamilyNotFound, so a button or label drawn in it ends the program. The fonts the program writes out and
// loads (Utils.InitSoftwareFonts) are the free fonts installed on the system (fonts-farsiweb), so this collection
// reads the family name from the font file and hands out the installed family of that name, which libgdiplus
// draws and measures. A font file whose family is not installed adds nothing. Shadows the framework's type
// (warning CS0436) as the OleDb stand-in does.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace System.Drawing.Text
{
    public sealed class PrivateFontCollection : IDisposable
    {
        private readonly List<FontFamily> families = new List<FontFamily>();

        public FontFamily[] Families
        {
            get { return families.ToArray(); }
        }

        public void AddFontFile(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Font file not found", filename);
            string name = FamilyName(File.ReadAllBytes(filename));
            if (name == null)
                return;
            try
            {
                var family = new FontFamily(name);
                if (!families.Exists(f => f.Name == family.Name))
                    families.Add(family);
            }
            catch (ArgumentException)
            {
            }
        }

        public void Dispose()
        {
        }

        // The font's family name (TrueType 'name' table, name id 1), in Windows Unicode or Mac Roman.
        private static string FamilyName(byte[] font)
        {
            try
            {
                int tables = ReadUInt16(font, 4);
                for (int i = 0; i < tables; i++)
                {
                    int rec = 12 + 16 * i;
                    if (Encoding.ASCII.GetString(font, rec, 4) != "name")
                        continue;
                    int table = (int)ReadUInt32(font, rec + 8);
                    int count = ReadUInt16(font, table + 2);
                    int strings = table + ReadUInt16(font, table + 4);
                    string mac = null;
                    for (int j = 0; j < count; j++)
                    {
                        int r = table + 6 + 12 * j;
                        int platform = ReadUInt16(font, r), nameId = ReadUInt16(font, r + 6);
                        int length = ReadUInt16(font, r + 8), offset = ReadUInt16(font, r + 10);
                        if (nameId != 1)
                            continue;
                        if (platform == 3 || platform == 0)
                            return Encoding.BigEndianUnicode.GetString(font, strings + offset, length);
                        if (platform == 1 && mac == null)
                            mac = Encoding.ASCII.GetString(font, strings + offset, length);
                    }
                    return mac;
                }
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (ArgumentException)
            {
            }
            return null;
        }

        private static int ReadUInt16(byte[] b, int i)
        {
            return (b[i] << 8) | b[i + 1];
        }

        private static uint ReadUInt32(byte[] b, int i)
        {
            return (uint)((b[i] << 24) | (b[i + 1] << 16) | (b[i + 2] << 8) | b[i + 3]);
        }
    }
}
