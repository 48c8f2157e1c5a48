using System;
using System.IO;
using System.Linq;

namespace Launcher.Tests
{
    /// <summary>
    /// A folder of its own with the game's and the editor's stand-in, and what they logged.
    /// </summary>
    internal static class StandIn
    {
        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "launcher-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(Ui.Folder, "GameStandIn.exe"), Path.Combine(folder, "GameStandIn.exe"));
            File.Copy(Path.Combine(Ui.Folder, "GameStandIn.exe"), Path.Combine(folder, "EditorStandIn.exe"));
            return folder;
        }

        /// <summary> The lines logged in the folder, split into file name, working folder and arguments, once there are count of them. </summary>
        public static string[][] Lines(string folder, int count)
        {
            string log = Path.Combine(folder, "StandIn.log");
            Ui.Until(() => File.Exists(log) && File.ReadAllLines(log).Length >= count);
            return File.Exists(log) ? File.ReadAllLines(log).Select(line => line.Split('\t')).ToArray() : new string[0][];
        }
    }
}
