// Stand-in for the Sadad PC-POS SDK (Sadad.PcPos.Core): a sale sent to the terminal the
// device's settings name (see TerminalLink.cs), answered as the terminal answers.
using PcPosStandIn;

namespace Sadad.PcPos.Core
{
    public enum PcPosConnectionType { COM, Ethernet }

    public class PosResult
    {
        public string PcPosStatus { get; set; }
    }

    public class PcPosBusiness
    {
        public string Amount { get; set; }
        public PcPosConnectionType ConnectionType { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string ComPortName { get; set; }
        public string TerminalId { get; set; }

        public PosResult SyncSaleTransaction()
        {
            string request = TerminalLink.SaleRequest(Amount, TerminalId);
            var answer = ConnectionType == PcPosConnectionType.Ethernet
                ? TerminalLink.Lan(Ip, Port, request)
                : TerminalLink.Serial(ComPortName, 115200, request);
            return new PosResult { PcPosStatus = answer.Text() };
        }
    }
}
