using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Launcher.Tests
{
    /// <summary>
    /// The launcher's UI thread, started through Program.Main as the program starts it, and the means
    /// to reach into its forms. The tests share its folder and ini file, so they run one at a time.
    /// </summary>
    internal static class Ui
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string IniPath = Path.Combine(Folder, "Launcher.ini");
        private static readonly Lazy<MainMenu> First = new Lazy<MainMenu>(StartProgram);

        /// <summary> The window that Program.Main opened. </summary>
        public static MainMenu FirstWindow => First.Value;

        private static MainMenu StartProgram()
        {
            File.Delete(IniPath);
            MainMenu menu = null;
            // Nothing of Windows Forms is touched from another thread until the program's window is up.
            using (ManualResetEventSlim shown = new ManualResetEventSlim())
            {
                Thread thread = new Thread(() =>
                {
                    WhenIdle(() =>
                    {
                        menu = MainMenu.Instance;
                        shown.Set();
                    });
                    typeof(MainMenu).Assembly.EntryPoint.Invoke(null, null);
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                shown.Wait(TimeSpan.FromSeconds(60));
            }
            return menu;
        }

        /// <summary> Runs the action once, when the calling thread's message loop first goes idle. </summary>
        public static void WhenIdle(Action action)
        {
            EventHandler onIdle = null;
            onIdle = (sender, e) =>
            {
                Application.Idle -= onIdle;
                action();
            };
            Application.Idle += onIdle;
        }

        public static T Run<T>(Func<T> func) => (T)First.Value.Invoke(func);

        public static void Run(Action action) => First.Value.Invoke(action);

        /// <summary> A new main window, shown, started with the given ini file, or with the one there is. </summary>
        public static MainMenu NewMainMenu(string ini = null)
        {
            _ = First.Value;
            if (ini != null)
            {
                File.WriteAllText(IniPath, ini);
            }
            return Run(() =>
            {
                MainMenu menu = new MainMenu();
                menu.Show();
                return menu;
            });
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary> Clicks a button of the window and runs onShown on the form of type T that it shows. </summary>
        public static void Click<T>(MainMenu menu, string button, Action<T> onShown) where T : Form
        {
            Run(() =>
            {
                using (WhenShown(onShown))
                {
                    Get<Button>(menu, button).PerformClick();
                }
            });
        }

        public static ToolStripItem TrayItem(MainMenu menu, string text)
        {
            return Get<NotifyIcon>(menu, "trayIcon").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(item => item.Text == text);
        }

        /// <summary>
        /// Runs the action once on the first visible form of type T, from a timer of the calling UI
        /// thread (a modal dialog's loop runs it too); disposing the timer stops it.
        /// </summary>
        public static IDisposable WhenShown<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    action(form);
                }
            };
            timer.Start();
            return timer;
        }

        public static bool Until(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Thread.Sleep(100);
            }
            return true;
        }
    }
}
