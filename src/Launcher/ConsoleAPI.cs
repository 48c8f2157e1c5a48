using System.Runtime.InteropServices;

namespace Launcher
{
    /// <summary>
    /// Console window of the debug mode.
    /// </summary>
    public static class ConsoleAPI
    {
        [DllImport("kernel32.dll")]
        private static extern bool AllocConsole();

        /// <summary> Opens a console window for this process. </summary>
        public static void Init()
        {
            AllocConsole();
        }
    }
}
