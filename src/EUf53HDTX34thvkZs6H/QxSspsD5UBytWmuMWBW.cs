namespace EUf53HDTX34thvkZs6H
{
    // Kind of an SMS text (HjCnuaDeXrsqRh7tn8s.t1KaTJDYQVVCoVCve7n.Type); the receiver group and
    // sender account of each kind are set by that class.
    public enum QxSspsD5UBytWmuMWBW
    {
        qG2pv00eNKM03X079UP,
        zZuOcVcfQoZqTdDxP7Z,
        ndH66rTp381,
        CUGPj3hBRi6,
        NAXPo1RJArF,
        YR6PUMPa5E3,
        VkbPv41SzvG,
        er2P2VnQiax,
        i1s6URhL9xH,
        SVf6mVDIHk5,
        NmnuqLxQfd7,
        LBSuro0dEWv,
        Y7BSMiJQEZE,

        // The same kinds as the cells of a printed page (ReportHtmlBuilder.BuildReport) are called by the bills list:
        // text fonts for 0-6, title fonts for 7-12, 10 the signatures.
        Text = qG2pv00eNKM03X079UP,
        Detail = zZuOcVcfQoZqTdDxP7Z,
        Empty = CUGPj3hBRi6,
        Header = er2P2VnQiax,
        Title = i1s6URhL9xH,
        Total = SVf6mVDIHk5,
        Footer = NmnuqLxQfd7,
        Balance = Y7BSMiJQEZE
    }
}
