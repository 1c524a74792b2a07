namespace ValdaLor.Code
{
    // Paper and printer kinds of the printed reports, bills and slips.
    public enum PrintTypes
    {
        A4,
        A5,
        Letter,
        Thermal,
        Fonts,
        Normal = A5,
        Small = A4,
        Direct = A5,
        Indirect = A4
    }
}
