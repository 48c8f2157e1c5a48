/*
 * Fills in the Warcraft and World Editor settings dialogs through their private fields and closes
 * them. Each test then checks three places: the ini on disk, the Settings object that the main
 * window keeps in m_Settings, and the same dialog opened again. Ui.Click runs each lambda from a
 * timer once the modal dialog is visible, and closing the dialog returns control to the button's
 * PerformClick.
 */
using SoftCircuits.IniFileParser;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void WarcraftSettingsAreSavedShownAgainAndReflectedAtOnce()
        {
            MainMenu menu = Ui.NewMainMenu("");
            Ui.Click<WarcraftSettings>(menu, "BTWarcraftSettings", dialog =>
            {
                Ui.Get<TextBox>(dialog, "TBInstallPath").Text = "/games/Game.exe";
                Ui.Get<CheckBox>(dialog, "CBWindowed").Checked = true;
                Ui.Get<CheckBox>(dialog, "CBCmdLineArgs").Checked = true;
                Ui.Get<TextBox>(dialog, "TBCmdLineArgs").Text = "-opengl";
                Ui.Get<CheckBox>(dialog, "CB_LUA_DevMode").Checked = true;
                Ui.Get<CheckBox>(dialog, "CB_JASS_LogActions").Checked = true;
                dialog.Close();
            });

            // A fresh IniFile reads the file, so the test proves that closing the dialog already
            // wrote it to disk.
            IniFile ini = new IniFile();
            ini.Load(Ui.IniPath);
            Assert.Equal("/games/Game.exe", ini.GetSetting("WARCRAFT", "InstallPath"));
            Assert.Equal("-opengl", ini.GetSetting("WARCRAFT", "CommandLineArgs"));
            Assert.True(ini.GetSetting("WARCRAFT", "AddCommandLine", false) && ini.GetSetting("WARCRAFT", "IsWindow", false));
            Assert.True(ini.GetSetting("LUA_SETTINGS", "IsDevMode", false) && ini.GetSetting("JASS_SETTINGS", "IsLogActions", false));
            // The AngelScript option was never touched, yet the test expects it written as
            // "false".
            Assert.Equal("false", ini.GetSetting("ANGEL_SCRIPT_SETTINGS", "IsNoWarnings"));

            Settings settings = Ui.Get<Settings>(menu, "m_Settings");
            // LaunchArgs is the argument text followed by a space, so "-opengl" becomes "-opengl
            // ".
            Assert.Equal("-opengl ", settings.WC3Settings["LaunchArgs"]);
            // The settings hold boxed values, so each one is compared against the object true.
            Assert.Equal(true, settings.WC3Settings["IsWindow"]);
            Assert.Equal(true, settings.LuaSettings["IsDevMode"]);
            Assert.Equal(true, settings.JassSettings["IsLogActions"]);

            string shown = null;
            Ui.Click<WarcraftSettings>(menu, "BTWarcraftSettings", dialog =>
            {
                // Five values are joined into one string so that a single assertion reports all of
                // them; CB_LUA_Console was never ticked and must show False.
                shown = $"{Ui.Get<TextBox>(dialog, "TBInstallPath").Text} {Ui.Get<TextBox>(dialog, "TBCmdLineArgs").Text} " +
                    $"{Ui.Get<CheckBox>(dialog, "CBWindowed").Checked} {Ui.Get<CheckBox>(dialog, "CB_LUA_DevMode").Checked} {Ui.Get<CheckBox>(dialog, "CB_LUA_Console").Checked}";
                dialog.Close();
            });
            Assert.Equal("/games/Game.exe -opengl True True False", shown);
        }

        [Fact]
        public void WorldEditorSettingsAreSavedShownAgainAndArgumentsCountOnlyWhileTicked()
        {
            MainMenu menu = Ui.NewMainMenu("");
            Ui.Click<WorldEditorSettings>(menu, "BTWESettings", dialog =>
            {
                Ui.Get<TextBox>(dialog, "TBInstallPath").Text = "/games/Editor.exe";
                Ui.Get<TextBox>(dialog, "TBCmdLineArgs").Text = "-verbose";
                Ui.Get<CheckBox>(dialog, "CB_DarkMode").Checked = true;
                // CBCmdLineArgs is left unticked, so AddCommandLine should be saved as false.
                Ui.Get<CheckBox>(dialog, "CB_LoadLibrary").Checked = false;
                dialog.Close();
            });

            IniFile ini = new IniFile();
            ini.Load(Ui.IniPath);
            Assert.Equal("/games/Editor.exe", ini.GetSetting("WORLD_EDITOR", "InstallPath"));
            Assert.Equal("-verbose", ini.GetSetting("WORLD_EDITOR", "CommandLineArgs"));
            Assert.True(ini.GetSetting("WORLD_EDITOR", "IsDarkMode", false));
            // One assertion covers both: the unticked CB_LoadLibrary and the untouched
            // CBCmdLineArgs must both be saved as false.
            Assert.False(ini.GetSetting("WORLD_EDITOR", "IsLoadLibrary", true) || ini.GetSetting("WORLD_EDITOR", "AddCommandLine", true));

            Settings settings = Ui.Get<Settings>(menu, "m_Settings");
            Assert.Equal("/games/Editor.exe", settings.WESettings["InstallPath"]);
            // CommandLineArgs is saved as "-verbose", but LaunchArgs stays empty because its check
            // box is unticked.
            Assert.Equal("", settings.WESettings["LaunchArgs"]);
            Assert.Equal(true, settings.WESettings["IsDarkMode"]);

            string shown = null;
            Ui.Click<WorldEditorSettings>(menu, "BTWESettings", dialog =>
            {
                shown = $"{Ui.Get<TextBox>(dialog, "TBInstallPath").Text} {Ui.Get<TextBox>(dialog, "TBCmdLineArgs").Text} " +
                    $"{Ui.Get<CheckBox>(dialog, "CB_DarkMode").Checked} {Ui.Get<CheckBox>(dialog, "CB_LoadLibrary").Checked} {Ui.Get<CheckBox>(dialog, "CBCmdLineArgs").Checked}";
                dialog.Close();
            });
            // The argument text is kept and shown again even though its check box stays unticked.
            Assert.Equal("/games/Editor.exe -verbose True False False", shown);
        }
    }
}
