using System.Drawing;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    public static class ControlTools
    {
        // The program's font in its small size.
        public static Font GetSoftwareFontSmall()
        {
            return Utils.GetSoftwareFont(0);
        }
    }
}
