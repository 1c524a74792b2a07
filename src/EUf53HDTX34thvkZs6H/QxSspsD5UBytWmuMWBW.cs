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
        Y7BSMiJQEZE
    }
}
