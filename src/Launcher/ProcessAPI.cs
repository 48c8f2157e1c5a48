using System;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Process helpers of the launcher.
    /// </summary>
    public static class ProcessAPI
    {
        public static bool IsAdministrator()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Starts an executable in its own folder. A path that can't be started shows a message and gives null.
        /// </summary>
        public static Process Start(string path, string arguments)
        {
            try
            {
                string fileName = Path.GetFullPath(path);
                return Process.Start(new ProcessStartInfo(fileName, arguments)
                {
                    UseShellExecute = false,
                    WorkingDirectory = Path.GetDirectoryName(fileName),
                });
            }
            catch (Exception e)
            {
                MessageBox.Show($"Could not start \"{path}\":\n{e.Message}");
                return null;
            }
        }
    }
}
