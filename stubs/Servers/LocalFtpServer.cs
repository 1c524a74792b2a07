// Stand-in for the FTP server that the web backup (WebBackupLoadingForm) uploads its zip to: a small FTP server
// on 127.0.0.1 that takes one user and keeps the files uploaded to it in a folder. The setting BackupWebFtpServer
// ("127.0.0.1:2121", WebBackupForm) points the program at it; no real host is ever called. Part of GalsaVia.Servers.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GalsaVia.Stubs
{
    public sealed class LocalFtpServer : LocalTcpServer
    {
        private readonly string user;
        private readonly string pass;

        // The folder the uploaded files are written to.
        public string Root { get; private set; }

        public LocalFtpServer(int port, string root, string user, string pass)
        {
            Root = root;
            this.user = user;
            this.pass = pass;
            Directory.CreateDirectory(root);
            Listen(port);
        }

        protected override void Serve(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
            using (var writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\r\n" })
            {
                TcpListener data = null;
                string userName = null;
                bool loggedIn = false;
                writer.WriteLine("220 GalsaVia local FTP stand-in");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int sp = line.IndexOf(' ');
                    string cmd = (sp < 0 ? line : line.Substring(0, sp)).ToUpperInvariant();
                    string arg = sp < 0 ? "" : line.Substring(sp + 1);
                    switch (cmd)
                    {
                        case "USER":
                            userName = arg;
                            writer.WriteLine("331 Password required");
                            break;
                        case "PASS":
                            loggedIn = userName == user && arg == pass;
                            writer.WriteLine(loggedIn ? "230 Logged in" : "530 Login incorrect");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            if (!loggedIn)
                                writer.WriteLine("530 Not logged in");
                            else if (cmd == "PWD")
                                writer.WriteLine("257 \"/\" is the current directory");
                            else if (cmd == "CWD")
                                writer.WriteLine("250 OK");
                            else if (cmd == "TYPE" || cmd == "OPTS" || cmd == "MODE" || cmd == "STRU")
                                writer.WriteLine("200 OK");
                            else if (cmd == "SYST")
                                writer.WriteLine("215 UNIX Type: L8");
                            else if (cmd == "PASV" || cmd == "EPSV")
                            {
                                data = new TcpListener(IPAddress.Loopback, 0);
                                data.Start();
                                int port = ((IPEndPoint)data.LocalEndpoint).Port;
                                writer.WriteLine(cmd == "PASV"
                                    ? "227 Entering Passive Mode (127,0,0,1," + (port >> 8) + "," + (port & 255) + ")"
                                    : "229 Entering Extended Passive Mode (|||" + port + "|)");
                            }
                            else if (cmd == "STOR" && data != null)
                            {
                                writer.WriteLine("150 Opening data connection");
                                using (TcpClient conn = data.AcceptTcpClient())
                                using (FileStream file = File.Create(Path.Combine(Root, Path.GetFileName(arg))))
                                    conn.GetStream().CopyTo(file);
                                data.Stop();
                                data = null;
                                writer.WriteLine("226 Transfer complete");
                            }
                            else
                                writer.WriteLine("502 Command not implemented");
                            break;
                    }
                }
            }
        }
    }
}
