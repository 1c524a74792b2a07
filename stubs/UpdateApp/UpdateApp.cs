// Stand-in for GalsaVia.UpdateApp.exe, the maker's updater that Utils.RestartApp starts (without arguments) just
// before the program exits: it updates nothing; it waits for the program that started it to end and starts
// GalsaVia.exe beside itself again (under Mono, with the Mono runtime that runs this program).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

static class UpdateApp
{
    static int Main(string[] args)
    {
        string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GalsaVia.exe");
        int parent = ParentId();
        if (parent > 1)
        {
            while (Running(parent))
                Thread.Sleep(200);
        }
        else
            Thread.Sleep(3000);
        var start = new ProcessStartInfo(program) { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory };
        if (Type.GetType("Mono.Runtime") != null)
        {
            start.FileName = Process.GetCurrentProcess().MainModule.FileName;
            start.Arguments = "\"" + program + "\"";
        }
        Process.Start(start);
        return 0;
    }

    // Running and not yet ended (a process that has ended but is not yet reaped is a zombie, state Z).
    static bool Running(int id)
    {
        try
        {
            string stat = File.ReadAllText("/proc/" + id + "/stat");
            return stat.Substring(stat.LastIndexOf(')') + 2)[0] != 'Z';
        }
        catch (Exception)
        {
            return false;
        }
    }

    // The process that started this one (Linux: /proc/self/stat; elsewhere unknown).
    static int ParentId()
    {
        try
        {
            string stat = File.ReadAllText("/proc/self/stat");
            string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
            return int.Parse(fields[1]);
        }
        catch (Exception)
        {
            return 0;
        }
    }
}
