/*
 * Holds one configured card-terminal record, runs a sale or connection test on it, and reports
 * exactly one text result per attempt through ResultReceived. PosSend checks the connection
 * settings and currency, scales the amount, and then picks a route. Device_Method calls a device
 * library inside the process, usually on a worker thread. Service_Method launches a helper
 * executable and watches for the output file it writes. Library callbacks, worker threads, file
 * watchers and the 60-second ExeTimer all end in ProgRecieved, which stops the timer and raises
 * the event. Static members read and write the Pos table over the shared OLE DB connection and
 * cache the default terminal in CurrentPos.
 */
using ValdaLor.Code;
using Newtonsoft.Json;
using Sadad.PcPos.Core;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using GalsaVia.Data;
namespace ValdaLor.Classes
{
    /// <summary>
    /// Implements the PosInterface handler interface so that PCPosDevice can report back into this
    /// instance through OnFinish, OnTransactionDone, OnPosInquiryRequest and OnTitleRequest.
    /// </summary>
    public class Pos : PosInterface.ITransactionDoneHandler
    {
        #region دیکلر
        public int ID;
        public string Name;
        /// <summary>
        /// Stored in column PosPidID and passed as the first argument to the helper executables in
        /// Service_Method.
        /// </summary>
        public int PSPID;
        /// <summary>
        /// Device_Method switches on this value to choose the routine. PosSend also sends DeviceID
        /// 3 and 4 to Device_Method whatever MethodID says.
        /// </summary>
        public int DeviceID;
        public int BankID;
        /// <summary>
        /// Terminal id handed to every device library. Service_Method appends "0" to it when it is
        /// empty.
        /// </summary>
        public string Terminal;
        public string Acceptor;
        /// <summary>
        /// Holds either a bare host or "host:port". SetIpPort splits it, and each routine supplies
        /// its own default port when no port is given.
        /// </summary>
        public string IP;
        /// <summary>
        /// Serial port setting. VpcPosPayment parses it with Int32.Parse, so that route needs a
        /// plain number.
        /// </summary>
        public string Com;
        /// <summary>
        /// PosSend requires IP for values 1 and 3 and Com for values 2 and 4, and rejects any other
        /// value. Device routines also use it to choose between LAN and serial.
        /// </summary>
        public int ConType;
        /// <summary>
        /// In PosSend, 1 selects Device_Method, 2 runs PosExchange.exe and 3 runs PosExchange2.exe.
        /// Any other value is reported as an error.
        /// </summary>
        public int MethodID;
        /// <summary>
        /// Stored in PosDefault. GetDefault looks for the row holding -1, and SetDefault writes -1
        /// and 0.
        /// </summary>
        public int Default;
        public bool Status;
        public static bool HasInitPos = false;
        public static string[] MethodList = { "RS232", "دستگاه و نرم افزار", "سرویس و نرم افزار" };
        /// <summary>
        /// Set by PosSend just before Service_Method. OutputChanged reads it and then deletes it.
        /// </summary>
        public string OutputFile;
        /// <summary>
        /// Static, so the counters are shared by every instance. Each one cycles 0 to 9 to rotate
        /// the output file names of its helper.
        /// </summary>
        private static int FileNameCounter1 = 0, FileNameCounter2 = 0;
        /// <summary>
        /// Replaced on each PcPosDevice call. The constructor's instance only serves until the
        /// first send.
        /// </summary>
        private PosInterface.PCPos PCPosDevice;
        private SSP1126.PcPos.BaseClasses.PcPosFactory PcPosObject;
        private Ingenico.IngenicoPos Ingenico7Device;

        /// <summary>
        /// Anzac writes its request file into this folder.
        /// </summary>
        private string TempDirectory = Environment.GetEnvironmentVariable("TEMP");
        private string AppDirectory = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>
        /// Gives a 60-second timeout. If it ticks before a result arrives, the timeout text is
        /// reported. ProgRecieved stops it whenever any result comes in.
        /// </summary>
        private System.Windows.Forms.Timer ExeTimer;
        /// <summary>
        /// watcher serves Service_Method and JsonWatcher serves Anzac.
        /// </summary>
        private FileSystemWatcher watcher, JsonWatcher;
        #endregion

