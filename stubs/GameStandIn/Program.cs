// Stand-in for the game's and the world editor's executables, which are not rebuilt here. It appends
// one line to StandIn.log beside it: its own file name, its working folder and its arguments, apart
// by tabs, and exits. The build puts it in its output twice, as GameStandIn.exe and EditorStandIn.exe.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

static class Program
{
    static void Main(string[] args)
    {
        string exe = Assembly.GetExecutingAssembly().Location;
        string line = string.Join("\t", new[] { Path.GetFileName(exe), Environment.CurrentDirectory }.Concat(args));
        string log = Path.Combine(Path.GetDirectoryName(exe), "StandIn.log");
        // Another stand-in started at the same time may be writing: try again until the log is free.
        // Mono doesn't keep a file's sharing between processes, so a lock file made anew guards the log.
        for (int tries = 0; ; tries++)
        {
            try
            {
                using (new FileStream(log + ".lock", FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
                {
                    File.AppendAllText(log, line + Environment.NewLine);
                }
                return;
            }
            catch (IOException) when (tries < 50)
            {
                Thread.Sleep(100);
            }
        }
    }
}
