/*
 * Shows one section of an INI configuration in editable controls and writes it back when the
 * dialog closes. On load it asks the Settings object for the configuration and reads five keys
 * from the section named by Settings.Command. It remembers that section name in a field so the
 * close handler writes to the same place. Load therefore has to run before FormClosed. Button and
 * check box clicks are routed by the Tag string of the control that raised them.
 */
using System;
using System.Windows.Forms;
using SoftCircuits.IniFileParser;

namespace Launcher
{
    public partial class LauncherSettingsTemplate : Form
    {
        /// <summary>
        /// settings is optional here, but both the load and close handlers call into it. A Settings
        /// instance must therefore be supplied before the form is shown.
        /// </summary>
        public LauncherSettingsTemplate(in Settings settings = null)
        {
            InitializeComponent();

            m_Settings = settings;
        }

        private void LauncherSettingsTemplate_Load(object sender, EventArgs e)
        {
            this.TBInstallPath.Text = "";
            this.CBCmdLineArgs.Checked = false;
            this.TBCmdLineArgs.Text = "";

            var Content = m_Settings.LoadConfig();

            // The section name is captured once here and reused on close, so reads and writes stay
            // paired to the same section.
            m_requestedSection = m_Settings.Command;

            // The third argument is the fallback for a missing key, giving an empty path and
            // arguments, Load Library checked, and Dev Mode and extra arguments unchecked.
            TBInstallPath.Text = Content.GetSetting(m_requestedSection, "InstallPath", string.Empty);
            CBCmdLineArgs.Checked = Content.GetSetting(m_requestedSection, "AddCommandLine", false);
            TBCmdLineArgs.Text = Content.GetSetting(m_requestedSection, "CommandLineArgs", string.Empty);
            CB_LoadLibrary.Checked = Content.GetSetting(m_requestedSection, "IsLoadLibrary", true);
            CBDevMode.Checked = Content.GetSetting(m_requestedSection, "IsDevMode", false);
        }

        /// <summary>
        /// Runs on every close, with no check of the close reason, so edits are saved however the
        /// dialog is dismissed.
        /// </summary>
        private void LauncherSettingsTemplate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fetches the configuration from Settings again and overwrites only these five keys in
            // the section before SaveConfig persists it.
            var Content = m_Settings.LoadConfig();

            Content.SetSetting(m_requestedSection, "InstallPath", TBInstallPath.Text);
            Content.SetSetting(m_requestedSection, "AddCommandLine", CBCmdLineArgs.Checked);
            Content.SetSetting(m_requestedSection, "CommandLineArgs", TBCmdLineArgs.Text);
            Content.SetSetting(m_requestedSection, "IsLoadLibrary", CB_LoadLibrary.Checked);
            Content.SetSetting(m_requestedSection, "IsDevMode", CBDevMode.Checked);

            m_Settings.SaveConfig();
        }

        private void OnCheckButtonClick(object sender, EventArgs e)
        {
            Type type = sender.GetType();
            if (type == null) return;    // Can't determine type

            // An exact type comparison, so a control of a class derived from CheckBox would not
            // pass this test.
            if (type == typeof(CheckBox))
            {
                CheckBox checkBox = (CheckBox)sender;
                object tag = checkBox.Tag;
                if (tag == null) return;  // No Tag
                switch (tag.ToString())
                {
                    case "UseCMDArgs":
                        break;
                }
                return;
            }
        }

        /// <summary>
        /// Chooses which picker to show from the button's Tag; BSetInstallPath carries
        /// "SetFilePath". Cancelling either picker leaves TBInstallPath as it was.
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e)
        {
            Type type = sender.GetType();
            if (type == null) return;    // Can't determine type

            if (type == typeof(Button))
            {
                Button button = (Button)sender;
                object tag = button.Tag;
                if (tag == null) return;  // No Tag
                switch (tag.ToString())
                {
                    case "SetFolderPath":
                        // A chosen folder gets a trailing backslash appended, so choosing C:\Games
                        // puts C:\Games\ in the box.
                        if (FBDSetFolder.ShowDialog(Owner) == DialogResult.OK)
                            TBInstallPath.Text = FBDSetFolder.SelectedPath + '\\';
                        break;

                    case "SetFilePath":
                        if (OFDSetFilePath.ShowDialog(Owner) == DialogResult.OK)
                        {
                            TBInstallPath.Text = OFDSetFilePath.FileName;
                        }
                        break;
                }
                return;
            }
        }

        private Settings m_Settings;
        private string m_requestedSection;

        private System.Windows.Forms.Label LInstallPath;
        private System.Windows.Forms.TextBox TBInstallPath;
        private System.Windows.Forms.Button BSetInstallPath;
        private System.Windows.Forms.CheckBox CBCmdLineArgs;
        private System.Windows.Forms.TextBox TBCmdLineArgs;
        private System.Windows.Forms.FolderBrowserDialog FBDSetFolder;
        private System.Windows.Forms.OpenFileDialog OFDSetFilePath;
        private System.Windows.Forms.CheckBox CB_LoadLibrary;
        private System.Windows.Forms.CheckBox CBDevMode;
    }
}
