// Stand-in for the SMS web panel the program sends its messages through (SMS.SendSMS): a small HTTP server on
// 127.0.0.1 that takes the send request of the panel seeded in table SMS
//   GET /send?from={line}&to={mobile}&text={message}&user={user}&pass={password}
// keeps each message as a text file in a folder, and answers "OK;{count};{text}" (or "ERR;0;{text}"), which the
// seeded panel's result function reads. Part of GalsaVia.Servers.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace GalsaVia.Stubs
{
    public sealed class LocalSmsPanel
    {
        private readonly HttpListener listener = new HttpListener();
        private int count;

        public string Root { get; private set; }
        public int Port { get; private set; }

        public LocalSmsPanel(int port, string root)
        {
            Root = root;
            Port = port;
            Directory.CreateDirectory(root);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string answer;
                try
                {
                    answer = Send(context.Request);
                }
                catch (Exception ex)
                {
                    answer = "ERR;0;" + ex.Message;
                }
                Console.WriteLine("SMS: " + answer);
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private string Send(HttpListenerRequest request)
        {
            string to = request.QueryString["to"], text = request.QueryString["text"];
            if (request.Url.AbsolutePath.TrimEnd('/') != "/send")
                return "ERR;0;آدرس ارسال نامعتبر است";
            if (string.IsNullOrEmpty(to) || string.IsNullOrEmpty(text))
                return "ERR;0;شماره گیرنده یا متن پیام خالی است";
            int n = Interlocked.Increment(ref count);
            File.WriteAllText(Path.Combine(Root, "message" + n + ".txt"),
                "from: " + request.QueryString["from"] + "\r\nto: " + to + "\r\ntext: " + text + "\r\n", new UTF8Encoding(false));
            return "OK;1;پیامک " + n + " به " + to + " ارسال شد";
        }
    }
}
