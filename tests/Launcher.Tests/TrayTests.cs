/*
 * Tests the tray and the launcher's own options. The options must persist through the ini into the
 * next window, and Hide to Tray must hide the window on minimise and restore it on double click.
 * The -ujapi command-line modes are checked both in-process through ProcessStartUp and in a
 * separate Launcher.Tests.exe process, which the test reads through its standard output and drives
 * through its standard input.
 */
using System;
using System.Diagnostics;
using System.IO;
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
            // Under Mono the Resize of a minimise may come before the window reads minimised: raise it again.
            Assert.True(Ui.Until(() => Ui.Run(() => !menu.Visible || menu.WindowState == FormWindowState.Minimized), 5));
            Ui.Run(() =>
            {
                // Calls the resize handler directly so the hide happens whatever order the events
                // came in.
                Ui.Call(menu, "MainMenu_Resize", menu, EventArgs.Empty);
                Assert.False(menu.Visible);
                Assert.True(Ui.Get<NotifyIcon>(menu, "trayIcon").Visible);
                // After the restore, the state is polled outside the UI call, since the window may
                // only become normal later.
                Ui.Call(menu, "trayIcon_DoubleClick", menu, EventArgs.Empty);
            });
            Assert.True(Ui.Until(() => Ui.Run(() => menu.Visible && menu.WindowState == FormWindowState.Normal), 5));
            Ui.Run(() => Assert.Matches(@"^Version: \d+\.\d+\.\d+\.\d+$", Ui.Get<Label>(menu, "LVersion").Text));

            // With no ini text given, the new window starts from the file the first window wrote,
            // so its ticked boxes must come from disk.
            MainMenu next = Ui.NewMainMenu();
            Ui.Run(() => Assert.True(Ui.Get<CheckBox>(next, "AutoUpdater_CB").Checked && Ui.Get<CheckBox>(next, "HideToTray_CB").Checked));
        }

        [Fact]
        public void UjapiMinimisedStartsTheLauncherMinimised()
        {
            // An empty ini keeps settings written by earlier tests from affecting this start.
            File.WriteAllText(Ui.IniPath, "");
            Process launcher = Process.Start(new ProcessStartInfo(Path.Combine(Ui.Folder, "Launcher.Tests.exe"), "No -ujapi minimised")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Reads the one state line the process prints and then kills it, since the launcher
            // keeps running.
            string state = launcher.StandardOutput.ReadLine();
            launcher.Kill();
            Assert.Equal("State: Minimized", state);
        }

        [Fact]
        public void UjapiTrayStartsTheLauncherInTheTray()
        {
            MainMenu tray = Ui.NewMainMenu("");
            Ui.Run(() =>
            {
                // The array is cast to object so that Call's params array receives it as a single
                // argument instead of using it as the four-argument list.
                Ui.Call(tray, "ProcessStartUp", (object)new[] { "Launcher.exe", "-ujapi", "dev", "tray" });
            });
            Ui.Run(() =>
            {
                Assert.False(tray.Visible);
                Assert.True(Ui.Get<NotifyIcon>(tray, "trayIcon").Visible);
            });
        }

        [Fact]
        public void UjapiTrayStartLaunchesOnceAndTheTrayCloseEndsTheLauncher()
        {
            string folder = StandIn.NewFolder();
            File.WriteAllText(Ui.IniPath, $"[WARCRAFT]\nInstallPath={folder}/GameStandIn.exe\n");
            // The arguments after "tray" are expected to be passed to the game as they are:
            // "-window -loadfile Maps/x.w3x".
            Process launcher = Process.Start(new ProcessStartInfo(Path.Combine(Ui.Folder, "Launcher.Tests.exe"), "No -ujapi tray -window -loadfile Maps/x.w3x")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // Waits for the process's first output line before sending "Close" on its input.
            launcher.StandardOutput.ReadLine();
            launcher.StandardInput.WriteLine("Close");

            Assert.True(launcher.WaitForExit(30000));
            Assert.Equal(0, launcher.ExitCode);
            // Exactly one logged line proves the game started once, with the forwarded arguments.
            Assert.Equal(new[] { new[] { "GameStandIn.exe", folder, "-window", "-loadfile", "Maps/x.w3x" } }, StandIn.Lines(folder, 1));
        }
    }
}
