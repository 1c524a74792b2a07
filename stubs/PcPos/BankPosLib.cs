// Stand-in for the BankPosLib PC-POS SDK: a sale sent to the terminal the device's settings
// name (see TerminalLink.cs); OnResult reports its answer.
using System;
using PcPosStandIn;

namespace BankPosLib
{
    public class BankPos
    {
        public enum ConnectionMode { Ethernet, Serial }

        public delegate void ResultHandler(string result);

        public event ResultHandler OnResult;

        ConnectionMode mode;
        string ip, com;
        int port = 1362;

        public string Amount { get; set; }
        public string TerminalId { get; set; }

        public void SetInitETHCommunication(ConnectionMode mode) { this.mode = mode; }
        public void SetLanIP(string ip) { this.ip = ip; }
        public void SetLanPort(int port) { this.port = port; }
        public void SetComPort(string com) { this.com = com; }

        public void doPayment()
        {
            string text;
            try
            {
                string request = TerminalLink.SaleRequest(Amount, TerminalId);
                text = (mode == ConnectionMode.Ethernet ? TerminalLink.Lan(ip, port, request) : TerminalLink.Serial(com, 115200, request)).Text();
            }
            catch (Exception ex)
            {
                text = ex.Message;
            }
            OnResult?.Invoke(text);
        }
    }
}
