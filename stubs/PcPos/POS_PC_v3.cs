// Stand-in for the Sadad POS_PC_v3 SDK: Debits_Goods_And_Service sends the sale to the
// terminal the connection names (see TerminalLink.cs); ReturnCode is the terminal's code.
using PcPosStandIn;

namespace POS_PC_v3
{
    public class Result
    {
        public int ReturnCode { get; set; }
    }

    public class Transaction
    {
        public class Connection
        {
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public string CommunicationType { get; set; }
            public string POS_IP { get; set; }
            public int POS_PORTtcp { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
            public string TerminalId { get; set; }
        }

        readonly Connection conn;

        public Transaction(Connection conn) { this.conn = conn; }

        public Result Debits_Goods_And_Service(string count, string payerId, string type, string amount,
            string billId, string extra, string print)
        {
            string request = TerminalLink.SaleRequest(amount, conn.TerminalId);
            var answer = conn.CommunicationType == "TCP/IP"
                ? TerminalLink.Lan(conn.POS_IP, conn.POS_PORTtcp, request, conn.POSPC_TCPCOMMU_SocketRecTimeout)
                : TerminalLink.Serial(conn.PC_PORT_Name, conn.PC_PORT_BaudRate, request, conn.POSPC_TCPCOMMU_SocketRecTimeout);
            int code;
            int.TryParse(answer.Get("responseCode"), out code);
            return new Result { ReturnCode = code };
        }
    }
}
