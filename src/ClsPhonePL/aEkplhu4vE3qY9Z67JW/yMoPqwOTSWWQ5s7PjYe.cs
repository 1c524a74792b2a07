using System.Linq;
using System.Windows.Forms;
using GalsaVia;

namespace otsthTp1p1UUnKxfFk9
{
    internal static class yMoPqwOTSWWQ5s7PjYe
    {
        // The activation form opens during the start: the start's splash window is closed so it is not left over it.
        public static void WfsO6YJsml()
        {
            foreach (SplashForm splash in Application.OpenForms.OfType<SplashForm>().ToList())
                splash.KiQOziSIyA();
        }
    }
}
