using System.IO;
using System.Reflection;

namespace ValdaLor.Sources
{
    // The program's fonts. The Yekan and Koodak faces are stood in for by the free Farsiweb
    // fonts Nazli and Homa (Debian's fonts-farsiweb).
    internal static class MainResource
    {
        public static byte[] B_Yekan { get { return Read("Yekan.ttf"); } }
        public static byte[] B_Yekan_En { get { return Read("Yekan-En.ttf"); } }
        public static byte[] B_Koodak { get { return Read("Koodak.ttf"); } }

        private static byte[] Read(string name)
        {
            using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("Fonts." + name))
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
