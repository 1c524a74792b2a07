using ValdaLor.Code;

namespace ValdaLor.SettingsUC
{
    // Settings page of the A4 print: the logo's height.
    public class A4Settings : PaperSettings
    {
        public A4Settings() : base(0)
        {
        }

        protected override void Read(DisplayInfo info)
        {
            numLogo.Value = int.Parse(info.LogoSizeA4);
        }

        protected override void Write(DisplayInfo info)
        {
            info.LogoSizeA4 = numLogo.Value.ToString();
        }
    }
}
