/*
 * Shows and edits launcher options stored in an INI config. On load, the form fills its controls
 * from one section named by the settings' Command and from the fixed JASS_SETTINGS,
 * ANGEL_SCRIPT_SETTINGS and LUA_SETTINGS sections. On close, it writes the same keys back and asks
 * the settings object to save. Click handlers pick an action by the sender's Tag string, and the
 * pickers write their result into the install-path box. The section name read at load is kept in a
 * field so that the close handler writes to that same section.
 */
using System;
using System.Windows.Forms;
using SoftCircuits.IniFileParser;

namespace Launcher
{
    public partial class WarcraftSettings : Form
    {
        /// <summary>
        /// Supplied by the constructor. Both form handlers call LoadConfig on it, so the form needs
        /// a non-null instance even though the parameter defaults to null.
        /// </summary>
        private Settings m_Settings;
        /// <summary>
        /// Captured in OnFormLoad and reused in OnFormClosed, so load must run before close for
        /// values to be written to the section they came from.
        /// </summary>
        private string m_requestedSection;

        public WarcraftSettings(in Settings settings = null)
        {
            InitializeComponent();
            m_Settings = settings;
        }

        /// <summary>
        /// Each GetSetting call passes a default used when the key is absent. Only IsLoadLibrary in
        /// the command section defaults to true, which matches the designer's pre-checked
        /// CB_LoadLibrary. The three lines before LoadConfig leave those controls blank if reading
        /// the config throws.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            TBInstallPath.Text = "";
            CBCmdLineArgs.Checked = false;
            TBCmdLineArgs.Text = "";

            IniFile config = m_Settings.LoadConfig();

            // The per-launch section comes from the settings' Command, so different commands keep
            // separate install paths and flags while script-language sections are shared.
            m_requestedSection = m_Settings.Command;
            TBInstallPath.Text       = config.GetSetting(m_requestedSection, "InstallPath", string.Empty);
            CBCmdLineArgs.Checked    = config.GetSetting(m_requestedSection, "AddCommandLine", false);
            TBCmdLineArgs.Text       = config.GetSetting(m_requestedSection, "CommandLineArgs", string.Empty);
            CBMultiWindow.Checked    = config.GetSetting(m_requestedSection, "IsMultiWindow",   false);
            CB_LoadLibrary.Checked   = config.GetSetting(m_requestedSection, "IsLoadLibrary",   true);
            CBDevMode.Checked        = config.GetSetting(m_requestedSection, "IsDevMode",        false);
            CBWindowed.Checked       = config.GetSetting(m_requestedSection, "IsWindow",         false);
            CBBorderless.Checked     = config.GetSetting(m_requestedSection, "IsBorderless",     false);
            CB_FastMenu.Checked      = config.GetSetting(m_requestedSection, "IsFastMenu",       false);
            CBRemoveMapSizeLimit.Checked = config.GetSetting(m_requestedSection, "IsRemoveMapSizeLimit", false);
            // scripting-type-specific settings
            CB_AS_LoadLibrary.Checked= config.GetSetting("ANGEL_SCRIPT_SETTINGS",  "IsLoadLibrary", false);
            CB_AS_DevMode.Checked    = config.GetSetting("ANGEL_SCRIPT_SETTINGS",  "IsDevMode",     false);
            CB_AS_Console.Checked    = config.GetSetting("ANGEL_SCRIPT_SETTINGS",  "IsConsole",     false);
            CB_AS_NoWarnings.Checked = config.GetSetting("ANGEL_SCRIPT_SETTINGS",  "IsNoWarnings",  false);

            CB_JASS_DevMode.Checked  = config.GetSetting("JASS_SETTINGS",          "IsDevMode",     false);
            CB_JASS_LogActions.Checked= config.GetSetting("JASS_SETTINGS",         "IsLogActions",  false);

            CB_LUA_LoadLibrary.Checked = config.GetSetting("LUA_SETTINGS",          "IsLoadLibrary", false);
            CB_LUA_DevMode.Checked     = config.GetSetting("LUA_SETTINGS",          "IsDevMode",     false);
            CB_LUA_Console.Checked     = config.GetSetting("LUA_SETTINGS",          "IsConsole",     false);
            CB_LUA_NoWarnings.Checked  = config.GetSetting("LUA_SETTINGS",          "IsNoWarnings",  false);
        }

