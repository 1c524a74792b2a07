// Stand-in for the Ingenico iWL/iCT SDK (Ingenico.IngenicoPos): a sale sent to the terminal the
// device's settings name (see TerminalLink.cs); OnStatusChange reports its answer.
using System;
using System.Collections.Generic;
using System.Threading;
using PcPosStandIn;

namespace Ingenico
{
    public class IngenicoPos
    {
        public enum ConnectionMode { Ethernet, Serial }

        public delegate void StatusChangeHandler(string CmdID);

        public event StatusChangeHandler OnStatusChange;

        ConnectionMode mode;
        string ip, com;
        int port = 1362;
        readonly TransObject trans = new TransObject();

        public string Amount { get; set; }
        public string TerminalId { get; set; }

        public void SetInitETHCommunication(ConnectionMode mode) { this.mode = mode; }
        public void SetLanIP(string ip) { this.ip = ip; }
        public void SetLanPort(int port) { this.port = port; }
        public void SetComPort(string com) { this.com = com; }

        public TransObject GetTransObject() { return trans; }

        public bool doPayment()
        {
            try
            {
                string request = TerminalLink.SaleRequest(Amount, TerminalId);
                trans.Answer = mode == ConnectionMode.Ethernet ? TerminalLink.Lan(ip, port, request) : TerminalLink.Serial(com, 115200, request);
                return true;
            }
            catch (Exception ex)
            {
                trans.Answer = new Dictionary<string, string> { { "responseCode", "-1" }, { "responseDescription", ex.Message } };
                return false;
            }
        }

        public void doPaymentAsync()
        {
            new Thread(() =>
            {
                doPayment();
                OnStatusChange?.Invoke("Sale");
            }) { IsBackground = true }.Start();
        }

        public class TransObject
        {
            internal Dictionary<string, string> Answer;

            public string GetTrxnResp() { return Answer.Get("responseCode"); }

            public string ResponseText(int code) { return Answer.Text(); }
        }
    }
}
