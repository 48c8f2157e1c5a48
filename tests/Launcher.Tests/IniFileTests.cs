/*
 * Checks how the IniFile parser reads and writes the launcher's settings. The tests cover a
 * default for an absent section or key, bools read and written as words, name matching that
 * follows the comparer, and a save and load round trip. Each test builds its own IniFile, and the
 * tests that touch disk use a fresh file from Path.GetTempFileName.
 */
using SoftCircuits.IniFileParser;
using System;
using System.IO;
using Xunit;

namespace Launcher.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void MissingSectionsAndSettingsGiveTheDefault()
        {
            IniFile ini = new IniFile();
            ini.SetSetting("WARCRAFT", "InstallPath", "/games/Game.exe");

            Assert.Equal("none", ini.GetSetting("WORLD_EDITOR", "InstallPath", "none"));
            Assert.Equal("none", ini.GetSetting("WARCRAFT", "CommandLineArgs", "none"));
            // The key is absent, so the given default of true comes back.
            Assert.True(ini.GetSetting("WARCRAFT", "IsLoadLibrary", true));
            // The key exists but holds a path rather than a bool word, and the test expects the
            // default of false.
            Assert.False(ini.GetSetting("WARCRAFT", "InstallPath", false));
        }

        [Fact]
        public void BoolsAreReadAndWrittenAsWords()
        {
            string path = Path.GetTempFileName();
            // The true words (Yes, on, 1) and the false words (no, OFF, 0) are in mixed case, and
            // each one is read below against the opposite default, so falling back to the default
            // would fail the assertion.
            File.WriteAllText(path, "[A]\nYes=Yes\nOn=on\nOne=1\nNo=no\nOff=OFF\nZero=0\n");
            IniFile ini = new IniFile();
            ini.Load(path);
            ini.SetSetting("A", "Written", false);

            Assert.True(ini.GetSetting("A", "Yes", false) && ini.GetSetting("A", "On", false) && ini.GetSetting("A", "One", false));
            Assert.False(ini.GetSetting("A", "No", true) || ini.GetSetting("A", "Off", true) || ini.GetSetting("A", "Zero", true));
            // Read back as a string, a bool that was set comes out as the lower-case word "false".
            Assert.Equal("false", ini.GetSetting("A", "Written"));
        }

        [Fact]
        public void NamesMatchAsTheComparerSays()
        {
            // Without a comparer, names are expected to match regardless of case, so the second
            // SetSetting overwrites the first one rather than adding a key.
            IniFile ignoringCase = new IniFile();
            ignoringCase.SetSetting("Warcraft", "installpath", "a");
            ignoringCase.SetSetting("WARCRAFT", "InstallPath", "b");
            IniFile matchingCase = new IniFile(StringComparer.Ordinal);
            matchingCase.SetSetting("Warcraft", "installpath", "a");

            Assert.Equal("b", ignoringCase.GetSetting("warcraft", "INSTALLPATH"));
            // With StringComparer.Ordinal, only the section's case differs here, and that alone is
            // enough to miss.
            Assert.Null(matchingCase.GetSetting("WARCRAFT", "installpath"));
            // Here only the key's case differs, which misses too.
            Assert.Null(matchingCase.GetSetting("Warcraft", "InstallPath"));
        }

        [Fact]
        public void SeveralSectionsAreSavedAndLoadedBack()
        {
            string path = Path.GetTempFileName();
            IniFile saved = new IniFile();
            saved.SetSetting("WARCRAFT", "InstallPath", "C:\\Games\\Game.exe");
            // The value holds '=' and a space, and the test expects it to come back whole.
            saved.SetSetting("WARCRAFT", "CommandLineArgs", "-loadfile a=b.w3x");
            saved.SetSetting("LUA_SETTINGS", "IsDevMode", true);
            saved.Save(path);

            IniFile loaded = new IniFile();
            loaded.Load(path);

            Assert.Equal("C:\\Games\\Game.exe", loaded.GetSetting("WARCRAFT", "InstallPath"));
            Assert.Equal("-loadfile a=b.w3x", loaded.GetSetting("WARCRAFT", "CommandLineArgs"));
            Assert.True(loaded.GetSetting("LUA_SETTINGS", "IsDevMode", false));
            // A key set in WARCRAFT is not found under LUA_SETTINGS.
            Assert.Null(loaded.GetSetting("LUA_SETTINGS", "InstallPath"));
        }
    }
}
