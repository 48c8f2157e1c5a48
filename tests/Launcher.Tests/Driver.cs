using System;
using System.Linq;
using System.Windows.Forms;

namespace Launcher.Tests
{
    /// <summary>
    /// Runs the launcher through Program.Main in a process of its own, as "Launcher.Tests.exe Yes" or
    /// "... No": answers its update question so, and writes the notes it showed to standard output.
    /// </summary>
    internal static class Driver
    {
        [STAThread]
        private static void Main(string[] args)
        {
            DialogResult answer = (DialogResult)Enum.Parse(typeof(DialogResult), args[0]);
            EventHandler onIdle = null;
            onIdle = (sender, e) =>
            {
                Application.Idle -= onIdle;
                Ui.WhenShown<UpdateCheckerForm>(form =>
                {
                    Console.WriteLine("Notes: " + form.Controls.OfType<TextBox>().Single().Text);
                    Console.Out.Flush();
                    form.DialogResult = answer;
                });
            };
            Application.Idle += onIdle;
            typeof(MainMenu).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
