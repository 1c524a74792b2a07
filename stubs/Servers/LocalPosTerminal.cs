// Stand-in for the bank's card terminal (PC-POS) that the card reader SDK stand-ins (stubs/PcPos, TerminalLink.cs)
// and the bridge program PosExchange send each sale to: a TCP server on 127.0.0.1 that reads the sale as one JSON
// object ({"requestType", "amount", "terminalId"}), approves it and answers with one JSON line:
// {"responseCode":"100", "responseDescription", "amount", "terminalId", "rrn", "stan"}. A POS device whose
// PosIP is "127.0.0.1:8888" (network connection) reaches it. Part of GalsaVia.Servers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace GalsaVia.Stubs
{
    public sealed class LocalPosTerminal : LocalTcpServer
    {
        private int stan;

        public LocalPosTerminal(int port)
        {
            Listen(port);
        }

        protected override void Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                string answer;
                try
                {
                    answer = JsonConvert.SerializeObject(Sale(JsonConvert.DeserializeObject<Dictionary<string, object>>(ReadRequest(stream))));
                }
                catch (Exception ex)
                {
                    answer = JsonConvert.SerializeObject(new Dictionary<string, string> { { "responseCode", "101" }, { "responseDescription", ex.Message } });
                }
                Console.WriteLine("POS: " + answer);
                byte[] bytes = Encoding.UTF8.GetBytes(answer + "\n");
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        // One JSON object, whether or not the sender ends it with a new line.
        private static string ReadRequest(Stream stream)
        {
            var text = new MemoryStream();
            int depth = 0, b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == '{') depth++;
                if (depth > 0) text.WriteByte((byte)b);
                if (b == '}' && --depth == 0) break;
            }
            return Encoding.UTF8.GetString(text.ToArray());
        }

        private Dictionary<string, string> Sale(Dictionary<string, object> request)
        {
            object value;
            string amount = request.TryGetValue("amount", out value) || request.TryGetValue("amout", out value) ? Convert.ToString(value) : "";
            string terminal = request.TryGetValue("terminalId", out value) ? Convert.ToString(value) : "";
            int n = Interlocked.Increment(ref stan);
            string rrn = DateTime.Now.ToString("yyMMddHH") + n.ToString("D4");
            if (amount == "")
                return new Dictionary<string, string> { { "responseCode", "100" }, { "responseDescription", "پایانه " + terminal + " آماده است" }, { "terminalId", terminal } };
            return new Dictionary<string, string>
            {
                { "responseCode", "100" },
                { "responseDescription", "تراکنش موفق مبلغ " + amount + " پایانه " + terminal },
                { "amount", amount },
                { "terminalId", terminal },
                { "rrn", rrn },
                { "stan", n.ToString("D6") },
                { "pan", "603799******1234" }
            };
        }
    }
}
