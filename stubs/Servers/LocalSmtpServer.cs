// Stand-in for the mail server that the web backup (WebBackupLoadingForm) mails its zip through: a small SMTP server
// on 127.0.0.1 (no TLS) that takes any login and keeps each message it is given as a .eml file in a folder.
// The settings BackupWebMailServer / BackupWebPort (127.0.0.1, 2525, WebBackupForm) point the program at it; no real
// host is ever called. Part of GalsaVia.Servers.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GalsaVia.Stubs
{
    public sealed class LocalSmtpServer : LocalTcpServer
    {
        private int count;

        // The folder the messages are written to.
        public string Root { get; private set; }

        public LocalSmtpServer(int port, string root)
        {
            Root = root;
            Directory.CreateDirectory(root);
            Listen(port);
        }

        protected override void Serve(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
            {
                writer.WriteLine("220 localhost GalsaVia local SMTP stand-in");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string cmd = line.Split(' ')[0].ToUpperInvariant();
                    switch (cmd)
                    {
                        case "EHLO":
                            writer.WriteLine("250-localhost");
                            writer.WriteLine("250 AUTH LOGIN PLAIN");
                            break;
                        case "HELO":
                        case "MAIL":
                        case "RCPT":
                        case "RSET":
                        case "NOOP":
                            writer.WriteLine("250 OK");
                            break;
                        case "AUTH":
                            if (line.ToUpperInvariant().StartsWith("AUTH LOGIN"))
                            {
                                if (line.Split(' ').Length < 3)
                                {
                                    writer.WriteLine("334 VXNlcm5hbWU6");
                                    reader.ReadLine();
                                }
                                writer.WriteLine("334 UGFzc3dvcmQ6");
                                reader.ReadLine();
                            }
                            else if (line.Split(' ').Length < 3)
                            {
                                writer.WriteLine("334 ");
                                reader.ReadLine();
                            }
                            writer.WriteLine("235 Authentication successful");
                            break;
                        case "DATA":
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var message = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                message.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                            File.WriteAllText(Path.Combine(Root, "message" + Interlocked.Increment(ref count) + ".eml"), message.ToString());
                            writer.WriteLine("250 OK: queued");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
        }
    }
}
