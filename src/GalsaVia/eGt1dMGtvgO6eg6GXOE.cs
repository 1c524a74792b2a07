/*
 * Drives a payment terminal over a serial port or a TCP socket. Callers set the transaction
 * properties, ConnectionType and RequestType, then call Send, which builds a length-prefixed ASCII
 * request, writes it, parses the reply and raises ResponseReceived with the parsed response's
 * ResponseText or a fixed error message. The TCP path runs synchronously, with one blocking
 * Receive per reply. The serial path is event-driven: it gathers bytes in receivedData until
 * ParseResponse succeeds. For RequestType 2, a valid first reply whose ResponseCode is not 99 is
 * followed by a type-1 request, sent inline over TCP and from a one-second timer over serial.
 */
namespace ValdaLor.Pos
{
    using ValdaLor.Classes;
    using System;
    using System.IO.Ports;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Windows.Forms;

    internal class NovinPosClient
    {
        /// <summary>
        /// Created on the first serial Send and reused after that. Each later Send closes and
        /// reopens it.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// Replaced with a new socket on every TCP Send, and null until the first one.
        /// </summary>
        private Socket socket;
        /// <summary>
        /// Reply text gathered so far. SendBySerial clears it, SerialPort_DataReceived appends to
        /// it, PollTimer_Tick parses and clears it, and the TCP path overwrites it with each final
        /// reply.
        /// </summary>
        private string receivedData;
        private string amount;
        private string portName;
        private string ipAddress;
        private int port;
        private string merchantId;
        private string invoiceNumber;
        private string customerId;
        private int installmentCount;
        private string payerId;
        private string billId;
        private string terminalId;
        private ConnectionKind connectionType;
        private string status;
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread every 1000 ms. It runs only
        /// during a serial type-2 exchange, and its Enabled state tells SerialPort_DataReceived to
        /// leave the first reply to PollTimer_Tick instead of reporting it.
        /// </summary>
        private Timer pollTimer = new Timer() { Interval = 1000 };
        /// <summary>
        /// With 1, one request is sent and one reply read. With 2, a type-2 request goes first and
        /// a type-1 request follows. Over TCP, any other value connects and disconnects without
        /// sending.
        /// </summary>
        private int requestType = 1;
        /// <summary>
        /// Only written into the request text; no local wait uses it.
        /// </summary>
        private int responseTimeout = 1;

        /// <summary>
        /// On the serial path a reply is raised from SerialPort's DataReceived, which runs off the
        /// UI thread, so UI handlers must marshal back.
        /// </summary>
        public event ResponseReceivedHandler ResponseReceived;

        public string Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        public string PortName
        {
            get
            {
                return this.portName;
            }
            set
            {
                this.portName = value;
            }
        }

        public string IpAddress
        {
            get
            {
                return this.ipAddress;
            }
            set
            {
                this.ipAddress = value;
            }
        }

        public int Port
        {
            get
            {
                return this.port;
            }
            set
            {
                this.port = value;
            }
        }

        public int RequestType
        {
            get
            {
                return this.requestType;
            }
            set
            {
                this.requestType = value;
            }
        }

        public string MerchantId
        {
            get
            {
                return this.merchantId;
            }
            set
            {
                this.merchantId = value;
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return this.invoiceNumber;
            }
            set
            {
                this.invoiceNumber = value;
            }
        }

        public string CustomerId
        {
            get
            {
                return this.customerId;
            }
            set
            {
                this.customerId = value;
            }
        }

        public int InstallmentCount
        {
            get
            {
                return this.installmentCount;
            }
            set
            {
                this.installmentCount = value;
            }
        }

        public string PayerId
        {
            get
            {
                return this.payerId;
            }
            set
            {
                this.payerId = value;
            }
        }

        public string BillId
        {
            get
            {
                return this.billId;
            }
            set
            {
                this.billId = value;
            }
        }

        public string TerminalId
        {
            get
            {
                return this.terminalId;
            }
            set
            {
                this.terminalId = value;
            }
        }

        public int ResponseTimeout
        {
            get
            {
                return this.responseTimeout;
            }
            set
            {
                this.responseTimeout = value;
            }
        }

        public ConnectionKind ConnectionType
        {
            get
            {
                return this.connectionType;
            }
            set
            {
                this.connectionType = value;
            }
        }

        public string Status
        {
            get
            {
                return this.status;
            }
            private set
            {
                this.status = value;
            }
        }

