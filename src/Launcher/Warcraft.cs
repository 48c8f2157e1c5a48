using System.Diagnostics;
using System.Linq;

namespace Launcher
{
    /// <summary>
    /// A game client started from the launcher.
    /// </summary>
    public class Warcraft
    {
        /// <summary>
        /// Starts the game executable of the settings with its arguments, -window added when windowed,
        /// and adds the process to the launcher's list of game processes.
        /// </summary>
        public void Create(Settings settings)
        {
            string args = DictionaryEx.Get<string>(settings.WC3Settings, "LaunchArgs").Trim();
            if (DictionaryEx.Get<bool>(settings.WC3Settings, "IsWindow") && !args.Split(' ').Contains("-window"))
            {
                args = ("-window " + args).Trim();
            }

            Process game = ProcessAPI.Start(DictionaryEx.Get<string>(settings.WC3Settings, "InstallPath"), args);
            if (game != null)
            {
                MainMenu.Instance.WC3List.Add(game.Id);
            }
        }
    }
}
