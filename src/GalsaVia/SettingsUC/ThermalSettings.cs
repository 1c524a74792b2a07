using ValdaLor.Code;

namespace ValdaLor.SettingsUC
{
    // Settings page of the slip printed on a thermal printer: the logo's height and the slip's width.
    public class ThermalSettings : PaperSettings
    {
        public ThermalSettings() : base(2)
        {
            ShowWidth();
        }

        protected override void Read(DisplayInfo info)
        {
            numLogo.Value = int.Parse(info.LogoSizeFish);
            numWidth.Value = int.Parse(info.FishWidth);
        }

        protected override void Write(DisplayInfo info)
        {
            info.LogoSizeFish = numLogo.Value.ToString();
            info.FishWidth = numWidth.Value.ToString();
        }
    }
}
