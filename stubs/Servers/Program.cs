// GalsaVia.Servers: stand-in for the outside servers and the card terminal GalsaVia talks to, in one small program
// that serves on fixed ports of 127.0.0.1 until it is stopped (Ctrl+C):
//   2121  the FTP server of the web backup (user galsavia, password backup)
//   2525  the mail (SMTP) server of the web backup (no TLS, any login)
//   8090  the SMS panel (the panel seeded in table SMS sends to http://127.0.0.1:8090/send)
//   8888  the POS (PC-POS) terminal the card reader SDK stand-ins in stubs/PcPos send each sale to
// What it is sent is kept in the folder given as its argument (default: Received beside this program),
// in its subfolders ftp, mail and sms.
using System;
using System.IO;
using System.Threading;

namespace GalsaVia.Stubs
{
    static class Program
    {
        public const int FtpPort = 2121, MailPort = 2525, SmsPort = 8090, PosPort = 8888;

        static int Main(string[] args)
        {
            string root = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Received"));
            var ftp = new LocalFtpServer(FtpPort, Path.Combine(root, "ftp"), "galsavia", "backup");
            var mail = new LocalSmtpServer(MailPort, Path.Combine(root, "mail"));
            var sms = new LocalSmsPanel(SmsPort, Path.Combine(root, "sms"));
            var pos = new LocalPosTerminal(PosPort);
            Console.WriteLine("FTP server   127.0.0.1:" + ftp.Port + "  (user galsavia, password backup) -> " + ftp.Root);
            Console.WriteLine("Mail server  127.0.0.1:" + mail.Port + "  (no TLS) -> " + mail.Root);
            Console.WriteLine("SMS panel    http://127.0.0.1:" + sms.Port + "/send -> " + sms.Root);
            Console.WriteLine("POS terminal 127.0.0.1:" + pos.Port);
            Console.WriteLine("Serving; Ctrl+C stops.");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
