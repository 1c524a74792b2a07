// Stand-in for the SSP1126 PC-POS SDK (NEXGO terminals): a sale or a connection test sent to
// the terminal the device's settings name (see TerminalLink.cs); the answer comes back
// through PosResultReceived, as the SDK's background mode does.
using System;
using System.Threading;
using PcPosStandIn;

namespace SSP1126.PcPos.Infrastructure
{
    public enum ResponseLanguage { fa, en }

    public enum AsyncType { Background, Foreground }

    public class PosResult
    {
        public string ResponseDescription { get; set; }
    }
}

namespace SSP1126.PcPos.BaseClasses
{
    using SSP1126.PcPos.Infrastructure;

    public delegate void PosResultReceivedHandler(PosResult result);

    public class PcPosFactory
    {
        string lan, com;

        public event PosResultReceivedHandler PosResultReceived;

        public string TerminalId { get; set; }

        public void SetLan(string ip) { lan = ip; com = null; }

        public void SetCom(string port) { com = port; lan = null; }

        public void Initialization(ResponseLanguage language, int retry, AsyncType asyncType) { }

        public void ConnectionTest() { Send(null); }

        public void PcStarterPurchase(string amount, string payerId, string billId, string invoice, string customerId,
            string merchantData, string extraData, int installments, object accounts, int timeout)
        {
            Send(amount);
        }

        void Send(string amount)
        {
            string text;
            try
            {
                string request = TerminalLink.SaleRequest(amount, TerminalId);
                var answer = lan != null ? TerminalLink.Lan(lan, 8888, request) : TerminalLink.Serial(com, 115200, request);
                text = answer.Text();
            }
            catch (Exception ex)
            {
                text = ex.Message;
            }
            PosResultReceived?.Invoke(new PosResult { ResponseDescription = text });
        }
    }
}
