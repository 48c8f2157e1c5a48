using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Window of the debug log.
    /// </summary>
    public class DebugLog : Form
    {
        public DebugLog()
        {
            Text = "Debug Log";
        }
    }
}
