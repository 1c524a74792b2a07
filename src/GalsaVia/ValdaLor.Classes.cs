/*
 * Holds one parsed terminal reply and turns its ResponseCode into display text.
 */
namespace ValdaLor.Classes
{
    public struct NovinPosResponse
    {
        /// <summary>
        /// False when ParseResponse rejected the reply; the other fields may then be partly or
        /// wholly unset.
        /// </summary>
        public bool Valid;
        public string TerminalId;
        public string Rnn;
        public string Stan;
        public string BatchNumber;
        public string Pan;
        public int ResponseType;
        public int ResponseCode;
        public string Time;
        /// <summary>
        /// Codes 92, 1 and 99 (0x63) each get their own message text from ncWP2P1Ak3f, and every
        /// other code, including the default 0, gets one shared text.
        /// </summary>
        public string ResponseText
        {
            get
            {
                int num = this.ResponseCode;
                switch (num)
                {
                    case 92:
                        return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1033381340 ^ -1033720406);
                    case 1:
                        return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1919101810)) ^ -1919311066);
                }
                if (num == 0x63)
                {
                    return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~1352715200 ^ -1353039017);
                }
                return UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49478821);
            }
        }
    }
}
