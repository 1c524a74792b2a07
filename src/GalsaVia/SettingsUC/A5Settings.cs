using ValdaLor.Code;

namespace ValdaLor.SettingsUC
{
    // Settings page of the A5 print: the logo's height.
    public class A5Settings : PaperSettings
    {
        public A5Settings() : base(1)
        {
        }

        protected override void Read(DisplayInfo info)
        {
            numLogo.Value = int.Parse(info.LogoSizeA5);
        }

        protected override void Write(DisplayInfo info)
        {
            info.LogoSizeA5 = numLogo.Value.ToString();
        }
    }
}