        /// <summary>
        /// Runs however the form was closed, including Cancel or the title-bar close, so whatever
        /// the controls hold is always written back. Keys mirror OnFormLoad one to one; a key added
        /// on one side needs its twin on the other.
        /// </summary>
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            IniFile config = m_Settings.LoadConfig();

            config.SetSetting(m_requestedSection, "InstallPath",         TBInstallPath.Text);
            config.SetSetting(m_requestedSection, "AddCommandLine",      CBCmdLineArgs.Checked);
            config.SetSetting(m_requestedSection, "CommandLineArgs",     TBCmdLineArgs.Text);
            config.SetSetting(m_requestedSection, "IsMultiWindow",       CBMultiWindow.Checked);
            config.SetSetting(m_requestedSection, "IsLoadLibrary",       CB_LoadLibrary.Checked);
            config.SetSetting(m_requestedSection, "IsDevMode",           CBDevMode.Checked);
            config.SetSetting(m_requestedSection, "IsWindow",            CBWindowed.Checked);
            config.SetSetting(m_requestedSection, "IsBorderless",        CBBorderless.Checked);
            config.SetSetting(m_requestedSection, "IsFastMenu",          CB_FastMenu.Checked);
            config.SetSetting(m_requestedSection, "IsRemoveMapSizeLimit",CBRemoveMapSizeLimit.Checked);
            //Script specific settings
            config.SetSetting("JASS_SETTINGS",          "IsDevMode",     CB_JASS_DevMode.Checked);
            config.SetSetting("JASS_SETTINGS",          "IsLogActions",  CB_JASS_LogActions.Checked);

            config.SetSetting("ANGEL_SCRIPT_SETTINGS",  "IsLoadLibrary", CB_AS_LoadLibrary.Checked);
            config.SetSetting("ANGEL_SCRIPT_SETTINGS",  "IsDevMode",     CB_AS_DevMode.Checked);
            config.SetSetting("ANGEL_SCRIPT_SETTINGS",  "IsConsole",     CB_AS_Console.Checked);
            config.SetSetting("ANGEL_SCRIPT_SETTINGS",  "IsNoWarnings",  CB_AS_NoWarnings.Checked);

            config.SetSetting("LUA_SETTINGS",           "IsLoadLibrary", CB_LUA_LoadLibrary.Checked);
            config.SetSetting("LUA_SETTINGS",           "IsDevMode",     CB_LUA_DevMode.Checked);
            config.SetSetting("LUA_SETTINGS",           "IsConsole",     CB_LUA_Console.Checked);
            config.SetSetting("LUA_SETTINGS",           "IsNoWarnings",  CB_LUA_NoWarnings.Checked);

            // SetSetting only changes the config object in memory; the values reach storage only
            // through this call.
            m_Settings.SaveConfig();
        }

        /// <summary>
        /// The check compares exact types, so a subclass of CheckBox would not match. A null Tag
        /// ends the handler quietly.
        /// </summary>
        private void OnCheckButtonClick(object sender, EventArgs e)
        {
            var type = sender.GetType();
            if (type == null)
                return;

            if (type == typeof(CheckBox))
            {
                var button = (CheckBox)sender;
                var tag = button.Tag;
                if (tag == null)
                    return;

                var tagString = tag.ToString();
                if (tagString == "UseCMDArgs")
                {
                }
            }
        }

        /// <summary>
        /// Dispatches on the Tag string. The designer sets "SetFilePath" on BSetInstallPath, which
        /// routes it to the file picker.
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e)
        {
            var type = sender.GetType();
            if (type == null)
                return;

            if (type == typeof(Button))
            {
                var button = (Button)sender;
                var tag = button.Tag;
                if (tag == null)
                    return;

                var tagString = tag.ToString();
                if (tagString == "SetFolderPath")
                {
                    // Cancelling leaves the path box unchanged.
                    if (FBDSetFolder.ShowDialog(this.Owner) != DialogResult.OK)
                    {
                        return;
                    }
                    // A trailing backslash is appended so the text reads as a folder, for example
                    // C:\Games becomes C:\Games\.
                    TBInstallPath.Text = FBDSetFolder.SelectedPath + "\\";
                }
                else if (tagString == "SetFilePath")
                {
                    // The dialog's filter lists only .exe-matching files. The full chosen file
                    // path replaces the box text.
                    var result = OFDSetFilePath.ShowDialog(this.Owner);
                    if (result == DialogResult.OK)
                    {
                        TBInstallPath.Text = OFDSetFilePath.FileName;
                    }
                }
            }
        }
    }
}
