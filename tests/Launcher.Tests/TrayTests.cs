using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
    public class TrayTests
    {
        [Fact]
        public void LauncherOptionsAreSavedAndHideToTrayMinimisesToTheTray()
        {
            MainMenu menu = Ui.NewMainMenu("");
            Ui.Run(() =>
            {
                Ui.Get<CheckBox>(menu, "AutoUpdater_CB").Checked = true;
                Ui.Get<CheckBox>(menu, "HideToTray_CB").Checked = true;
                menu.WindowState = FormWindowState.Minimized;
            });
            Thread.Sleep(1000);
            Ui.Run(() =>
            {
                Assert.False(menu.Visible);
                Assert.True(Ui.Get<NotifyIcon>(menu, "trayIcon").Visible);
                Ui.Call(menu, "trayIcon_DoubleClick", menu, EventArgs.Empty);
                Assert.True(menu.Visible);
                Assert.Equal(FormWindowState.Normal, menu.WindowState);
            });

            MainMenu next = Ui.NewMainMenu();
            Ui.Run(() => Assert.True(Ui.Get<CheckBox>(next, "AutoUpdater_CB").Checked && Ui.Get<CheckBox>(next, "HideToTray_CB").Checked));
        }

        [Fact]
        public void UjapiTrayStartsTheLauncherInTheTray()
        {
            MainMenu tray = Ui.NewMainMenu("");
            Ui.Run(() =>
            {
                Ui.Call(tray, "ProcessStartUp", (object)new[] { "Launcher.exe", "-ujapi", "tray" });
                Assert.False(tray.Visible);
                Assert.True(Ui.Get<NotifyIcon>(tray, "trayIcon").Visible);
            });
        }
    }
}
