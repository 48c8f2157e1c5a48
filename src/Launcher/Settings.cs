using System;
using System.Collections.Generic;
using System.IO;
using SoftCircuits.IniFileParser;

namespace Launcher
{
    /// <summary>
    /// The launcher's settings: the ini file in the launcher's folder and, read from it, the values
    /// each launch uses.
    /// </summary>
    public class Settings
    {
        /// <summary> Section of the launcher's own options (CheckForUpdates, IsHideToTray). </summary>
        public const string UJAPISection = "LAUNCHER";

        private static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Launcher.ini");

        private IniFile m_Config;

        /// <summary> Section a settings dialog reads and writes: WARCRAFT or WORLD_EDITOR. </summary>
        public string Command { get; set; }

        public Dictionary<string, object> WC3Settings { get; } = new Dictionary<string, object>();
        public Dictionary<string, object> WESettings { get; } = new Dictionary<string, object>();
        public Dictionary<string, object> JassSettings { get; } = new Dictionary<string, object>();
        public Dictionary<string, object> AngelScriptSettings { get; } = new Dictionary<string, object>();
        public Dictionary<string, object> LuaSettings { get; } = new Dictionary<string, object>();
        public Dictionary<string, object> LauncherSettings { get; } = new Dictionary<string, object>();

        public Settings()
        {
            LoadConfig();
            RefreshWC3Section();
            RefreshWESection();
            RefreshJassSection();
            RefreshAngelScriptSection();
            RefreshLuaSection();
            RefreshLauncherSection();
        }

        /// <summary> A copy whose values can change for one launch without changing the original's. </summary>
        public Settings(Settings settings)
        {
            m_Config = settings.m_Config;
            Command = settings.Command;
            WC3Settings = new Dictionary<string, object>(settings.WC3Settings);
            WESettings = new Dictionary<string, object>(settings.WESettings);
            JassSettings = new Dictionary<string, object>(settings.JassSettings);
            AngelScriptSettings = new Dictionary<string, object>(settings.AngelScriptSettings);
            LuaSettings = new Dictionary<string, object>(settings.LuaSettings);
            LauncherSettings = new Dictionary<string, object>(settings.LauncherSettings);
        }

        /// <summary> Reads the ini file anew; a missing file gives an empty one. </summary>
        public IniFile LoadConfig()
        {
            m_Config = new IniFile();
            if (File.Exists(ConfigPath))
            {
                m_Config.Load(ConfigPath);
            }
            return m_Config;
        }

        /// <summary> Writes the ini file last loaded, with its changes, and reads the launcher's options from it. </summary>
        public void SaveConfig()
        {
            m_Config.Save(ConfigPath);
            RefreshLauncherSection();
        }

        public void RefreshWC3Section()
        {
            RefreshLaunchSection(WC3Settings, "WARCRAFT", "IsMultiWindow", "IsDevMode", "IsWindow", "IsBorderless", "IsFastMenu", "IsRemoveMapSizeLimit");
        }

        public void RefreshWESection()
        {
            RefreshLaunchSection(WESettings, "WORLD_EDITOR", "IsDevMode", "IsDarkMode");
        }

        public void RefreshJassSection()
        {
            Refresh(JassSettings, "JASS_SETTINGS", "IsDevMode", "IsLogActions");
        }

        public void RefreshAngelScriptSection()
        {
            Refresh(AngelScriptSettings, "ANGEL_SCRIPT_SETTINGS", "IsLoadLibrary", "IsDevMode", "IsConsole", "IsNoWarnings");
        }

        public void RefreshLuaSection()
        {
            Refresh(LuaSettings, "LUA_SETTINGS", "IsLoadLibrary", "IsDevMode", "IsConsole", "IsNoWarnings");
        }

        private void RefreshLauncherSection()
        {
            Refresh(LauncherSettings, UJAPISection, "CheckForUpdates", "IsHideToTray");
        }

        /// <summary> Reads the executable, its arguments and flags of a section that a settings dialog writes. </summary>
        private void RefreshLaunchSection(Dictionary<string, object> values, string section, params string[] flags)
        {
            values["InstallPath"] = m_Config.GetSetting(section, "InstallPath", string.Empty);
            // The extra arguments count only while their box is ticked; the trailing space keeps
            // them apart from the arguments that a command line adds.
            values["LaunchArgs"] = m_Config.GetSetting(section, "AddCommandLine", false) ? m_Config.GetSetting(section, "CommandLineArgs", string.Empty) + " " : string.Empty;
            values["IsLoadLibrary"] = m_Config.GetSetting(section, "IsLoadLibrary", true);
            Refresh(values, section, flags);
        }

        private void Refresh(Dictionary<string, object> values, string section, params string[] flags)
        {
            foreach (string flag in flags)
            {
                values[flag] = m_Config.GetSetting(section, flag, false);
            }
        }
    }
}