        /// <summary>
        /// The tick handler is attached once here. The timer itself starts only in SendBySerial.
        /// </summary>
        public NovinPosClient()
        {
            this.pollTimer.Tick += new EventHandler(this.PollTimer_Tick);
        }

        /// <summary>
        /// The TCP path returns after the whole exchange. The serial path returns as soon as the
        /// request is written, and the reply arrives later through events.
        /// </summary>
        public void Send()
        {
            if (this.ConnectionType == ConnectionKind.TcpClient)
            {
                this.SendByTcp();
            }
            else
            {
                this.SendBySerial();
            }
        }

        /// <summary>
        /// Opens the port at 115200 baud, 8 data bits, no parity and one stop bit, then writes the
        /// request. Any exception, including a null string property in BuildRequest or a port that
        /// fails to open, is reported through ResponseReceived with a fixed message, and the port
        /// is then closed.
        /// </summary>
        private void SendBySerial()
        {
            try
            {
                if (this.serialPort == null)
                {
                    this.serialPort = new SerialPort(this.PortName, 0x1c200, Parity.None, 8, StopBits.One);
                    this.serialPort.DataReceived += new SerialDataReceivedEventHandler(this.SerialPort_DataReceived);
                    // RTS and DTR are held low. The 12000 ms ReadTimeout affects only blocking
                    // reads, not ReadExisting.
                    this.serialPort.RtsEnable = false;
                    this.serialPort.DtrEnable = false;
                    this.serialPort.ReadTimeout = 0x2ee0;
                }
                else
                {
                    try
                    {
                        // Closing first lets the Open below succeed if the port is still open from
                        // an earlier exchange. A failed close is ignored.
                        this.serialPort.Close();
                    }
                    catch
                    {
                    }
                }
                this.serialPort.Open();
                // Stale bytes are dropped and receivedData is cleared so an earlier reply is not
                // prefixed to the new one, which would fail ParseResponse's header check.
                this.serialPort.DiscardInBuffer();
                this.serialPort.DiscardOutBuffer();
                this.receivedData = "";
                string s = this.BuildRequest(this.RequestType);
                byte[] bytes = Encoding.ASCII.GetBytes(s);
                this.serialPort.Write(bytes, 0, bytes.Length);
                // For type 2, the running timer marks that the first reply must be answered with a
                // type-1 request from PollTimer_Tick.
                if (this.RequestType == 2)
                {
                    this.pollTimer.Start();
                }
            }
            catch (Exception)
            {
                this.OnResponseReceived(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -254867792));
                if (this.serialPort != null)
                {
                    this.serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Appends each chunk and re-parses the whole buffer. A partial reply fails parsing, so the
        /// method returns with the port open to wait for more bytes. A complete reply is reported
        /// and the port closed, unless the timer is running. An empty read closes the port without
        /// reporting anything.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string str = this.serialPort.ReadExisting();
            if (str != string.Empty)
            {
                this.receivedData = this.receivedData + str;
                NovinPosResponse response = this.ParseResponse(this.receivedData);
                if (!response.Valid || this.pollTimer.Enabled)
                    return;
                this.OnResponseReceived(response.ResponseText);
            }
            this.serialPort.Close();
        }

        private void SendByTcp()
        {
            try
            {
                // Closes the socket left from the previous Send. Before the first Send the field
                // is null, and the empty catch absorbs that exception.
                if (this.socket.Connected)
                {
                    this.socket.Disconnect(true);
                    this.socket.Close();
                }
            }
            catch
            {
            }
            this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // IPAddress.Parse sits outside any try, so a malformed IpAddress throws to the caller
            // of Send.
            IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(this.IpAddress), this.Port);
            try
            {
                if (this.socket.Connected)
                {
                    this.socket.Disconnect(false);
                }
                this.socket.Connect(remoteEP);
            }
            catch (Exception)
            {
                // A failed connect is reported through the event with a fixed message and does not
                // throw.
                this.OnResponseReceived(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1291159235 ^ 800444918 ^ -1665474899));
                return;
            }
            if (this.RequestType == 1)
            {
                // The socket blocks, with a 1000 ms send timeout and a 20000 ms receive timeout.
                // An expired timeout throws SocketException, which the catch below shows in a
                // MessageBox.
                this.socket.Blocking = true;
                this.socket.SendTimeout = 0x3e8;
                this.socket.ReceiveTimeout = 0x4e20;
                string s = this.BuildRequest(1);
                byte[] bytes = Encoding.ASCII.GetBytes(s);
                this.socket.Send(bytes);
                // A single Receive of at most 1024 bytes is taken as the whole reply. It is
                // decoded as UTF-8, while the request was encoded as ASCII.
                byte[] buffer2 = new byte[0x400];
                try
                {
                    int count = this.socket.Receive(buffer2);
                    char[] chars = new char[count];
                    Encoding.UTF8.GetDecoder().GetChars(buffer2, 0, count, chars, 0);
                    this.receivedData = new string(chars);
                    NovinPosResponse response = this.ParseResponse(this.receivedData);
                    this.OnResponseReceived(response.ResponseText);
                }
                catch (SocketException exception2)
                {
                    MessageBox.Show(exception2.Message);
                    this.socket.Close();
                    return;
                }
            }
            else if (this.RequestType == 2)
            {
                this.socket.Blocking = true;
                // This exchange uses a 5000 ms send timeout.
                this.socket.SendTimeout = 0x1388;
                this.socket.ReceiveTimeout = 0x4e20;
                try
                {
                    string str2 = this.BuildRequest(2);
                    byte[] bytes = Encoding.ASCII.GetBytes(str2);
                    this.socket.Send(bytes);
                    // The follow-up type-1 request is built here but sent only after the first
                    // reply checks out.
                    str2 = this.BuildRequest(1);
                    bytes = Encoding.ASCII.GetBytes(str2);
                    byte[] buffer3 = new byte[0x400];
                    int count = this.socket.Receive(buffer3);
                    char[] chArray2 = new char[count];
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    decoder.GetChars(buffer3, 0, count, chArray2, 0);
                    string str3 = new string(chArray2);
                    NovinPosResponse response2 = this.ParseResponse(str3);
                    // An unparseable first reply, or ResponseCode 99 (0x63), ends the exchange.
                    // The raw reply is shown in a MessageBox, the socket is closed and no event is
                    // raised.
                    if (!response2.Valid || (response2.ResponseCode == 0x63))
                    {
                        MessageBox.Show(str3);
                        if (this.socket.Connected)
                        {
                            this.socket.Disconnect(false);
                            this.socket.Close();
                        }
                        return;
                    }
                    // The second request goes over the same socket and decoder. Only this second
                    // reply is stored and reported.
                    this.socket.Send(bytes);
                    count = this.socket.Receive(buffer3);
                    chArray2 = new char[count];
                    decoder.GetChars(buffer3, 0, count, chArray2, 0);
                    this.receivedData = new string(chArray2);
                    response2 = this.ParseResponse(this.receivedData);
                    this.OnResponseReceived(response2.ResponseText);
                }
                catch (SocketException exception3)
                {
                    MessageBox.Show(exception3.Message);
                    this.socket.Close();
                    return;
                }
            }
            // Reached after a completed exchange and for any RequestType other than 1 or 2.
            if (this.socket.Connected)
            {
                this.socket.Disconnect(false);
                this.socket.Close();
            }
        }

