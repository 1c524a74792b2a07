// Stand-in for PosExchange.exe and PosExchange2.exe, the card reader vendors' bridge programs that
// Pos starts for its "device and software" and "service and software" methods, with the arguments
//   PSPID DeviceID Terminal ConType IP Com Amount OutputFile
// It sends the sale to the terminal (ConType 1 or 3: at IP "host:port"; otherwise at the COM port),
// as TerminalLink.cs does, and writes the terminal's answer (or the error) to OutputFile beside
// itself, where Pos watches for it.
using System;
using System.IO;
using PcPosStandIn;

static class PosExchange
{
    static int Main(string[] args)
    {
        if (args.Length < 8)
        {
            Console.Error.WriteLine("usage: PosExchange PSPID DeviceID Terminal ConType IP Com Amount OutputFile");
            return 2;
        }
        string terminal = args[2] == "0" ? "" : args[2];
        int conType;
        int.TryParse(args[3], out conType);
        string request = TerminalLink.SaleRequest(args[6], terminal);
        string text;
        try
        {
            var answer = conType == 1 || conType == 3
                ? TerminalLink.Lan(args[4], 1024, request)
                : TerminalLink.Serial(args[5], 115200, request);
            text = answer.Text();
        }
        catch (Exception ex)
        {
            text = "ErrorMsg: " + ex.Message;
        }
        string output = Path.IsPathRooted(args[7]) ? args[7] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, args[7]);
        File.WriteAllText(output, text);
        return 0;
    }
}
