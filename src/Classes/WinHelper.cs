/*
 * Exposes Win32 MapWindowPoints from user32.dll, converting a point's coordinates from one
 * window's space to another's.
 */
using System.Runtime.InteropServices;

namespace ValdaLor.Classes
{
    public class WinHelper
    {
        [DllImport("user32.dll", EntryPoint = "MapWindowPoints", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern int MapWindowPoints(System.IntPtr hWndFrom, System.IntPtr hWndTo, [In, Out] ref System.Drawing.Point pt, int cPoints);
    }
}
