// Stand-in for the bank card readers (PC-POS terminals) that the vendor SDKs below talk to.
// The SDK stand-ins send a sale to a terminal at the address the POS device's settings give
// (PosIP "host:port", or a COM port) as one JSON line, and read the terminal's one-line JSON
// answer: {"responseCode":"100" on success, "responseDescription", "rrn", "stan", "pan"}. The sale carries
// the terminal id the device holds (PosTer). GalsaVia.Servers (stubs/Servers) answers as the terminal on 127.0.0.1:8888.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;

namespace PcPosStandIn
{
    internal static class TerminalLink
    {
        internal const string Success = "100";

        internal static string SaleRequest(string amount, string terminal)
        {
            return JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                { "requestType", string.IsNullOrEmpty(amount) ? "Test" : "Debits" },
                { "amount", amount ?? "" },
                { "terminalId", terminal ?? "" }
            });
        }

        // host may carry its port ("127.0.0.1:9000"); otherwise defaultPort.
        internal static Dictionary<string, string> Lan(string host, int defaultPort, string request, int timeout = 60000)
        {
            if (string.IsNullOrEmpty(host))
                throw new ArgumentException("Terminal IP address is empty");
            string[] parts = host.Split(':');
            int port = parts.Length > 1 ? int.Parse(parts[1]) : defaultPort;
            using (var client = new TcpClient())
            {
                client.ReceiveTimeout = client.SendTimeout = timeout;
                client.Connect(parts[0], port);
                var stream = client.GetStream();
                byte[] bytes = Encoding.UTF8.GetBytes(request + "\n");
                stream.Write(bytes, 0, bytes.Length);
                var reader = new StreamReader(stream, Encoding.UTF8);
                return Parse(reader.ReadLine());
            }
        }

        internal static Dictionary<string, string> Serial(string com, int baud, string request, int timeout = 60000)
        {
            using (var port = new SerialPort(com, baud, Parity.None, 8, StopBits.One))
            {
                port.ReadTimeout = port.WriteTimeout = timeout;
                port.Open();
                port.WriteLine(request);
                return Parse(port.ReadLine());
            }
        }

        static Dictionary<string, string> Parse(string line)
        {
            if (string.IsNullOrEmpty(line))
                throw new IOException("No response from terminal");
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(line);
        }

        internal static string Get(this Dictionary<string, string> answer, string key)
        {
            string v;
            return answer != null && answer.TryGetValue(key, out v) ? v ?? "" : "";
        }

        internal static bool Ok(this Dictionary<string, string> answer)
        {
            return answer.Get("responseCode") == Success;
        }

        internal static string Text(this Dictionary<string, string> answer)
        {
            string text = answer.Get("responseDescription");
            if (answer.Ok() && answer.Get("rrn") != "")
                text += " RRN:" + answer.Get("rrn");
            return text;
        }
    }
}
