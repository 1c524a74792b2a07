// Stand-in for the VPCPOS SDK: SendMessage sends the sale to the terminal the last
// clsCommunication names (see TerminalLink.cs) and returns the SDK's code for its answer
// (51 success, 50 declined, 1 no connection).
using System;
using PcPosStandIn;

namespace VPCPOS
{
    public class clsCommunication
    {
        internal static clsCommunication Current;

        public clsCommunication() { Current = this; }

        public int ConnType { get; set; }
        public int TimeOut { get; set; }
        public string IPAddress { get; set; }
        public int IPPort { get; set; }
        public int BaundRate { get; set; }
        public int PortNumber { get; set; }
    }

    public class clsrequests
    {
        public clsMessage.MsgType msgTyp { get; set; }
        public int bankId { get; set; }
        public bool POSSerialEnable { get; set; }
        public string POSSerialData { get; set; }
        public string terminalID { get; set; }
        public string amount { get; set; }
        public string printStr { get; set; }
    }

    public class clsMessage
    {
        public enum MsgType { mtONLY_SEND_MONEY }

        public int CancelTimeout { get; set; }
        public clsrequests crequest { get; set; }
        public int IsRecievingData { get; set; }

        public int SendMessage(int count)
        {
            var c = clsCommunication.Current;
            try
            {
                string request = TerminalLink.SaleRequest(crequest.amount, crequest.terminalID);
                var answer = c.ConnType == 1
                    ? TerminalLink.Lan(c.IPAddress, c.IPPort, request, c.TimeOut * 1000)
                    : TerminalLink.Serial("COM" + c.PortNumber, c.BaundRate, request, c.TimeOut * 1000);
                return answer.Ok() ? 51 : 50;
            }
            catch (Exception)
            {
                return 1;
            }
        }
    }
}
