// What the stand-in TCP servers of GalsaVia.Servers share: a listener on 127.0.0.1 at a fixed port, each connection
// served on a thread of its own by the server's Serve. Part of GalsaVia.Servers.
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GalsaVia.Stubs
{
    public abstract class LocalTcpServer
    {
        private TcpListener listener;

        // The port the server listens on.
        public int Port { get; private set; }

        // Called last by each server's constructor, once what Serve reads is set.
        protected void Listen(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        protected abstract void Serve(TcpClient client);
    }
}
