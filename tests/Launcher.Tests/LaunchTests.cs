/*
 * Starts the game and the editor from both the main window's buttons and its tray menu items. The
 * ini points at GameStandIn.exe or EditorStandIn.exe in a fresh folder, and the test then reads
 * back the lines logged per start: file name, working folder and arguments.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void LaunchWarcraftFromTheButtonAndTheTrayStartsTheGameWithItsSettings()
        {
            string folder = StandIn.NewFolder();
            MainMenu menu = Ui.NewMainMenu($"[WARCRAFT]\nInstallPath={folder}/GameStandIn.exe\nAddCommandLine=true\nCommandLineArgs=-opengl\nIsWindow=true\n");

            Ui.Run(() => Ui.Get<Button>(menu, "BTWarcraftLaunch").PerformClick());
            // Waits until the first start is logged before the second click, so each launch shows
            // as its own line.
            StandIn.Lines(folder, 1);
            Ui.Run(() => Ui.TrayItem(menu, "Launch Warcraft").PerformClick());

            string[][] lines = StandIn.Lines(folder, 2);
            Assert.Equal(2, lines.Length);
            // IsWindow=true adds "-window" ahead of CommandLineArgs, and the working folder is the
            // exe's own folder.
            Assert.All(lines, line => Assert.Equal(new[] { "GameStandIn.exe", folder, "-window", "-opengl" }, line));
            // Both game processes are expected in the window's WC3List.
            Assert.True(Ui.Until(() => menu.WC3List.Count == 2));
        }

        [Fact]
        public void LaunchWorldEditorFromTheButtonAndTheTrayStartsTheEditorWithItsSettings()
        {
            string folder = StandIn.NewFolder();
            MainMenu menu = Ui.NewMainMenu($"[WORLD_EDITOR]\nInstallPath={folder}/EditorStandIn.exe\nAddCommandLine=true\nCommandLineArgs=-loadfile Maps/y.w3x\n");

            Ui.Run(() => Ui.Get<Button>(menu, "BTWELaunch").PerformClick());
            StandIn.Lines(folder, 1);
            Ui.Run(() => Ui.TrayItem(menu, "Launch World Editor").PerformClick());

            string[][] lines = StandIn.Lines(folder, 2);
            Assert.Equal(2, lines.Length);
            Assert.All(lines, line => Assert.Equal(new[] { "EditorStandIn.exe", folder, "-loadfile", "Maps/y.w3x" }, line));
        }
    }
}
