namespace Launcher
{
    /// <summary>
    /// A world editor started from the launcher.
    /// </summary>
    internal class WorldEditor
    {
        /// <summary> Starts the editor executable of the settings with its arguments. </summary>
        public void Create(Settings settings)
        {
            ProcessAPI.Start(DictionaryEx.Get<string>(settings.WESettings, "InstallPath"), DictionaryEx.Get<string>(settings.WESettings, "LaunchArgs").Trim());
        }
    }
}
