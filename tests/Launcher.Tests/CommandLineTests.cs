using System.IO;
using System.Linq;
using Xunit;

namespace Launcher.Tests
{
    public class CommandLineTests
    {
        /// <summary> What MainMenu_Load does with the launcher's command line. </summary>
        private static void StartWith(MainMenu menu, params string[] args)
        {
            // The executable's name comes first, as Environment.GetCommandLineArgs gives it.
            Ui.Run(() => Ui.Call(menu, "ProcessStartUp", (object)new[] { "Launcher.exe" }.Concat(args).ToArray()));
        }

        [Fact]
        public void CommandLineLaunchesTheGameWithItsOptionsForThatLaunchOnly()
        {
            string folder = StandIn.NewFolder();
            string other = StandIn.NewFolder();
            MainMenu menu = Ui.NewMainMenu($"[WARCRAFT]\nInstallPath={folder}/GameStandIn.exe\n");

            StartWith(menu, "-window", "-loadfile", "Maps/{x}.w3x");
            StartWith(menu, "-gamepath", other + "/GameStandIn.exe", "-launch");

            Assert.Equal(new[] { new[] { "GameStandIn.exe", folder, "-window", "-loadfile", "Maps/{x}.w3x" } }, StandIn.Lines(folder, 1));
            Assert.Equal(new[] { new[] { "GameStandIn.exe", other } }, StandIn.Lines(other, 1));
            Settings settings = Ui.Get<Settings>(menu, "m_Settings");
            Assert.Equal($"{folder}/GameStandIn.exe", settings.WC3Settings["InstallPath"]);
            // The options changed only a copy: the stored InstallPath and LaunchArgs are
            // untouched, and LaunchArgs is empty because no AddCommandLine is saved.
            Assert.Equal("", settings.WC3Settings["LaunchArgs"]);
        }

        [Fact]
        public void LaunchEditorStartsTheSavedEditorAndOpensTheMapInIt()
        {
            string game = StandIn.NewFolder();
            string editor = StandIn.NewFolder();
            MainMenu menu = Ui.NewMainMenu($"[WARCRAFT]\nInstallPath={game}/GameStandIn.exe\n[WORLD_EDITOR]\nInstallPath={editor}/EditorStandIn.exe\n");

            StartWith(menu, "-launch", "Editor", "-loadfile", "Maps/x-assault.w3x");
            StartWith(menu, "-launch", "Editor");

            // The two editor runs may log in either order, so the lines are sorted by field count.
            Assert.Equal(new[] { new[] { "EditorStandIn.exe", editor }, new[] { "EditorStandIn.exe", editor, "-loadfile", "Maps/x-assault.w3x" } },
                StandIn.Lines(editor, 2).OrderBy(line => line.Length));
            Assert.False(File.Exists(Path.Combine(game, "StandIn.log")));
        }
    }
}
