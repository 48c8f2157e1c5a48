using System;
using System.Linq;
using System.Windows.Forms;

namespace Launcher.Tests
{
    /// <summary>
    /// Runs the launcher through Program.Main in a process of its own, as "Launcher.Tests.exe Yes" or
    /// "... No" and the launcher's options: answers its update question so, and writes the notes it
    /// showed, and its main window's state two seconds after the start, to standard output. After
    /// that it clicks the tray menu's items that standard input names, one a line.
    /// </summary>
    internal static class Driver
    {
        [STAThread]
        private static void Main(string[] args)
        {
            DialogResult answer = (DialogResult)Enum.Parse(typeof(DialogResult), args[0]);
            Ui.WhenIdle(() =>
            {
                Ui.WhenShown<UpdateCheckerForm>(form =>
                {
                    Console.WriteLine("Notes: " + form.Controls.OfType<TextBox>().Single().Text);
                    Console.Out.Flush();
                    form.DialogResult = answer;
                });
                Timer report = new Timer { Interval = 2000 };
                report.Tick += (o, a) =>
                {
                    report.Stop();
                    Console.WriteLine("State: " + MainMenu.Instance.WindowState);
                    Console.Out.Flush();
                    System.Threading.SynchronizationContext ui = System.Threading.SynchronizationContext.Current;
                    new System.Threading.Thread(() =>
                    {
                        for (string item; (item = Console.ReadLine()) != null;)
                        {
                            ui.Post(state => Ui.TrayItem(MainMenu.Instance, item).PerformClick(), null);
                        }
                    }) { IsBackground = true }.Start();
                };
                report.Start();
            });
            typeof(MainMenu).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
