// Stand-in for the PosInterface PC-POS SDK: DoASyncPayment sends the sale to the terminal the
// device's settings name (see TerminalLink.cs) and hands its answer to the listener.
using System;
using System.Threading;
using PcPosStandIn;

namespace PosInterface
{
    public interface ITransactionDoneHandler
    {
        void OnFinish(string message);
        void OnPosInquiryRequest(string data, string ip);
        PosInquiryTitleResponseModel OnTitleRequest();
        void OnTransactionDone(TransactionResult result);
    }

    public class PosInquiryTitleResponseModel
    {
        public string Title { get; set; }
        public int MinimumCharacter { get; set; }
        public int MaximumCharacter { get; set; }
    }

    public class TransactionResult
    {
        public string Text { get; set; }

        public override string ToString() { return Text; }
    }

    public class PCPos
    {
        readonly int port;
        string ip, com;
        int baud;
        ITransactionDoneHandler listener;

        public PCPos(int port) { this.port = port; }

        public string TerminalId { get; set; }

        public void ListenPos(ITransactionDoneHandler handler) { listener = handler; }

        public void InitLAN(string ip) { this.ip = ip; com = null; }

        public void InitSerial(string com, int baud) { this.com = com; this.baud = baud; ip = null; }

        public void DoASyncPayment(string amount, string payerId, string billId, DateTime time, ITransactionDoneHandler handler)
        {
            handler = handler ?? listener;
            new Thread(() =>
            {
                try
                {
                    string request = TerminalLink.SaleRequest(amount, TerminalId);
                    var answer = ip != null ? TerminalLink.Lan(ip, port, request) : TerminalLink.Serial(com, baud, request);
                    handler.OnTransactionDone(new TransactionResult { Text = answer.Text() });
                }
                catch (Exception ex)
                {
                    handler.OnFinish(ex.Message);
                }
            }) { IsBackground = true }.Start();
        }
    }
}
