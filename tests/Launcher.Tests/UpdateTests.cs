/*
 * Tests the update path against a ReleasesService process, which serves releases from its own
 * temporary folder. The first test reads the newest release through GitHubAPI.ReleaseData. The
 * second checks that the update dialog shows only for a newer release, and that declining or a
 * failed download changes nothing. The third runs a whole auto-update at start in a copied
 * application folder, since that launcher ends its own process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
    public class UpdateTests
    {
        [Fact]
        public void ReleaseDataReadsTheNewestReleaseOfTheRepository()
        {
            using (ReleasesService service = new ReleasesService())
            {
                service.Add("owner", "repo", "1.2.0.0", "Older");
                byte[] zip = service.Add("owner", "repo", "1.10.0", "Newest\nline", ("News.txt", Encoding.UTF8.GetBytes("news")));
                service.Add("other", "repo", "2.0.0.0", "Other");

                GitHubAPI.ReleaseData release = new GitHubAPI.ReleaseData("https://github.com", "owner", "repo");

                // The three-part "1.10.0" is expected as the four-part Version 1.10.0.0.
                Assert.Equal(new Version(1, 10, 0, 0), release.FileVersion);
                Assert.Equal("Newest\nline", release.WhatsNew);
                // The download address must serve exactly the zip bytes that were added.
                Assert.Equal(zip, new WebClient().DownloadData(release.DownloadUrl));
            }
        }

        [Fact]
        public void CheckForUpdatesShowsANewerReleaseAndNoOrAFailedDownloadChangesNothing()
        {
            string shown = null;
            MainMenu menu = Ui.NewMainMenu("");
            using (ReleasesService service = new ReleasesService())
            {
                service.Add(ReleasesService.Owner, ReleasesService.Repo, "1.0.0.0", "Same version");
                Ui.Click<UpdateCheckerForm>(menu, "CheckForUpdatesB", form => shown = "shown");
                Assert.Null(shown);

                service.Add(ReleasesService.Owner, ReleasesService.Repo, "9.0.0.0", "Better things");
                Ui.Click<UpdateCheckerForm>(menu, "CheckForUpdatesB", form =>
                {
                    shown = form.Controls.OfType<TextBox>().Single().Text;
                    // Answering No declines the update and closes the dialog.
                    form.DialogResult = DialogResult.No;
                });
                Assert.Equal("Better things", shown);

                // Yes, then a download that fails: the launcher stays as it is.
                Ui.Click<UpdateCheckerForm>(menu, "CheckForUpdatesB", form =>
                {
                    // Stops the service before Yes is given, so the download that follows fails.
                    service.Dispose();
                    form.DialogResult = DialogResult.Yes;
                });
                // Waits for the downloader form to go away after the failure.
                Assert.True(Ui.Until(() => Ui.Run(() => !Application.OpenForms.OfType<UpdateDownloaderForm>().Any())));
            }

            // With the service stopped, no dialog shows, so shown keeps "Better things".
            Ui.Click<UpdateCheckerForm>(menu, "CheckForUpdatesB", form => shown = "shown while stopped");
            Assert.Equal("Better things", shown);
            // These relative paths resolve against the test process's working folder.
            Assert.False(File.Exists("LauncherOld.exe") || File.Exists("UjAPI_Update.zip"));
            Ui.Run(() => Assert.True(menu.Visible));
        }

        [Fact]
        public void AutoUpdaterAtStartDownloadsRestartsThroughTheOldCopyAndUnpacks()
        {
            // The launcher ends its process when it restarts, so it runs in one of its own, in a folder of its own.
            string app = Path.Combine(Path.GetTempPath(), "launcher-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(app);
            // The exe, dll and .config files are copied, so the copy reads the same service
            // address.
            foreach (string file in Directory.GetFiles(Ui.Folder).Where(f => f.EndsWith(".exe") || f.EndsWith(".dll") || f.EndsWith(".config")))
            {
                File.Copy(file, Path.Combine(app, Path.GetFileName(file)));
            }
            // The ini turns on the update check at start.
            File.WriteAllText(Path.Combine(app, "Launcher.ini"), "[LAUNCHER]\nCheckForUpdates=true\n");

            using (ReleasesService service = new ReleasesService())
            {
                // The new release's Launcher.exe is the stand-in, which logs that it was started.
                service.Add(ReleasesService.Owner, ReleasesService.Repo, "9.0.0.0", "Better things",
                    ("Launcher.exe", File.ReadAllBytes(Path.Combine(Ui.Folder, "GameStandIn.exe"))), ("News.txt", Encoding.UTF8.GetBytes("news")));
                Process launcher = Process.Start(new ProcessStartInfo(Path.Combine(app, "Launcher.Tests.exe"), "Yes")
                {
                    UseShellExecute = false,
                    WorkingDirectory = app,
                    RedirectStandardOutput = true,
                });

                // The process's first output line carries the release notes.
                Assert.Equal("Notes: Better things", launcher.StandardOutput.ReadLine());
                Assert.True(launcher.WaitForExit(60000));
                // The new Launcher.exe logs one line, holding its name and the app folder and no
                // arguments.
                Assert.Equal(new[] { new[] { "Launcher.exe", app } }, StandIn.Lines(app, 1));
                Assert.Equal("news", File.ReadAllText(Path.Combine(app, "News.txt")));
                // The old launcher is kept as LauncherOld.exe, while the downloaded zip must be
                // gone after unpacking.
                Assert.True(File.Exists(Path.Combine(app, "LauncherOld.exe")));
                Assert.False(File.Exists(Path.Combine(app, "UjAPI_Update.zip")));
            }
        }
    }
}
