// Stand-in for the PcPosClassLibrary SDK (Keshavarzi bank PC-POS): SyncSale sends the sale to
// the terminal the device's settings name (see TerminalLink.cs) and returns its answer.
using PcPosStandIn;

namespace PcPosClassLibrary
{
    public class RecievedData
    {
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class PCPOS
    {
        readonly string ip, com;
        readonly int port;

        public PCPOS(int port, string ip) { this.port = port; this.ip = ip; }

        public PCPOS(string com) { this.com = com; }

        public string TerminalId { get; set; }

        public RecievedData SyncSale(long amount)
        {
            string request = TerminalLink.SaleRequest(amount.ToString(), TerminalId);
            var answer = ip != null ? TerminalLink.Lan(ip, port, request) : TerminalLink.Serial(com, 115200, request);
            return new RecievedData { HasError = !answer.Ok(), ErrorMessage = answer.Text() };
        }

        public void Close() { }
    }
}
