using System.Drawing;

namespace ValdaLor.Code
{
    public static class SoftwareColors
    {
        public static readonly Color Orange = Color.FromArgb(255, 128, 0);
        public static readonly Color LightBlue = Color.FromArgb(79, 163, 219);
    }
}