        /// <summary>
        /// Joins fixed segments with field values, most of which are preceded by their length
        /// formatted with a fixed format string. Type 2 carries only TerminalId and
        /// ResponseTimeout, behind a leading segment that depends on ConnectionType. Any other type
        /// carries the full transaction. A null string property throws NullReferenceException on
        /// .Length.
        /// </summary>
        private string BuildRequest(int type)
        {
            if (type == 2)
            {
                if (this.ConnectionType == ConnectionKind.TcpClient)
                {
                    return (UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -14937836) + this.TerminalId.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210476369)) + this.TerminalId + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720225382) + this.ResponseTimeout.ToString());
                }
                return (UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-619278057 + 1261563758) ^ 642643529) + this.TerminalId.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470364098)) + this.TerminalId + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2009665276 + -1998149757) ^ 287084233) + this.ResponseTimeout.ToString());
            }
            // Order: type, MerchantId, Amount, InvoiceNumber, CustomerId, a fixed segment and
            // InstallmentCount, then PayerId, BillId, TerminalId, and a fixed segment before
            // ResponseTimeout. Type, InstallmentCount and ResponseTimeout carry no length prefix.
            return (UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1762710434) + type.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1349518857)) ^ -1349521247)) + this.MerchantId.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053703983)) + this.MerchantId + this.Amount.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1723319605 >> 6 ^ -26986851)) + this.Amount + this.InvoiceNumber.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2042562541 ^ -2042261667)) + this.InvoiceNumber + this.CustomerId.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230256363)) + this.CustomerId + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197423946) + this.InstallmentCount.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532659806)) + this.PayerId.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2146980250)) + this.PayerId + this.BillId.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269998134)) + this.BillId + this.TerminalId.Length.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532659806)) + this.TerminalId + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735467819) + this.ResponseTimeout.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1763028428)));
        }

        /// <summary>
        /// Reads a fixed seven-character header followed by fields, each preceded by a two-digit
        /// decimal length. Any failure (text too short, a non-numeric length, null text) only sets
        /// Valid to false, so callers can keep re-parsing a growing buffer until it succeeds.
        /// </summary>
        private NovinPosResponse ParseResponse(string text)
        {
            NovinPosResponse response = default(NovinPosResponse);
            int num;
            int startIndex = 0;
            try
            {
                if (text.Substring(0, 7) != UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1225144558))
                {
                    response.Valid = false;
                    return response;
                }
                startIndex += 7;
                // Example: if "08" sits at index 7, num is 8, TerminalId is the eight characters
                // at indexes 9 to 16, and the next length is read at index 17.
                num = ushort.Parse(text.Substring(startIndex, 2));
                startIndex += 2;
                response.TerminalId = text.Substring(startIndex, num);
                startIndex += num;
                num = ushort.Parse(text.Substring(startIndex, 2));
                startIndex += 2;
                response.Stan = text.Substring(startIndex, num);
                startIndex += num;
                num = ushort.Parse(text.Substring(startIndex, 2));
                startIndex += 2;
                response.Rnn = text.Substring(startIndex, num);
                startIndex += num;
                num = ushort.Parse(text.Substring(startIndex, 2));
                startIndex += 2;
                response.BatchNumber = text.Substring(startIndex, num);
                startIndex += num;
                num = ushort.Parse(text.Substring(startIndex, 2));
                startIndex += 2;
                // A zero length leaves ResponseType at its default value. Non-numeric or
                // overflowing content throws and marks the whole reply invalid.
                if (num > 0)
                {
                    response.ResponseType = int.Parse(text.Substring(startIndex, num));
                }
                startIndex += num;
                num = ushort.Parse(text.Substring(startIndex, 2));
                startIndex += 2;
                if (num > 0)
                {
                    response.ResponseCode = int.Parse(text.Substring(startIndex, num));
                }
                startIndex += num;
                num = ushort.Parse(text.Substring(startIndex, 2));
                startIndex += 2;
                response.Pan = text.Substring(startIndex, num);
                startIndex += num;
                num = ushort.Parse(text.Substring(startIndex, 2));
                startIndex += 2;
                response.Time = text.Substring(startIndex, num);
                startIndex += num;
                // Text after Time is ignored, so trailing bytes do not invalidate a reply.
                response.Valid = true;
            }
            catch
            {
                response.Valid = false;
            }
            return response;
        }

        private void OnResponseReceived(string text)
        {
            // With no handler attached, the text is dropped.
            if (this.ResponseReceived != null)
            {
                this.ResponseReceived(text);
            }
        }

        /// <summary>
        /// Checks the serial buffer once a second during a type-2 exchange. When the first reply
        /// parses, the timer stops and the buffer is cleared. Unless ResponseCode is 99, a type-1
        /// request is then written to the still-open port, and SerialPort_DataReceived reports its
        /// reply. With code 99 nothing more is sent, no event is raised and the port stays open
        /// until the next Send.
        /// </summary>
        private void PollTimer_Tick(object sender, EventArgs e)
        {
            NovinPosResponse response = this.ParseResponse(this.receivedData);
            if (response.Valid)
            {
                this.pollTimer.Stop();
                this.receivedData = "";
                if (response.ResponseCode == 0x63)
                {
                    this.pollTimer.Stop();
                }
                else
                {
                    string s = this.BuildRequest(1);
                    byte[] bytes = Encoding.ASCII.GetBytes(s);
                    this.serialPort.Write(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>
        /// Send tests only for TcpClient, so every other value goes to the serial port.
        /// </summary>
        public enum ConnectionKind
        {
            TcpClient,
            Serial
        }

        public delegate void ResponseReceivedHandler(string response);
    }
}
