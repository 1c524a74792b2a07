namespace ValdaLor.Code
{
    // Paper and printer kinds of the printed reports, bills and slips.
    public enum PrintTypes
    {
        A4,
        A5,
        Letter,
        Normal,
        Small,
        Thermal,
        Direct,
        Indirect,
        Fonts
    }
}