        #region ایونت ها
        public delegate void ResultReceivedHandler(string res);
        private ResultReceivedHandler ResultReceivedEvent = null;
        /// <summary>
        /// The custom accessors add and remove handlers with a compare-and-swap loop, so
        /// subscriptions made at the same time from several threads are not lost.
        /// </summary>
        public event ResultReceivedHandler ResultReceived
        {
            add
            {
                // Takes a snapshot of the field. If another thread changes the field before
                // CompareExchange runs, the exchange returns the newer delegate and the loop
                // retries from it.
                ResultReceivedHandler handler = ResultReceivedEvent;
                ResultReceivedHandler comparand;
                do
                {
                    comparand = handler;
                    ResultReceivedHandler value2 = (ResultReceivedHandler)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref ResultReceivedEvent, value2, comparand);
                } while ((object)handler != comparand);
            }
            remove
            {
                ResultReceivedHandler handler = ResultReceivedEvent;
                ResultReceivedHandler comparand;
                do
                {
                    comparand = handler;
                    ResultReceivedHandler value2 = (ResultReceivedHandler)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref ResultReceivedEvent, value2, comparand);
                } while ((object)handler != comparand);
            }
        }
        #endregion

        /// <summary>
        /// Cached default terminal used by the parameterless CreateCopy. It is loaded lazily from
        /// the database.
        /// </summary>
        public static Pos CurrentPos;

        public Pos()
            : this(0, "")
        {

        }
        /// <summary>
        /// Every instance builds its own timer and all three device objects, including instances
        /// made by Read and CreateCopy. PCPosDevice starts listening with 17000, the same value
        /// PcPosDevice uses when IP has no port part.
        /// </summary>
        public Pos(int id, string name)
        {
            ID = id;
            Name = name;
            // 60000 ms, so the timeout fires after one minute.
            ExeTimer = new System.Windows.Forms.Timer() { Interval = 60000 };
            ExeTimer.Tick += ExeTimer_Tick;
            PcPosObject = new SSP1126.PcPos.BaseClasses.PcPosFactory();
            // PcPos results arrive here asynchronously from the factory object.
            PcPosObject.PosResultReceived += PcPosObject_PosResultReceived;
            PCPosDevice = new PosInterface.PCPos(17000);
            PCPosDevice.ListenPos(this);
            Ingenico7Device = new Ingenico.IngenicoPos();
            Ingenico7Device.OnStatusChange += Ingenico7Device_OnStatusChange;
        }

        #region توابع و ایونت های تجاری
        /// <summary>
        /// Returns a fresh instance carrying the default terminal's settings, so each caller has
        /// its own timer and ResultReceived subscribers. When no row has PosDefault = -1, it
        /// returns an empty Pos and CurrentPos stays null, so the lookup runs again on the next
        /// call. Acceptor and OutputFile are not copied.
        /// </summary>
        public static Pos CreateCopy()
        {
            if (CurrentPos == null)
                CurrentPos = GetDefault();
            if (CurrentPos == null)
                return new Pos();
            return new Pos()
            {
                ID = CurrentPos.ID,
                Name = CurrentPos.Name,
                MethodID = CurrentPos.MethodID,
                PSPID = CurrentPos.PSPID,
                DeviceID = CurrentPos.DeviceID,
                ConType = CurrentPos.ConType,
                IP = CurrentPos.IP,
                Com = CurrentPos.Com,
                Terminal = CurrentPos.Terminal,
                BankID = CurrentPos.BankID,
                Default = CurrentPos.Default,
                Status = CurrentPos.Status
            };
        }
        /// <summary>
        /// Copies the same fields as the parameterless overload from the given instance, which must
        /// not be null. The copy gets its own timer, device objects and event subscribers.
        /// </summary>
        public static Pos CreateCopy(Pos pos)
        {
            return new Pos()
            {
                ID = pos.ID,
                Name = pos.Name,
                MethodID = pos.MethodID,
                PSPID = pos.PSPID,
                DeviceID = pos.DeviceID,
                ConType = pos.ConType,
                IP = pos.IP,
                Com = pos.Com,
                Terminal = pos.Terminal,
                BankID = pos.BankID,
                Default = pos.Default,
                Status = pos.Status
            };
        }
        private void ExeTimer_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread, because this is a Windows Forms timer.
            ProgRecieved("ERROR! Time out!");
        }
        /// <summary>
        /// Single exit point for every outcome. It stops the timeout, then raises ResultReceived
        /// only if a handler is attached. It can run on worker threads, watcher threads or the UI
        /// thread, so handlers must not assume the UI thread.
        /// </summary>
        private void ProgRecieved(string str)
        {
            ExeTimer.Stop();
            if (ResultReceivedEvent != null)
            {
                // A null or empty result is raised as "". Any other text goes through
                // CleanPosResult first.
                if (string.IsNullOrEmpty(str))
                    ResultReceivedEvent("");
                else
                    ResultReceivedEvent(CleanPosResult(str));
            }
        }
        /// <summary>
        /// Lower-cases the whole result, so subscribers never see the original casing. When
        /// "errormsg:" occurs, the text in front of it is dropped. If "igenicopos" appears in what
        /// remains, it is cut off from there. The result is then trimmed.
        /// </summary>
        private string CleanPosResult(string res)
        {
            res = res.ToLower();
            int ndx = res.IndexOf("errormsg:");
            if (ndx >= 0)
            {
                res = res.Substring(ndx + 5);
                int ndx2 = res.IndexOf("igenicopos");
                if (ndx2 >= 0)
                    res = res.Substring(0, ndx2);
            }
            return res.Trim();
        }
        #endregion
        #region توابع دستگاه
        /// <summary>
        /// Entry point for a sale. The order of checks matters. Address checks come first, then
        /// currency, then amount scaling, then the route choice, and every failure reports a text
        /// and returns before any device is touched.
        /// </summary>
        public void PosSend(double price)
        {
            if (ConType == 1 || ConType == 3)
            {
                if (string.IsNullOrEmpty(IP))
                {
                    ProgRecieved("Pos IP Address is null");
                    return;
                }
            }
            else if (ConType == 2 || ConType == 4)
            {
                if (string.IsNullOrEmpty(Com))
                {
                    ProgRecieved("Pos Port Address is null");
                    return;
                }
                else if (SerialPort.GetPortNames().Length == 0)
                {
                    ProgRecieved("Your Device has no Serial Port");
                    return;
                }
            }
            else
            {
                ProgRecieved("Connection type is null");
                return;
            }

            // Only these two currency labels pass. With "IRR" the amount is multiplied by 10, so
            // 1500 is sent as 15000. With the other accepted label 1500 is sent unchanged.
            if (Utils.DisplayData.Currency != "IRR" && Utils.DisplayData.Currency != "ریال")
            {
                ProgRecieved("Only IRR(Rial) currency can be supported in terminal");
                return;
            }
            else if (Utils.DisplayData.Currency == "IRR")
            {
                price *= 10;
            }
            // Amounts of -1 or less become 10000 for every device except DeviceID 1. For example,
            // -1 with DeviceID 5 is sent as 10000, while with DeviceID 1 it stays negative and
            // PcPos runs ConnectionTest.
            if (price <= -1.0 && DeviceID != 1)
                price = 10000;

            // DeviceID 3 and 4 are forced onto the in-process route. For example, DeviceID 4 with
            // MethodID 2 still calls Device_Method.
            switch (DeviceID == 3 || DeviceID == 4 ? 1 : MethodID)
            {
                case 1:
                    Device_Method(price);
                    break;
                case 2:
                    // The counter advances modulo 10, so names cycle from PosExchange1_0.txt to
                    // PosExchange1_9.txt and then start again.
                    OutputFile = string.Format("PosExchange1_{0}.txt", FileNameCounter1);
                    FileNameCounter1 = (FileNameCounter1 + 1) % 10;
                    Service_Method(price, Path.Combine(AppDirectory, "PosExchange.exe"));
                    break;
                case 3:
                    // Same ten-name rotation as above, with its own counter and a different prefix
                    // for the second helper.
                    OutputFile = string.Format("PosExchange2_{0}.txt", FileNameCounter2);
                    FileNameCounter2 = (FileNameCounter2 + 1) % 10;
                    Service_Method(price, Path.Combine(AppDirectory, "PosExchange2.exe"));
                    break;
                default:
                    ProgRecieved("Not any method for sending to Pos");
                    return;
            }


        }
        /// <summary>
        /// Chooses the library routine by DeviceID. For 3 and 4, ConType chooses between two
        /// routines. Most routines do their work on a new thread and report from there or from a
        /// library event.
        /// </summary>
        private void Device_Method(double a)
        {
            switch (DeviceID)
            {
                case 1:
                    PcPos(a);
                    break;
                case 2:
                    PcPosDevice(a);
                    break;
                case 3:
                    if (ConType == 1 || ConType == 2)
                        SadadPosPc(a);
                    else if (ConType == 3)
                        SadadSocket(a);
                    break;
                case 4:
                    if (ConType == 1 || ConType == 2)
                        Ingenico7(a);
                    else if (ConType == 3 || ConType == 4)
                        Anzac(a);
                    break;
                case 5:
                    Payment(a);
                    break;
                case 6:
                    OtherBank(a);
                    break;
                case 7:
                    BankPosPayment(a);
                    break;
                case 8:
                    VpcPosPayment(a);
                    break;
            }
        }
        /// <summary>
        /// Runs a helper executable with eight space-separated arguments: PSPID, DeviceID,
        /// Terminal, ConType, IP, Com, the amount and OutputFile. It then waits for the helper to
        /// write OutputFile in the application folder.
        /// </summary>
        private void Service_Method(double a, string pathname)
        {
            // An empty value would drop out of the space-separated argument string and shift every
            // later argument, so "0" is put in its place. The change stays on the instance's
            // fields.
            Terminal += (string.IsNullOrEmpty(Terminal) ? "0" : "");
            IP += (string.IsNullOrEmpty(IP) ? "0" : "");
            Com += (string.IsNullOrEmpty(Com) ? "0" : "");
            // Only one watcher is kept at a time. Disposing the previous one stops an earlier
            // run's file from raising OutputChanged.
            if (watcher != null)
                watcher.Dispose();
            // The filter is the bare file name, so only changes to that one file trigger
            // OutputChanged.
            watcher = new FileSystemWatcher
            {
                Path = Path.GetDirectoryName(Application.ExecutablePath),
                Filter = Path.GetFileName(OutputFile),
                EnableRaisingEvents = true
            };
            watcher.Changed += OutputChanged;
            Process p = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = pathname,
                    Arguments = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", PSPID, DeviceID, Terminal,
                    ConType, IP, Com, a.ToString(), OutputFile),
                    UseShellExecute = false,
                    CreateNoWindow = true
                }
            };
            try
            {
                // If the launch fails, for example because the executable is missing, the
                // exception message is reported at once and the timer is never started.
                p.Start();
            }
            catch (Exception e)
            {
                ProgRecieved(e.Message);
                return;
            }
            // The timer starts only after a successful launch. Whichever comes first, the file
            // change or the 60-second tick, produces the result.
            ExeTimer.Start();
        }
        /// <summary>
        /// Runs on a watcher thread. It reads the helper's output, strips NUL characters and
        /// reports the text. If the read fails, the exception message becomes the result instead.
        /// </summary>
        private void OutputChanged(object sender, FileSystemEventArgs e)
        {
            string str = "";
            try
            {
                StreamReader sr = new StreamReader(OutputFile);
                str = sr.ReadToEnd().Replace("\0", "");
                sr.Close();
            }
            catch (Exception ex)
            {
                str = ex.Message;
            }
            finally
            {
                ExeTimer.Stop();
                ProgRecieved(str);
                try
                {
                    // Deletion errors are ignored, because the result has already been reported by
                    // then.
                    File.Delete(OutputFile);
                }
                catch { }
            }
        }

        /// <summary>
        /// Splits "host:port" at the colon. Without a colon it returns a single element. For
        /// example, "host:8888" gives ["host", "8888"] and "host" gives ["host"]. Callers check
        /// Length &gt; 1 before parsing the port with Int32.Parse, which throws on text that is not
        /// numeric.
        /// </summary>
        private string[] SetIpPort(string IP)
        {
            if (IP.Contains(":"))
                return IP.Split(':');
            else
                return new string[] { IP };
        }
        /// <summary>
        /// Points the factory at LAN or serial, initializes it, and sends the request on a new
        /// thread. The answer comes back through PcPosObject_PosResultReceived. PosSend lets
        /// negative amounts through only for DeviceID 1, so this is the route where a negative
        /// amount becomes a connection test.
        /// </summary>
        private void PcPos(double a)
        {
            if (ConType == 1)
            {
                PcPosObject.SetLan(IP);
            }
            else if (ConType == 2)
            {
                PcPosObject.SetCom(Com);
            }

            // Initialization runs on every send, after the connection target has been set.
            PcPosObject.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.fa, 3, SSP1126.PcPos.Infrastructure.AsyncType.Background);
            PcPosObject.TerminalId = Terminal;

            ThreadStart r = new ThreadStart(delegate
            {
                #region آزمایش اتصال
                if (a < 0)
                {
                    PcPosObject.ConnectionTest();
                }
                #endregion
                #region فروش
                else
                {
                    // Only the amount is filled in. The other arguments are passed as empty
                    // strings, -1 and null.
                    PcPosObject.PcStarterPurchase(a.ToString(), "", "", "", "", "", "", -1, null, -1);
                }
                #endregion
            });
            Thread thr = new Thread(r);
            thr.Start();
        }
        private void PcPosObject_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult e)
        {
            
            #region اجرای فرایند
            // Only ResponseDescription is forwarded, and it is then cleaned by ProgRecieved.
            ProgRecieved(e.ResponseDescription);
            #endregion
        }
        /// <summary>
        /// Builds a new PCPos object on every send, using the port from IP or 17000, and registers
        /// this instance as its listener. It then starts an asynchronous payment, whose outcome
        /// arrives through OnTransactionDone or OnFinish.
        /// </summary>
        private void PcPosDevice(double a)
        {
            string[] ips = SetIpPort(IP);

            if (ips.Length > 1)
                PCPosDevice = new PosInterface.PCPos(Int32.Parse(ips[1]));
            else
                PCPosDevice = new PosInterface.PCPos(17000);
            PCPosDevice.ListenPos(this);
            PCPosDevice.TerminalId = Terminal;

            if (ConType == 1)
            {
                // InitLAN receives only the host part. The port was already given to the
                // constructor.
                PCPosDevice.InitLAN(ips[0]);
            }
            else if (ConType == 2)
            {
                // Serial connections for this device use 115200 baud.
                PCPosDevice.InitSerial(Com, 115200);
            }
            PCPosDevice.DoASyncPayment(a.ToString(), "", "", DateTime.Now, this);
        }

        /// <summary>
        /// The message is reported with the prefix "Finish &gt; ", and lower-casing by
        /// CleanPosResult still applies.
        /// </summary>
        public void OnFinish(string message)
        {
            ProgRecieved("Finish > " + message);
        }
        /// <summary>
        /// Points PCPosDevice at the given ip and starts another asynchronous payment with data as
        /// the amount. It then reports the request text.
        /// </summary>
        public void OnPosInquiryRequest(string data, string ip)
        {
            PCPosDevice.InitLAN(ip);
            PCPosDevice.DoASyncPayment(data, "", "", DateTime.Now, this);
            ProgRecieved("Request for : " + ip + " With Data :" + data);
        }
        /// <summary>
        /// Returns a fixed title text with bounds of 3 to 6 characters.
        /// </summary>
        public PosInterface.PosInquiryTitleResponseModel OnTitleRequest()
        {
            return new PosInterface.PosInquiryTitleResponseModel()
            {
                Title = "Please insert Title Here",
                MinimumCharacter = 3,
                MaximumCharacter = 6
            };
        }
        public void OnTransactionDone(PosInterface.TransactionResult result)
        {
            // The result is concatenated into the text, so what appears depends on
            // TransactionResult's ToString.
            ProgRecieved("Transaction :" + result);
        }

        /// <summary>
        /// On a worker thread, opens TCP to the host, using the port from IP or 1024. It writes a
        /// JSON debit request as ASCII and reads until the accumulated bytes parse as a string
        /// dictionary. The responseCode value is translated by GetResponseMessage. Any exception
        /// reports "ERROR in Operation!".
        /// </summary>
        private void SadadSocket(double a)
        {
            ThreadStart r = new ThreadStart(delegate
            {
                TcpClient tClient = null;
                try
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                    byte[] readBytes = new byte[10025];
                    string[] ips = SetIpPort(IP);
                    if (ips.Length > 1)
                        tClient = new TcpClient(ips[0], Int32.Parse(ips[1]));
                    else
                        tClient = new TcpClient(ips[0], 1024);

                    // The TcpClient constructor already connects and throws on failure, which
                    // lands in the catch. This branch shows a message box from the worker thread
                    // and returns without calling ProgRecieved.
                    if (!tClient.Connected)
                    {
                        MessageBox.Show("Connection failed");
                        return;
                    }

                    NetworkStream tStream = tClient.GetStream();

                    // The request is built by string concatenation. With Terminal "T1" and amount
                    // 150000 it begins {"requestType":"Debits","amout":150000,"terminalId":"T1",
                    // and the remaining fields are empty.
                    string request = "{";
                    request += "\"requestType\":\"Debits\",";
                    request += "\"amout\":" + a.ToString() + ",";
                    request += "\"terminalId\":\"" + Terminal + "\",";
                    request += "\"paymentIdentifier\":\"\",";
                    request += "\"merchantData\":\"\",";
                    request += "\"merchantExtraData\":\"\",";
                    request += "\"payload\":\"\",";
                    request += "\"payloadBin\":[]";
                    request += "}";

                    byte[] sendBytes = Encoding.ASCII.GetBytes(request);
                    tStream.Write(sendBytes, 0, sendBytes.Length);
                    // Each Read waits up to 180 seconds. A timeout throws and is reported through
                    // the catch.
                    tStream.ReadTimeout = 180000;
                    int total = 0, n;
                    Dictionary<string, string> response = null;
                    // Parsing is retried after each chunk, because the reply may arrive split
                    // across reads. A partial object throws JsonException and reading continues.
                    // The loop stops once parsing succeeds, the 10025-byte buffer is full, or the
                    // stream ends.
                    while (response == null && total < readBytes.Length && (n = tStream.Read(readBytes, total, readBytes.Length - total)) > 0)
                    {
                        total += n;
                        try
                        {
                            response = JsonConvert.DeserializeObject<Dictionary<string, string>>(Encoding.UTF8.GetString(readBytes, 0, total));
                        }
                        catch (JsonException) { }
                    }
                    var ResponseCode = "";
                    // If the loop ended without a successful parse, response is null here. The
                    // foreach then throws, and the outer catch reports the error.
                    foreach (var p in response)
                        if (p.Key == "responseCode")
                            ResponseCode = p.Value;

                    ProgRecieved(GetResponseMessage(ResponseCode));
                    tClient.Close();
                }
                catch
                {
                    try
                    {
                        ProgRecieved("ERROR in Operation!");
                        if (tClient != null)
                        try
                        {
                            tClient.Close();
                        }
                        catch { }
                    }
                    catch { }
                }
            });
            Thread thr = new Thread(r);
            thr.Start();
        }

        /// <summary>
        /// On a worker thread, ConType 1 uses TCP with the port from IP or 1024. Every other value
        /// uses RS232 on Com at 9600 baud. The library call is synchronous, and its return code or
        /// exception message is reported.
        /// </summary>
        private void SadadPosPc(double a)
        {
            ThreadStart r = new ThreadStart(delegate
            {
                POS_PC_v3.Transaction.Connection conn = new POS_PC_v3.Transaction.Connection();
                // Socket receive timeout of 60000, set before the connection type is chosen.
                conn.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
                if (ConType == 1)
                {
                    conn.CommunicationType = "TCP/IP";
                    string[] ips = SetIpPort(IP);
                    conn.POS_IP = ips[0];
                    conn.POS_PORTtcp = ips.Length > 1 ? Int32.Parse(ips[1]) : 1024;
                }
                else
                {
                    conn.CommunicationType = "RS232";
                    conn.PC_PORT_Name = Com;
                    conn.PC_PORT_BaudRate = 9600;
                }
                conn.TerminalId = Terminal;
                try
                {
                    // Apart from the amount, every argument is a fixed literal. Only ReturnCode is
                    // used, turned into text for GetResponseMessage.
                    POS_PC_v3.Result res = new POS_PC_v3.Transaction(conn).Debits_Goods_And_Service("1", "", "0", a.ToString(), "", "", "");
                    ProgRecieved(GetResponseMessage(res.ReturnCode.ToString()));
                }
                catch (Exception ex)
                {
                    ProgRecieved(ex.Message);
                }
            });
            Thread thr = new Thread(r);
            thr.Start();
        }

        /// <summary>
        /// Turns a numeric code into text. 100 gives "Transaction successful", listed codes give
        /// "Error N", other numbers give "Unknown response code", and text that is not numeric
        /// gives "Invalid response code". For example, "105" gives "Error 105", "150" gives
        /// "Unknown response code" and "" gives "Invalid response code".
        /// </summary>
        private string GetResponseMessage(string code)
        {
            int res;
            if (!int.TryParse(code, out res))
                return "Invalid response code";
            if (res == 100)
                return "Transaction successful";
            // codes and messages are parallel arrays, matched by index. Both must keep the same
            // length and order.
            int[] codes = { 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120,
                121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 161, 162, 163, 164, 165, 166, 167, 168,
                169, 170, 171, 172, 173, 174, 175, 176, 200 };
            string[] messages = { "Error 101", "Error 102", "Error 103", "Error 104", "Error 105", "Error 106", "Error 107",
                "Error 108", "Error 109", "Error 110", "Error 111", "Error 112", "Error 113", "Error 114", "Error 115",
                "Error 116", "Error 117", "Error 118", "Error 119", "Error 120", "Error 121", "Error 122", "Error 123",
                "Error 124", "Error 125", "Error 126", "Error 127", "Error 128", "Error 129", "Error 130", "Error 131",
                "Error 132", "Error 133", "Error 134", "Error 161", "Error 162", "Error 163", "Error 164", "Error 165",
                "Error 166", "Error 167", "Error 168", "Error 169", "Error 170", "Error 171", "Error 172", "Error 173",
                "Error 174", "Error 175", "Error 176", "Error 200" };
            for (int i = 0; i < codes.Length; i++)
                if (codes[i] == res)
                    return messages[i];
            return "Unknown response code";
        }

        /// <summary>
        /// Starts the timeout, then on a worker thread watches AppDirectory for a time-stamped .js
        /// file and writes the request parameters into a file of that name in TempDirectory. The
        /// reply is expected as a change to the AppDirectory file, which JsonOutputFileChange
        /// handles.
        /// </summary>
        private void Anzac(double a)
        {
            ExeTimer.Start();
            ThreadStart r = new ThreadStart(delegate
            {
                // The HHmmssfff stamp gives names such as Anzac093015123.js, unique to the
                // millisecond within one day.
                string fileName = "Anzac" + DateTime.Now.ToString("HHmmssfff") + ".js";

                JsonWatcher = new FileSystemWatcher
                {
                    Path = AppDirectory,
                    Filter = Path.GetFileName(fileName),
                    EnableRaisingEvents = true
                };
                JsonWatcher.Changed += JsonOutputFileChange;

                // Parameters are space-separated tokens with their prefixes joined on. Amount
                // 150000 with IP "host:9000" gives "sale150000 lan porthost WaitPort9000". A bare
                // IP gets WaitPort1024, and the serial form is "sale150000 serial com" followed by
                // Com.
                string param = "sale" + a.ToString();
                // Device_Method calls this only for ConType 3 or 4, so 3 means LAN and 4 means
                // serial.
                if (ConType == 1 || ConType == 3)
                {
                    param += " lan";
                    string[] ips = SetIpPort(IP);
                    if (ips.Length > 1)
                    {
                        param += " port" + ips[0];
                        param += " WaitPort" + ips[1];
                    }
                    else
                    {
                        param += " port" + IP;
                        param += " WaitPort1024";
                    }
                }
                else
                {
                    param += " serial";
                    param += " com" + Com;
                }

                StreamWriter JsonFile = new StreamWriter(TempDirectory + "\\" + fileName);
                JsonFile.Write(param);
                JsonFile.Close();
            });
            Thread thr = new Thread(r);
            thr.Start();
        }
        /// <summary>
        /// Runs on a watcher thread. Stopping the timer first keeps the timeout from firing while
        /// the file is read. The file is deleted afterwards whatever the outcome.
        /// </summary>
        private void JsonOutputFileChange(object sender, FileSystemEventArgs e)
        {
            ExeTimer.Stop();
            string str = "";
            try
            {
                StreamReader sr = new StreamReader(e.FullPath);
                str = sr.ReadToEnd();
                sr.Close();
                // The check ignores case. "failed to connect" anywhere in the file replaces the
                // whole text with a fixed connection message.
                if (str.ToLower().Contains("failed to connect"))
                {
                    ProgRecieved("Error: Check Payment Device Connection");
                }
                else
                {
                    // The text is kept up to the first "errormsg:" in any casing, or in full when
                    // absent. For example, "OK 123 ErrorMsg: none" gives "OK 123 ", which
                    // ProgRecieved turns into "ok 123".
                    int ind = str.ToLower().IndexOf("errormsg:");
                    if (ind < 0)
                        ind = str.Length;
                    ProgRecieved(str.Substring(0, ind));
                }
            }
            catch (Exception ex)
            {
                str = ex.Message;
                ProgRecieved(str);
            }
            finally
            {
                try
                {
                    File.Delete(e.FullPath);
                }
                catch { }
            }
        }
        /// <summary>
        /// نیازمند دستگاه اینجینیکو 7 و نرم افزار متصل به آن می باشد
        /// </summary>
        private void Ingenico7(double a)
        {
            // The timer starts before configuration, so a device that never raises OnStatusChange
            // still produces a timeout. Device_Method calls this only for ConType 1 or 2. ConType
            // 1 uses Ethernet with the port from IP or 1362, and ConType 2 uses serial on Com.
            ExeTimer.Start();
            if (ConType == 1)
            {
                Ingenico7Device.SetInitETHCommunication(Ingenico.IngenicoPos.ConnectionMode.Ethernet);
                string[] ips = SetIpPort(IP);
                if (ips.Length > 1)
                {
                    Ingenico7Device.SetLanIP(ips[0]);
                    Ingenico7Device.SetLanPort(Int32.Parse(ips[1]));
                }
                else
                {
                    Ingenico7Device.SetLanIP(ips[0]);
                    Ingenico7Device.SetLanPort(1362);
                }
            }
            else if (ConType == 2)
            {
                Ingenico7Device.SetInitETHCommunication(Ingenico.IngenicoPos.ConnectionMode.Serial);
                Ingenico7Device.SetComPort(Com);
            }
            Ingenico7Device.Amount = a.ToString();
            Ingenico7Device.TerminalId = Terminal;
            ThreadStart r = new ThreadStart(delegate
            {
                #region آزمایش اتصال
                // PosSend turns -1 or less into 10000 for this device, so this branch is reached
                // only for amounts between -1 and 0.
                if (a < 0)
                {
                    // The test runs synchronously and its bool result is reported here. A sale
                    // instead reports through OnStatusChange.
                    if (Ingenico7Device.doPayment())
                        ProgRecieved("Connection Test was done");
                    else
                        ProgRecieved("Error in Connection");
                }

                #endregion
                #region فروش
                else
                {
                    Ingenico7Device.doPaymentAsync();
                }
                #endregion
            });
            Thread thr = new Thread(r);
            thr.Start();
        }
        /// <summary>
        /// این ایونت نتیجه دستگاه اینجینیکو را ارائه می دهد
        /// </summary>
        private void Ingenico7Device_OnStatusChange(string CmdID)
        {
            // CmdID is not used. The code comes from the transaction object, and when it is not
            // numeric TryParse leaves res at 0, so ResponseText(0) is reported.
            int res;
            int.TryParse(Ingenico7Device.GetTransObject().GetTrxnResp(), out res);
            ProgRecieved(Ingenico7Device.GetTransObject().ResponseText(res));
        }
        /// <summary>
        /// On a worker thread, ConType 1 uses Ethernet with the port from IP or 8888. Every other
        /// value uses Com. The sale runs synchronously, and PcPosStatus or the exception message is
        /// reported.
        /// </summary>
        private void Payment(double a)
        {
            ThreadStart r = new ThreadStart(delegate
            {
                #region فروش
                Sadad.PcPos.Core.PcPosBusiness PcPosRequest;
                if (ConType == 1)
                {
                    string[] ips = SetIpPort(IP);
                    PcPosRequest = new Sadad.PcPos.Core.PcPosBusiness()
                    {
                        Amount = a.ToString(),
                        ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.Ethernet,
                        Ip = ips[0],
                        Port = ips.Length > 1 ? Int32.Parse(ips[1]) : 8888
                    };
                }
                else
                {
                    PcPosRequest = new Sadad.PcPos.Core.PcPosBusiness()
                    {
                        Amount = a.ToString(),
                        ConnectionType = Sadad.PcPos.Core.PcPosConnectionType.COM,
                        ComPortName = Com
                    };
                }
                PcPosRequest.TerminalId = Terminal;
                try
                {
                    Sadad.PcPos.Core.PosResult posResult = PcPosRequest.SyncSaleTransaction();
                    ProgRecieved(posResult.PcPosStatus);
                }
                catch (Exception ex)
                {
                    ProgRecieved(ex.Message);
                }
                #endregion
            });
            Thread thr = new Thread(r);
            thr.Start();
        }
        /// <summary>
        /// نیازمند نرم افزار با قابلیت ارتباط سوکت
        /// </summary>
        private void OtherBank(double a)
        {
            // On a worker thread, ConType 1 uses the port from IP or 7000 with the host. Every
            // other value uses Com. The cast to long drops fractions, so 1500.9 is sent as 1500.
            // No response, an error and success each report their own text.
            ThreadStart r = new ThreadStart(delegate
            {
                #region فروش
                PcPosClassLibrary.PCPOS pos;
                if (ConType == 1)
                {
                    string[] ips = SetIpPort(IP);
                    pos = new PcPosClassLibrary.PCPOS(ips.Length > 1 ? Int32.Parse(ips[1]) : 7000, ips[0]);
                }
                else
                {
                    pos = new PcPosClassLibrary.PCPOS(Com);
                }
                pos.TerminalId = Terminal;
                try
                {
                    PcPosClassLibrary.RecievedData res = pos.SyncSale((long)a);
                    if (res == null)
                    {
                        ProgRecieved("No Response from POS");
                    }
                    else if (res.HasError)
                    {
                        ProgRecieved(res.ErrorMessage);
                    }
                    else
                    {
                        ProgRecieved("Op was ok!");
                    }
                    // Close runs only when SyncSale returned without throwing.
                    pos.Close();
                }
                catch (Exception ex)
                {
                    ProgRecieved(ex.Message);
                }
                #endregion
            });
            Thread thr = new Thread(r);
            thr.Start();
        }
        /// <summary>
        /// Builds a new BankPos for each call and attaches BankPos_OnResult, so the result arrives
        /// through that event. ConType 1 uses the port from IP or 1362, and ConType 2 uses Com.
        /// </summary>
        private void BankPosPayment(double a)
        {
            BankPosLib.BankPos device = new BankPosLib.BankPos();
            if (ConType == 1)
            {
                device.SetInitETHCommunication(BankPosLib.BankPos.ConnectionMode.Ethernet);
                string[] ips = SetIpPort(IP);
                if (ips.Length > 1)
                {
                    device.SetLanIP(ips[0]);
                    device.SetLanPort(Int32.Parse(ips[1]));
                }
                else
                {
                    device.SetLanIP(ips[0]);
                    device.SetLanPort(1362);
                }
            }
            else if (ConType == 2)
            {
                device.SetInitETHCommunication(BankPosLib.BankPos.ConnectionMode.Serial);
                device.SetComPort(Com);
            }
            device.Amount = a.ToString();
            device.TerminalId = Terminal;
            device.OnResult += BankPos_OnResult;
            ThreadStart r = new ThreadStart(delegate
            {
                // A negative amount is replaced by the fixed amount "10000" before the payment
                // runs.
                if (a < 0)
                {
                    device.Amount = "10000";
                    device.doPayment();
                }
                else
                {
                    device.doPayment();
                }
            });
            Thread thr = new Thread(r);
            thr.Start();
        }
        private void BankPos_OnResult(string res)
        {
            ProgRecieved(res);
        }
        /// <summary>
        /// On a worker thread, ConnType 1 uses LAN with the port from IP or 8020. ConnType 0 uses
        /// serial at 115200 baud, with Com parsed as a port number, so Com must be digits such as
        /// "3". Both use a 60-second timeout.
        /// </summary>
        private void VpcPosPayment(double a)
        {
            ThreadStart r = new ThreadStart(delegate
            {
                VPCPOS.clsCommunication Comm;
                if (ConType == 1)
                {
                    string[] ips = SetIpPort(IP);
                    Comm = new VPCPOS.clsCommunication()
                    {
                        ConnType = 1,
                        TimeOut = 60,
                        IPAddress = ips[0],
                        IPPort = ips.Length > 1 ? Int32.Parse(ips[1]) : 8020
                    };
                }
                else
                {
                    Comm = new VPCPOS.clsCommunication()
                    {
                        ConnType = 0,
                        TimeOut = 60,
                        BaundRate = 115200,
                        PortNumber = Int32.Parse(Com)
                    };
                }
                try
                {
                    VPCPOS.clsrequests req = new VPCPOS.clsrequests()
                    {
                        msgTyp = VPCPOS.clsMessage.MsgType.mtONLY_SEND_MONEY,
                        bankId = 1,
                        POSSerialEnable = false,
                        POSSerialData = "",
                        terminalID = Terminal,
                        amount = a.ToString(),
                        printStr = ""
                    };
                    VPCPOS.clsMessage msgTrans = new VPCPOS.clsMessage()
                    {
                        CancelTimeout = 60,
                        crequest = req
                    };
                    // A return of 0 ends the thread without reporting anything from here. Any
                    // other value is mapped to a text, and codes not listed get a fixed prefix
                    // followed by the number.
                    int res = msgTrans.SendMessage(1);
                    if (res == 0)
                    {
                        return;
                    }
                    string result = "";
                    switch (res)
                    {
                        case 1: result = "ارتباط قطع مي باشد"; break;
                        case 2: result = "خطا در پردازش اطلاعات"; break;
                        case 3: result = "عدم موجودي كافي جهت تراكنش"; break;
                        case 4: result = "خطا در شماره پایانه"; break;
                        case 5: result = "عدد مبلغ غير مجاز است"; break;
                        case 6: result = "ارتباط قطع مي باشد"; break;
                        case 7: result = "Time Out!"; break;
                        case 8: result = "خطا در داده دریافتی"; break;
                        case 9: result = "تلاش مجدد جهت پردازش تراكنش با همين اطلاعات"; break;
                        case 10: result = "تراکنش لغو شده است"; break;
                        case 11: result = "تراکنش با مشکل مواجه شده است"; break;
                        case 12: result = "در حال پردازش درخواست قبلی، لطفا صبر نمایید"; break;
                        case 13: result = "عدم پاسخ به موقع کارتخوان-خطای بی نام"; break;
                        case 50: result = "تراکنش ناموفق"; break;
                        case 51: result = "تراکنش موفق"; break;
                        case 55: result = "پیام انصرافی کارت خوان در طول تراکنش اقتصادی"; break;
                        case 57: result = "خطا در دریافت اطلاعات از سیستم بانک"; break;
                        case 98: result = "در حال پردازش"; break;
                        case 99: result = "تراکنش ناموفق به دلیل خطا باز گردانده شده است"; break;
                        default: result = "کد بازگشتی سامانه بانک: " + res.ToString(); break;
                    }
                    // IsRecievingData is set to 1 before the result is reported.
                    if (msgTrans.IsRecievingData != 1)
                        msgTrans.IsRecievingData = 1;
                    ProgRecieved(result);
                }
                catch (Exception ex)
                {
                    ProgRecieved(ex.Message);
                }
            });
            Thread thr = new Thread(r);
            thr.Start();
        }


        #endregion
        #region توابع پایگاه داده
        /// <summary>
        /// Returns every row when status is null. Otherwise it filters on PosStatus, with the bool
        /// formatted as True or False in the SQL text. useDefaultOrder sorts by PosDefault
        /// descending and then by name; otherwise the highest PosID comes first.
        /// </summary>
        public static List<Pos> GetList(bool? status, bool useDefaultOrder)
        {
            List<Pos> List = new List<Pos>();

            Utils.OpenConnection();
            OleDbDataReader Reader = new OleDbCommand(
                "SELECT * FROM Pos " + (!status.HasValue ? "" : String.Format("WHERE PosStatus = {0}", status))
                + (useDefaultOrder ? " ORDER BY PosDefault DESC, PosName ASC" : " ORDER BY PosID DESC"), Db.DbSoft).ExecuteReader();
            while (Reader.Read())
            {
                Pos Item = Read(Reader);
                List.Add(Item);
            }
            Reader.Close();
            // Closes the shared Db.DbSoft connection opened by Utils.OpenConnection. The reader is
            // closed first.
            Db.DbSoft.Close();
            return List;
        }
        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public static Pos Get(int id)
        {
            Pos Item = null;
            Utils.OpenConnection();
            OleDbDataReader Reader = new OleDbCommand(String.Format("SELECT * FROM Pos WHERE PosID = {0}", id), Db.DbSoft).ExecuteReader();
            if (Reader.Read())
            {
                Item = Read(Reader);
            }
            Reader.Close();
            Db.DbSoft.Close();
            return Item;
        }
        /// <summary>
        /// The default row is the one whose PosDefault holds -1. Returns null when there is none.
        /// </summary>
        public static Pos GetDefault()
        {
            Pos Item = null;
            Utils.OpenConnection();
            OleDbDataReader Reader = new OleDbCommand("SELECT * FROM Pos Where PosDefault = -1", Db.DbSoft).ExecuteReader();
            if (Reader.Read())
            {
                Item = Read(Reader);
            }
            Reader.Close();
            Db.DbSoft.Close();
            return Item;
        }
        /// <summary>
        /// Clears every -1 first and then marks the given id, so at most the one matching row ends
        /// up as default. If id matches no row, no row is default afterwards. CurrentPos is not
        /// refreshed here, so CreateCopy keeps using the value it cached earlier.
        /// </summary>
        public static void SetDefault(int id)
        {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd("Update Pos Set PosDefault = 0 WHERE PosDefault = -1");
            DBUtils.ExExecNonQueryCmd(String.Format("Update Pos Set PosDefault = -1 WHERE Posid = {0}", id));
            Db.DbSoft.Close();
        }
        public static void SetStatus(int id, bool status)
        {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd(String.Format("Update Pos Set PosStatus = {0} WHERE Posid = {1}", status, id));
            Db.DbSoft.Close();
        }
        /// <summary>
        /// Uses Value with b false, so PosDefault and PosStatus are written together with the other
        /// columns.
        /// </summary>
        public static int Insert(Pos item)
        {
            return DBUtils.InsertRowIdentity(Value(item, false), "Pos");
        }
        /// <summary>
        /// Uses Value with b true, which leaves out PosDefault and PosStatus. Those two change only
        /// through SetDefault and SetStatus.
        /// </summary>
        public static int Update(Pos item)
        {
            return DBUtils.UpdateRowWithKey(Value(item, true), "Pos");
        }
        public static void Delete(int id)
        {
            Utils.OpenConnection();
            DBUtils.ExExecNonQueryCmd(String.Format("DELETE FROM Pos Where PosID = {0}", id));
            Db.DbSoft.Close();
        }
        /// <summary>
        /// Passes the trimmed name and the id to DBUtils.CheckRowExist. name must not be null.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return DBUtils.CheckRowExist("Pos", "PosName", name.Trim(), "PosID", id);
        }
        /// <summary>
        /// The direct casts require int and bool column values, and a DBNull there throws
        /// InvalidCastException. Text columns go through ToString, so DBNull becomes an empty
        /// string.
        /// </summary>
        private static Pos Read(OleDbDataReader Reader)
        {
            return new Pos
            {
                ID = (int)Reader["PosID"],
                Name = Reader["PosName"].ToString(),
                MethodID = (int)Reader["PosMethodID"],
                Terminal = Reader["PosTer"].ToString(),
                Com = Reader["PosCom"].ToString(),
                IP = Reader["PosIP"].ToString(),
                ConType = (int)Reader["PosConType"],
                DeviceID = (int)Reader["PosDevID"],
                PSPID = (int)Reader["PosPidID"],
                BankID = (int)Reader["PosBankID"],
                Default = (int)Reader["PosDefault"],
                Status = (bool)Reader["PosStatus"]
            };
        }
        /// <summary>
        /// b is true for updates. Name, Com, IP and Terminal are trimmed, so they must not be null.
        /// A Pos built by the parameterless constructor fails here until they are set.
        /// </summary>
        private static List<DBQueryField> Value(Pos a, bool b)
        {
            // PosId is included in both cases. The DBUtils insert and update methods receive it
            // together with the other fields.
            List<DBQueryField> Ret = new List<DBQueryField>
            {
                new DBQueryField("PosId", a.ID, DBDataType.Integer),
                new DBQueryField("PosName", a.Name.Trim(), DBDataType.String),
                new DBQueryField("PosMethodID", a.MethodID, DBDataType.Integer),
                new DBQueryField("PosPidID", a.PSPID, DBDataType.Integer),
                new DBQueryField("PosDevID", a.DeviceID, DBDataType.Integer),
                new DBQueryField("PosConType", a.ConType, DBDataType.Integer),
                new DBQueryField("PosCom", a.Com.Trim(), DBDataType.String),
                new DBQueryField("PosIP", a.IP.Trim(), DBDataType.String),
                new DBQueryField("PosBankID", a.BankID, DBDataType.Integer),
                new DBQueryField("PosTer", a.Terminal.Trim(), DBDataType.String)
            };

            if (!b)
            {
                Ret.Add(new DBQueryField("PosDefault", a.Default, DBDataType.Integer));
                Ret.Add(new DBQueryField("PosStatus", a.Status, DBDataType.Boolean));
            }
            return Ret;
        }


        /// <summary>
        /// Eight id and label pairs for choosing a device, with ids 1 to 8.
        /// </summary>
        public static PosDevice[] PosDeviceList = new PosDevice[] {
            new PosDevice(1, "PcPos NEXGO"),
            new PosDevice(2, "PC POS"),
            new PosDevice(3, "Sadad Pos"),
            new PosDevice(4, "Anzac PosService"),
            new PosDevice(5, "INGENICO 7.0"),
            new PosDevice(6, "Keshavarzi Pos"),
            new PosDevice(7, "Another Bank"),
            new PosDevice(8, "VPCPOS") };
        #endregion
    }
}
