/*
 * Runs the launcher's main window: on load it looks for other running copies of itself, then
 * either hands its command-line switches to a running copy over a named pipe or applies them
 * itself. It then checks for updates and listens on that pipe for switches sent by later copies.
 * ProcessCommands turns switch text from either source into a Settings object and may start the
 * game or the editor with it. The buttons and tray menu start the game or editor on their own
 * threads from m_Settings, or open the dialogs that edit it. An update downloads a zip, copies
 * this executable to a name ending in Old, and runs that copy with -justdoupdate, which unpacks
 * the zip in ProcessStartUp and starts the executable whose name lacks Old.
 */
using Launcher.Properties;
using SoftCircuits.IniFileParser;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Methods for the Launch UI.
    /// </summary>
    public partial class MainMenu : Form
    {
        /// <summary> Property determines if menu is closing. </summary>
        public bool IsClosing { get; private set; }

        public bool IsDebug { get; private set; }
        /// <summary>
        /// Filled once in MainMenu_Load. CheckForUpdates compares its Version with the release
        /// version, so it must be set before any update check. The load guard also relies on it
        /// staying null until then.
        /// </summary>
        private AssemblyName m_AssemblyName;

        public bool IsStartup { get => m_IsStartup; private set => m_IsStartup = value; }
        /// <summary>
        /// Stays true until the first ProcessCommands finishes. While it is true, TrayMinimise
        /// shows no balloon tip and MainMenu_Resize does not move the window to the tray.
        /// </summary>
        private bool m_IsStartup = true;

        /// <summary>
        /// This is that parasite server pipe thread that reads all data written from game clients.
        /// </summary>
        public Thread PipeReaderThread { get; private set; }
        /// <summary>
        /// Server is subprocess pipe for this main (parental) process.
        /// </summary>
        public NamedPipeServerStream Server { get; private set; }
        /// <summary>
        /// Client is Game subprocess instance.
        /// </summary>
        /// <remarks>
        /// This is [One -> Many] relationship where one main process can have multiple instances run (Game launch) (multiple clients connected to this server).
        /// </remarks>
        public NamedPipeClientStream Client { get; private set; }
        /// <summary>
        /// FakeClient is required to interrupt server pipe thread so Server.Connect() can exit.
        /// </summary>
        public NamedPipeClientStream FakeClient { get; private set; }

        /// <summary>
        /// Holds the release fetched by the latest CheckForUpdates call. Its FileVersion, WhatsNew
        /// and DownloadUrl drive the update prompt and the download.
        /// </summary>
        private static GitHubAPI.ReleaseData gitReleaseData;
        /// <summary>
        /// When true, MainMenu_Load restarts the launcher elevated if no other copy runs. It also
        /// enters debug mode once the launcher is running as administrator.
        /// </summary>
        private bool forceAdmin;
        
        /// <summary>
        /// Entry Point to this software is through MainMenu_Load event <see cref="MainMenu_Load(object, EventArgs)">
        /// Run once per program run.
        /// </summary>
        public MainMenu()
        {
            if (IsDebug)
            {
                ConsoleAPI.Init();
            }

            Hide();
            InitializeComponent();
            // Gives static access to the form. It is assigned after InitializeComponent, so code
            // reading it finds the controls already built.
            Instance = this;
        }

        public static MainMenu Instance { get; private set; }

        private string[] m_WarcraftNames =
        {
            "Warcraft III",
            "warcraft iii",
            "War3",
            "war3",
            "Frozen Throne",
            "frozen throne",
        };

        /// <summary>UserPanel Settings changed by user and stored in command as string value</summary>
        public string SettingOption { get; private set; }
        /// <summary> Stores current instance of Settings Class' Map Options. </summary>
        private Settings m_Settings = new Settings();

        /// <value>Returns process of Warcraft III game preferably war3.exe.</value>
        public Process WC3 { get; private set; }

        /// <summary>
        /// Good ol WorldEditor (WE), Warcraft III Map Editor.
        /// </summary>
        /// <value>Returns process to World Editor's preferably worldEdit.exe.</value>
        public Process WorldEditor { get; private set; }

        /// <summary>
        /// Debug log instance.
        /// </summary>
        public static DebugLog Logger { get; private set; } = null;
        public static DebugLog DebugLogger = new DebugLog();

        /// <summary>
        /// Switches that ProcessCommands treats as ones the game itself takes. Lookup uses the
        /// lower-cased option word, so the keys must stay lower case.
        /// </summary>
        private Dictionary<string, string> wc3Modes = new Dictionary<string, string>()
        {
            {"-d3d", "Sets the graphics engine to DirectX graphics engine. (Default)" },
            {"-opengl", "Sets the graphics engine to OpenGL."},
            {"-swtnl", "Sets the graphics engine to DirectX via Software T&L."},
            {"-classic", "Runs the base game (Reign of Chaos) instead of The Frozen Throne."},
            {"-loadfile", "Immediately runs the game from the specified map/save file."},
            {"-datadir", "Forces the game to load all files from the specified folder (useful for mods)."},
            {"-gametype", "Sets the gametype, uses number as argument."},
            {"-fullscreen", "Starts the game in full screen mode. (Default)" },
            {"-window", "Starts the game in window mode." },
        };

        private ArrayList m_WC3List = new ArrayList();
        /// <summary>
        /// Returns a List of PIDs of War3.exe processes.
        /// </summary>
        public ArrayList WC3List { get => m_WC3List; set => m_WC3List = value; }

        public Warcraft Game { get; private set; }

        /// <summary>
        /// Runs Create on the calling thread, unlike LaunchApp. ProcessCommands calls it, so a
        /// launch sent over the pipe runs on the pipe reader thread, and that thread does not wait
        /// for a new connection until Create returns.
        /// </summary>
        public void LaunchGame(Settings settings)
        {
                Game = new Warcraft();
                Game.Create(settings);
        }

        internal WorldEditor Editor { get; private set; }

        /// <summary>
        /// Same as LaunchGame but for the editor; it also runs on the caller's thread.
        /// </summary>
        private void LaunchEditor(Settings settings)
        {
                Editor = new WorldEditor();
                Editor.Create(settings);

        }

        /// <summary>
        /// Starts the game (type WC3) or the editor (type WE) on a new thread so the UI stays
        /// responsive; any other type does nothing. Each call replaces Game or Editor with the new
        /// instance, so after several launches only the latest one is kept in the property.
        /// </summary>
        public void LaunchApp(Settings settings, string type)
        {
            switch (type)
            {
                case "WC3":
                    // New threads are foreground by default, which is one reason
                    // MainMenu_FormClosing ends the process with Environment.Exit.
                    Thread gthread = new Thread(() =>
                    {
                        Game = new Warcraft();
                        Game.Create(settings);
                    });
                    gthread.Start();
                    break;
                case "WE":
                    Thread ethread = new Thread(() =>
                    {
                        Editor = new WorldEditor();
                        Editor.Create(settings);
                    });
                    ethread.Start();
                    break;
                default:
                    break;

            }
        }

        private void DebugLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger = null;
        }

        /// <summary>
        /// Shared Click handler for the form's buttons. The designer gives each button a Tag, and
        /// the switch below picks the action by it, so a new button needs a Tag that matches one
        /// case here or its click does nothing.
        /// </summary>
        private void OnButtonClick(object sender, EventArgs e)
        {
            Type ObType = sender.GetType();
            if (ObType == null) return;
            // The exact-type test means a Button subclass would be ignored.
            if (ObType == typeof(Button))
            {
                Button TempButton = (Button)sender;
                object tagobjectID = TempButton.Tag;
                if (tagobjectID != null)
                {
                    string tagID = tagobjectID.ToString();
                    switch (tagID)
                    {
                        case "WARCRAFT":
                            {
                                m_Settings.Command = tagID;
                                WarcraftSettings options = new WarcraftSettings(m_Settings);
                                options.ShowDialog(this);
                                // ShowDialog blocks until the dialog closes, so these refresh
                                // calls run only after the user has finished editing.
                                m_Settings.RefreshWC3Section();
                                m_Settings.RefreshAngelScriptSection();
                                m_Settings.RefreshJassSection();
                                m_Settings.RefreshLuaSection();
                            }
                            break;
                        case "WORLD_EDITOR":
                            {
                                m_Settings.Command = tagID;
                                WorldEditorSettings options = new WorldEditorSettings(m_Settings);
                                options.ShowDialog(this);
                                m_Settings.RefreshWESection();
                            }
                            break;
                        case "WARCRAFT_LAUNCH":
                            LaunchApp(m_Settings, "WC3");
                            break;
                        case "WORLD_EDITOR_LAUNCH":
                            LaunchApp(m_Settings, "WE");
                            break;
                        // A manual check, so CheckForUpdates runs even when the auto updater box
                        // is off.
                        case "CHECK_UPDATES":
                            CheckForUpdates(true);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Starts Client/Server pipes (for interop of Game process and Launcher process).
        /// Separate thread is started to read data written to server from client.
        /// </summary>
        private void OnStartPipe()
        {
            try
            {
                PipeReaderThread = new Thread(OnReadPipe); // Prepares the Thread
                PipeReaderThread.Start(); // Starts the Thread
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        private void OnLoadEnd()
        {

        }

        /// <summary>
        /// Reads newline-separated lines, each an option word followed by its values, and builds a
        /// launch configuration from them. ProcessStartUp feeds it this process's own arguments,
        /// and OnReadPipe feeds it text from other copies. Values are first gathered in the local
        /// dictionaries below and then copied into settings. Example: the lines -window and
        /// -loadfile Maps/a.w3x give LaunchArgs -window -loadfile "Maps/a.w3x" and start the game.
        /// </summary>
        private void ProcessCommands(StreamReader reader)
        {
            // Defaults for one batch of lines. Only the keys a line sets differ from these before
            // they are copied into settings below.
            Dictionary<string, object> LauncherSettings = new Dictionary<string, object>()
            {
                {"LaunchArgs", ""}, // Data of String Type here means it contains a string of args such as -loadfile waffle.w3m
                {"IsCommandLine", true },
                {"IsLaunch", false },
                {"InstallPath", "" },
                {"IsFastMenu", false},
                {"IsMultiWindow", false }, // Enables multi batch exe launching of game client;
                {"IsLoadLibrary", true },
                {"IsDevMode", false },
                {"IsRemoveMapSizeLimit", false },
                {"IsWindow", false },
                {"IsBorderless", false },
                {"IsHideToTray", false },
                {"IsStartMinimised", false },
                {"LOADEDMAP", "" }
            };

            Dictionary<string, object> WorldEditorSettings = new Dictionary<string, object>()
            {
                {"IsLaunch", false },
                {"InstallPath", ""},
                {"IsLoadLibrary", false },
                {"IsDevMode", false },
            };

            Dictionary<string, object> JassSettings = new Dictionary<string, object>
            {
                {"IsDevMode", false },
                {"IsLogActions", false }
            };

            Dictionary<string, object> AngelScriptSettings = new Dictionary<string, object>
            {
                {"IsLoadLibrary", false },
                {"IsDevMode", false },
                {"IsConsole", false },
                {"IsNoWarnings", false }
            };

            Dictionary<string, object> LuaSettings = new Dictionary<string, object>
            {
                {"IsLoadLibrary", false },
                {"IsDevMode", false },
                {"IsConsole", false },
                {"IsNoWarnings", false }
            };

            // The result starts from m_Settings, and only the entries assigned below are changed.
            Settings settings = new Settings(m_Settings);
            // Reading stops at end of stream, which for a pipe comes when the sending copy closes
            // its writer.
            while (!reader.EndOfStream)
            {
                string line = reader.ReadLine();
                // Example: for -gamepath C:/Games the first space is at 9, so option is -gamepath.
                // A line with no space, or one starting with a space, is taken whole as option, so
                // the leading line of the executable path from GetLaunchData matches no case.
                int firstSpaceIndex = line.IndexOf(" ");
                string option = line.Substring(0, firstSpaceIndex > 0 ? firstSpaceIndex : line.Length);
                string found = option.ToLower();

                // Game switches are only forwarded into LaunchArgs; the continue below keeps them
                // out of the launcher switch further down.
                if (wc3Modes.Keys.ToList().Contains(found))
                {
                    LauncherSettings["IsCommandLine"] = true;
                    switch (found)
                    {
                        case "-d3d":
                        case "-opengl":
                        case "-window":
                        case "-swtnl":
                        case "-classic":
                        case "-fullscreen":
                            LauncherSettings["LaunchArgs"] += $"{found} ";
                            if (found == "-window")
                            {
                                LauncherSettings["IsWindow"] = true;
                            }
                            break;
                        case "-datadir":
                        case "-loadfile":
                            // The value is everything after the first space, wrapped in quotes so
                            // a path with spaces stays one argument. A -loadfile value is also
                            // kept in LOADEDMAP, which later becomes the editor's LaunchArgs.
                            string mode = $"{found} \"{line.Substring(line.IndexOf(" ") + 1)}\" ";
                            if (found == "-loadfile")
                            {
                                LauncherSettings["IsLaunch"] = true;
                                LauncherSettings["LOADEDMAP"] = mode;
                            }
                            LauncherSettings["LaunchArgs"] += mode;
                            break;
                        case "-gametype":
                            // Uses option rather than the lower-cased found, so the switch keeps
                            // the case it was given in, and its value is passed without quotes.
                            string modeType = $"{option} {line.Substring(line.IndexOf(" ") + 1)} ";
                            LauncherSettings["LaunchArgs"] += modeType;
                            break;
                        default:
                            break;
                    }
                    continue;
                }

                // Launcher switches. The words after -ujapi, -jass, -as and -lua are split on
                // whitespace and compared case-sensitively, and unknown words are skipped.
                switch (found)
                {
                    case "-ujapi":
                        // Example: -ujapi dev tray yields the words dev and tray, which set
                        // IsDevMode and IsHideToTray.
                        foreach (string s in line.Substring(line.IndexOf(" ") + 1).Split())
                        {
                            switch (s)
                            {
                                case "noload":
                                    LauncherSettings["IsLoadLibrary"] = false;
                                    break;
                                case "dev":
                                    LauncherSettings["IsDevMode"] = true;
                                    break;
                                case "tray":
                                    LauncherSettings["IsHideToTray"] = true;
                                    break;
                                case "minimised":
                                    LauncherSettings["IsStartMinimised"] = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case "-fastmenu":
                        LauncherSettings["IsFastMenu"] = true;
                        break;
                    case "-borderless":
                        LauncherSettings["IsBorderless"] = true;
                        break;
                    case "-multiwindow":
                        LauncherSettings["IsMultiWindow"] = true;
                        break;
                    case "-nomapsizelimit":
                        LauncherSettings["IsRemoveMapSizeLimit"] = true;
                        break;
                    case "-jass":
                        foreach (string s in line.Substring(line.IndexOf(" ") + 1).Split())
                        {
                            switch (s)
                            {
                                case "dev":
                                    JassSettings["IsDevMode"] = true;
                                    break;
                                case "logactions":
                                    JassSettings["IsLogActions"] = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case "-as":
                        // A bare -as line still turns the library on: with no space the whole line
                        // is split, giving only -as, which matches no word. The same holds for
                        // -lua below.
                        AngelScriptSettings["IsLoadLibrary"] = true;
                        foreach (string s in line.Substring(line.IndexOf(" ") + 1).Split())
                        {
                            switch (s)
                            {
                                case "dev":
                                    AngelScriptSettings["IsDevMode"] = true;
                                    break;
                                case "console":
                                    AngelScriptSettings["IsConsole"] = true;
                                    break;
                                case "nowarnings":
                                    AngelScriptSettings["IsNoWarnings"] = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case "-lua":
                        LuaSettings["IsLoadLibrary"] = true;
                        foreach (string s in line.Substring(line.IndexOf(" ") + 1).Split())
                        {
                            switch (s)
                            {
                                case "dev":
                                    LuaSettings["IsDevMode"] = true;
                                    break;
                                case "console":
                                    LuaSettings["IsConsole"] = true;
                                    break;
                                case "nowarnings":
                                    LuaSettings["IsNoWarnings"] = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    // A -launch line that contains Editor anywhere selects the editor; any other
                    // -launch line selects the game.
                    case "-launch":
                        if (line.Contains("Editor"))
                        {
                            WorldEditorSettings["IsLaunch"] = true;
                            break;
                        }
                        LauncherSettings["IsLaunch"] = true;
                        break;
                    case "-gamepath":
                        // The path is the rest of the line after the first space, taken as is,
                        // spaces included.
                        LauncherSettings["InstallPath"] = line.Substring(line.IndexOf(" ") + 1);
                        break;
                    case "-editorpath":
                        WorldEditorSettings["InstallPath"] = line.Substring(line.IndexOf(" ") + 1);
                        break;
                    default:
                        break;
                }
            }

            // BeginInvoke queues the window change on the UI thread without waiting for it,
            // because this method may run on the pipe reader thread.
            if (DictionaryEx.Get<bool>(LauncherSettings, "IsStartMinimised"))
            {
                BeginInvoke((Action)(() => WindowState = FormWindowState.Minimized));
            }

            if (DictionaryEx.Get<bool>(LauncherSettings, "IsHideToTray"))
            {
                BeginInvoke((Action)TrayMinimise);
            }

            // LaunchArgs is appended to what settings already holds, while the flags below are
            // overwritten. A switch that was not given therefore sets its flag to the default from
            // LauncherSettings.
            settings.WC3Settings["LaunchArgs"] += $"{LauncherSettings["LaunchArgs"]}";
            // An install path is taken only when one was given; an empty one keeps the stored
            // path.
            settings.WC3Settings["InstallPath"] = DictionaryEx.Get<string>(LauncherSettings, "InstallPath").Length > 0 ? LauncherSettings["InstallPath"] : settings.WC3Settings["InstallPath"];
            settings.WC3Settings["IsCommandLine"] = LauncherSettings["IsCommandLine"];
            settings.WC3Settings["IsMultiWindow"] = LauncherSettings["IsMultiWindow"];
            settings.WC3Settings["IsLoadLibrary"] = LauncherSettings["IsLoadLibrary"];
            settings.WC3Settings["IsDevMode"] = LauncherSettings["IsDevMode"];
            settings.WC3Settings["IsWindow"] = LauncherSettings["IsWindow"];
            settings.WC3Settings["IsBorderless"] = LauncherSettings["IsBorderless"];
            settings.WC3Settings["IsFastMenu"] = LauncherSettings["IsFastMenu"];
            settings.WC3Settings["IsRemoveMapSizeLimit"] = LauncherSettings["IsRemoveMapSizeLimit"];

            settings.WESettings["InstallPath"] = DictionaryEx.Get<string>(WorldEditorSettings, "InstallPath").Length > 0 ? WorldEditorSettings["InstallPath"] : settings.WESettings["InstallPath"];
            // The editor receives only the -loadfile part, so it gets the same map argument as the
            // game. It is empty when no -loadfile line came.
            settings.WESettings["LaunchArgs"] = LauncherSettings["LOADEDMAP"]; // Opens Map
            settings.WESettings["IsLoadLibrary"] = LauncherSettings["IsLoadLibrary"];
            settings.WESettings["IsDevMode"] = LauncherSettings["IsDevMode"];
            
            settings.JassSettings["IsDevMode"] = JassSettings["IsDevMode"];
            settings.JassSettings["IsLogActions"] = JassSettings["IsLogActions"];

            settings.AngelScriptSettings["IsLoadLibrary"] = AngelScriptSettings["IsLoadLibrary"];
            settings.AngelScriptSettings["IsDevMode"] = AngelScriptSettings["IsDevMode"];
            settings.AngelScriptSettings["IsConsole"] = AngelScriptSettings["IsConsole"];
            settings.AngelScriptSettings["IsNoWarnings"] = AngelScriptSettings["IsNoWarnings"];

            settings.LuaSettings["IsLoadLibrary"] = LuaSettings["IsLoadLibrary"];
            settings.LuaSettings["IsDevMode"] = LuaSettings["IsDevMode"];
            settings.LuaSettings["IsConsole"] = LuaSettings["IsConsole"];
            settings.LuaSettings["IsNoWarnings"] = LuaSettings["IsNoWarnings"];

            // When both -launch forms appear, the editor is started and the game is not.
            if (DictionaryEx.Get<bool>(LauncherSettings, "IsLaunch") ||
                DictionaryEx.Get<bool>(WorldEditorSettings, "IsLaunch"))
            {
                if (!DictionaryEx.Get<bool>(WorldEditorSettings, "IsLaunch"))
                {
                    LaunchGame(settings);
                }
                else
                {
                    LaunchEditor(settings);
                }
            }


            // From here on tray balloons show and minimising can hide the window to the tray.
            // Later batches from the pipe set it again with no further effect.
            IsStartup = false;
        }

        /// <summary>
        /// This method is a child thread.
        /// This method is multi-process listener for pipe streaming.
        /// Message send unit.
        /// </summary>
        private void OnReadPipe()
        {
            while (Thread.CurrentThread.IsAlive)
            {
                try
                {
                    // The rule grants read and write to the world SID, so copies running as other
                    // users, or unelevated while this one is elevated, can still connect.
                    PipeSecurity pipeSecurity = new PipeSecurity();
                    pipeSecurity.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), PipeAccessRights.ReadWrite, AccessControlType.Allow));

                    // One inbound, message-mode pipe instance is made on each pass, with up to 100
                    // instances allowed for the name.
                    Server = new NamedPipeServerStream("UjAPI_App", PipeDirection.In, 100, PipeTransmissionMode.Message, PipeOptions.None, 0, 0, pipeSecurity);
                    // Blocks until a copy connects. MainMenu_FormClosing connects FakeClient to
                    // release this wait at shutdown.
                    Server.WaitForConnection();
                    // FakeClient is assigned before it connects, so a connection that arrives
                    // while it is set is the shutdown signal and not a real sender.
                    if (FakeClient != null)
                    {
                        break; // Server was disconnected and thread should just return as this process will exit.
                    }

                    // Disposing the reader also disposes the pipe stream it wraps. The text is
                    // handled before the next server instance is made.
                    using (var sr = new StreamReader(Server))
                        ProcessCommands(sr);

                    Server.Dispose();
                }
                catch (Exception)
                {
                    // Any failure, including the abort at shutdown, ends the listener, and after
                    // that no other copy can send switches.
                    break;
                }
            }
        }

        /// <summary>
        /// Joins arguments into the line format that ProcessCommands reads. Example: app.exe,
        /// -window, -loadfile, a.w3x gives " app.exe", then a line -window, then a line -loadfile
        /// a.w3x. An argument holding spaces is not quoted.
        /// </summary>
        private string GetLaunchData(string[] args)
        {
            string LaunchData = "";
            foreach (string s in args)
            {
                // An option starts a line of its own and its values follow it on that line.
                LaunchData += (s.StartsWith("-") ? "\n" : " ") + s;
            }

            return LaunchData;
        }

        /// <summary>
        /// There can be many MainMenu process spawned while having 1 instance of server started.
        /// /Clients are connecting to process 0 (base process)
        /// </summary>
        /// <param name="args"></param>
        /// <returns>This returns bool where false result that process is main (or only) process.  True result means this process was already run once and client was connected to light server from here.</returns>
        private bool ProcessStartUp(string[] args)
        {
            // With no arguments there is nothing to forward or apply, and the caller carries on as
            // the main copy.
            if (args.Length < 1)
            {
                return false;
            }


            // Update mode, reached when CheckForUpdates runs the Old copy of the executable after
            // the zip has downloaded.
            if (Array.IndexOf(args, "-justdoupdate") > -1)
            {
                string filePath = "UjAPI_Update.zip";
                // The zip is opened by a relative name, so it resolves against the working
                // directory, which CheckForUpdates sets to the executable's folder when it starts
                // this copy.
                using (ZipArchive archive = ZipFile.Open(filePath, ZipArchiveMode.Read))
                if (archive != null)
                {
                    string extractPath = Path.GetDirectoryName(Application.ExecutablePath);
                    DirectoryInfo info = Directory.CreateDirectory(extractPath);
                    string destinationDirectoryFullPath = info.FullName;

                    foreach (ZipArchiveEntry file in archive.Entries)
                    {
                        // GetFullPath folds any .. parts, so the prefix test below sees the real
                        // target of each entry.
                        string completeFileName = Path.GetFullPath(Path.Combine(destinationDirectoryFullPath, file.FullName));

                        // An entry that would land outside the folder throws, and the catch in
                        // MainMenu_Load shows the exception in a message box.
                        if (!completeFileName.StartsWith(destinationDirectoryFullPath, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new IOException("Trying to extract file outside of destination directory. See this link for more info: https://snyk.io/research/zip-slip-vulnerability");
                        }

                        // Entries with an empty Name are directory entries whose FullName ends in
                        // a separator, so only the folder is made.
                        if (file.Name == "")
                        {// Assuming Empty for Directory
                            Directory.CreateDirectory(Path.GetDirectoryName(completeFileName));
                            continue;
                        }

                        try
                        {
                            // A file that is there but can't be opened is in use: it is left as it is.
                            if (File.Exists(completeFileName))
                            {
                                // Opening and closing at once only probes whether the file can be
                                // opened; a failure lands in the catch, which skips the entry.
                                using (Stream writeStream = new FileStream(completeFileName, FileMode.Open))
                                {
                                    writeStream.Close();
                                }
                            }
                        }
                        catch
                        {
                            continue;
                        }

                        // The folder is made first so nested entries have somewhere to go, and
                        // extraction overwrites any existing file.
                        Directory.CreateDirectory(Path.GetDirectoryName(completeFileName));
                        file.ExtractToFile(completeFileName, true);
                    }

                    archive.Dispose();
                    // The downloaded zip is removed once it is unpacked, so the next update starts
                    // without it.
                    File.Delete(filePath);

                    filePath = "";
                    // If we are in old EXE mode, we need to restart...
                    string exe = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    string newExe = Path.GetFileName(exe);

                    // Example: a copy named LauncherOld.exe starts Launcher.exe, the file just
                    // replaced from the zip. The name is resolved in the working directory set
                    // below, which is the executable's folder.
                    newExe = newExe.Replace("Old", "");

                    Process updater = new Process();
                    updater.StartInfo.UseShellExecute = true;
                    // The runas verb asks the shell for elevation, which works only because
                    // UseShellExecute is true.
                    updater.StartInfo.Verb = "runas";
                    updater.StartInfo.WorkingDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    updater.StartInfo.FileName = newExe;
                    updater.StartInfo.Arguments = "";

                    updater.Start();

                    // Close this process
                    Close();
                }
            }


            // The arguments then go on as switch lines, either to a running copy or to this one.
            string s = GetLaunchData(args);
            try
            {
                // Lists the pipe namespace to see whether a main copy already serves the pipe. The
                // check is made only on NT platforms; elsewhere this process acts as the main
                // copy.
                bool hasPipe = Environment.OSVersion.Platform == PlatformID.Win32NT && Directory.GetFiles(@"\\.\pipe\").Contains(@"\\.\pipe\UjAPI_App");
                if (hasPipe)
                {
                    using (NamedPipeClientStream client = new NamedPipeClientStream(
                       ".", "UjAPI_App", PipeDirection.Out))
                    {
                        // Waits up to 100 ms for a free server instance. The text is flushed when
                        // the writer is disposed, and closing the client ends the reader's stream
                        // on the other side.
                        client.Connect(100);
                        using (StreamWriter writer = new StreamWriter(client))
                        {
                            writer.Write(s);
                        }
                    }
                    // True tells MainMenu_Load to close this copy, since the running one now
                    // handles the switches.
                    return true;
                }
            }
            catch (Exception)
            {
                // A failure while forwarding closes this copy, and false makes the caller carry on
                // with its load.
                Close();
                return false;
            }

            try
            {
                // The same text is fed through a stream so ProcessCommands reads it exactly as it
                // reads pipe data.
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(s)))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        ProcessCommands(reader);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }

            return false;
        }


        /// <summary>
        /// Syncs the two checkboxes with the config, removes a leftover Old copy and, when allowed,
        /// compares the GitHub release with this assembly's version and offers to update. isManual
        /// skips the auto updater setting. The automatic check runs from MainMenu_Load after
        /// m_AssemblyName is set.
        /// </summary>
        private void CheckForUpdates(bool isManual = false)
        {
            IniFile config = m_Settings.LoadConfig();
            // Setting Checked raises CheckBox_CheckedChanged only when the value changes, and that
            // handler writes the same value back to the config.
            AutoUpdater_CB.Checked = config.GetSetting(Settings.UJAPISection, "CheckForUpdates", false);
            HideToTray_CB.Checked = config.GetSetting(Settings.UJAPISection, "IsHideToTray", false);

            string exe = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The Old name is relative, so the file is made in the current working directory.
            // Example: Launcher.exe gives LauncherOld.exe, from which ProcessStartUp strips Old
            // when it restarts.
            string oldExe = Path.GetFileNameWithoutExtension(exe) + "Old.exe";

            // Remove left over update blarb
            try
            {
                // A failure to delete, such as while that copy still runs, is ignored.
                File.Delete(oldExe);
            }
            catch (Exception)
            {
            }

            // If we are not doing manual update
            if (!isManual)
            {
                if (!AutoUpdater_CB.Checked)
                {
                    return;
                }
            }

            // Without a connection the check ends quietly, even a manual one.
            bool isInternet = GitHubAPI.CheckForInternetConnection(1000);
            if (!isInternet)
            {
                return;
            }

            int result = 0;
            // GitHub
            {
                gitReleaseData = new GitHubAPI.ReleaseData("https://github.com", "ValvaZo", "UjAPI");

                // Only a strictly higher version counts; an equal or lower one ends the check with
                // no message.
                if (gitReleaseData.FileVersion > m_AssemblyName.Version)
                {
                    result = 1;
                }
            }

            if (result > 0)
            {
                string changelog = gitReleaseData.WhatsNew.Replace("\t", string.Empty);

                UpdateCheckerForm updateUI = new UpdateCheckerForm();
                updateUI.SetChangeLogText(changelog);

                // Any answer but Yes in the changelog dialog cancels the update.
                if (updateUI.ShowDialog() != DialogResult.Yes)
                {
                    return;
                }

                // The copy, not this file, runs the unpack step, which lets ProcessStartUp
                // overwrite the original executable after this process has closed.
                byte[] exeBytes = File.ReadAllBytes(exe);
                File.WriteAllBytes(oldExe, exeBytes);

                Process updater = new Process();
                updater.StartInfo.WorkingDirectory = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                updater.StartInfo.FileName = oldExe;
                updater.StartInfo.Arguments = "-justdoupdate";
                updater.StartInfo.UseShellExecute = true;
                updater.StartInfo.Verb = "runas";

                WebClient client = new WebClient();
                string download_url = gitReleaseData.DownloadUrl;
                // Without a download URL the update stops after the Old copy has been written; the
                // next check deletes that copy.
                if (download_url == null)
                    return; // Something Strange Happen!

                string downloadPath = "UjAPI_Update.zip";
                // A stale zip is removed so the download writes a fresh file at the name
                // ProcessStartUp opens.
                if (File.Exists(downloadPath))
                {
                    File.Delete(downloadPath);
                }

                UpdateDownloaderForm updaterForm = new UpdateDownloaderForm();
                // Shown modeless, so this form keeps handling events while the download runs.
                updaterForm.Show(this);
                
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(delegate (object s, DownloadProgressChangedEventArgs e)
                {
                    updaterForm.SetProgressState(e.BytesReceived, e.TotalBytesToReceive);
                });

                client.DownloadFileCompleted += new AsyncCompletedEventHandler(delegate (object s, AsyncCompletedEventArgs e)
                {
                    // On failure or cancellation the partial zip is deleted and nothing is
                    // started.
                    if (e.Error != null || e.Cancelled)
                    {
                        File.Delete(downloadPath);
                        updaterForm.Close();
                        return;
                    }
                    updaterForm.SetProgressFinished();
                    // The pause lets the finished state show before the Old copy starts. Close
                    // then runs MainMenu_FormClosing, which exits the process.
                    Thread.Sleep(1000);
                    updater.Start();
                    Close();
                });

                // The returned task is not awaited, so completion is handled only by the events
                // above.
                client.DownloadFileTaskAsync(new Uri(download_url), downloadPath);
            }
        }

        /// <summary>
        /// Main Entry point to the launcher process started at exe startup by yourself or the Update process completion.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainMenu_Load(object sender, EventArgs e)
        {
            if (m_AssemblyName != null) return; // Mono raises Load again when it makes the window's handle anew: run once per window.
            try
            {
                m_AssemblyName = Assembly.GetExecutingAssembly().GetName();

                // Processes that share this assembly's name count as copies of the launcher.
                Process[] AllAppProcesses = Process.GetProcessesByName(m_AssemblyName.Name);
                Process CurrentProcess = System.Diagnostics.Process.GetCurrentProcess();

                bool IsMultiProcess = false;

                // IsMultiProcess ends up true if any process of that name other than this one
                // exists.
                foreach (Process p in AllAppProcesses)
                {
                    // This Process is Main Process / No Multi start happened
                    if (p.Id != CurrentProcess.Id)
                    {
                        IsMultiProcess = true;
                    }
                }


                string[] ExecutableArgs = Environment.GetCommandLineArgs();
                // Only the first copy seeks elevation; later copies forward their switches without
                // it.
                if (forceAdmin && !IsMultiProcess && !ProcessAPI.IsAdministrator())
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo(CurrentProcess.MainModule.FileName)
                    {
                        UseShellExecute = true,
                        Verb = "runas",
                    };

                    foreach (string s in ExecutableArgs)
                    {
                        // Each argument is wrapped in quotes, and any quote has the backslashes
                        // before it doubled and is then escaped. Example: a"b becomes "a\"b", and
                        // a\"b becomes "a\\\"b".
                        startInfo.Arguments += " \"" + Regex.Replace(s, @"(\\*)""", @"$1$1\""") + "\"";
                    }

                    try
                    {
                        // A declined elevation prompt raises Win32Exception, which is swallowed;
                        // this copy closes either way.
                        Process.Start(startInfo);
                    }
                    catch (Win32Exception)
                    {
                        // If we cancel process start or crashes, we just close Launcher
                    }

                    // We are doing Server send over ergo close this process since Main entry instance should have precedence.
                    Close();
                    return;
                }

                // Inspects command args that has been passed to this Launcher (No other spawned sub-processes). [False if not found or error happened]
                // Processes multi chained launch.
                if (ProcessStartUp(ExecutableArgs))
                {
                    // We are doing Server send over ergo close this process since Main entry instance should have precedence.
                    Close();
                    return;
                }
                
                // Enter Debug Mode privilege and Setup launcher GUI process
                try
                {
                    // Debug mode is entered only with administrator rights; a failure is ignored
                    // and the load carries on.
                    if (forceAdmin && ProcessAPI.IsAdministrator())
                    {
                        Process.EnterDebugMode();
                    }
                }
                catch (Exception)
                {
                }

                // ToString(4) gives all four parts, for example Version: 1.2.3.4.
                LVersion.Text += m_AssemblyName.Version.ToString(4);

                // A second copy that gets this far closes instead of showing its window.
                if (IsMultiProcess)
                {
                    // Hide() Doesn't works had to call Close();
                    Close();
                }

                // Proceed with Normal startup, updates etc
                CheckForUpdates();

                OnTrayInit();
                // Until the listener starts, a new copy finds no pipe in ProcessStartUp and so
                // handles its own switches.
                OnStartPipe();
            }
            catch (Exception ee)
            {
                MessageBox.Show($"[ERROR]: MainMenu_Load\nMessage:\n{ee.Message}\nstackTrace:\n{ee.StackTrace}");
            }
        }

        /// <summary>
        /// Only triggers when User pressed "Check for updates" Manually.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BCheckUpdates_Click(object sender, EventArgs e)
        {
            CheckForUpdates(true);
        }

        /// <summary>
        /// Only triggered within application (Not from classes) when user changes value of the checked setting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only plain CheckBox senders are handled.
            if (sender.GetType() != typeof(CheckBox)) return;

            CheckBox cbox = (CheckBox)sender;
            // The Tag is the config key under Settings.UJAPISection. The designer sets
            // CheckForUpdates and IsHideToTray, the same keys that CheckForUpdates reads back.
            string sSection = cbox.Tag != null ? cbox.Tag.ToString() : "";

            if (!string.IsNullOrEmpty(sSection))
            {
                IniFile config = m_Settings.LoadConfig();
                config.SetSetting(Settings.UJAPISection, sSection, cbox.Checked);
                m_Settings.SaveConfig();
            }
        }

        private void MainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With no server the listener has not made its pipe yet, so only the tray icon and the
            // exit remain.
            if (Server != null)
            {
                if (!Server.IsConnected)
                {
                    // FakeClient is set before it connects, so OnReadPipe sees it once
                    // WaitForConnection returns and exits instead of reading.
                    FakeClient = new NamedPipeClientStream(
                       ".",
                       "UjAPI_App",
                       PipeDirection.Out);

                    // Connect without a timeout waits until the server instance accepts.
                    FakeClient.Connect();

                    if (Server.IsConnected)
                    {
                        Server.Disconnect();
                    }
                    Server.Dispose();
                    FakeClient.Dispose();
                }
                // Abort stops the reader even while it is busy in ProcessCommands with a real
                // sender.
                PipeReaderThread.Abort();
            }
            // Hiding the icon removes it from the notification area before the process ends.
            trayIcon.Visible = false;
            // Exit ends the process even though the launch threads and the pipe thread are
            // foreground threads that would otherwise keep it running.
            Environment.Exit(0);
        }

        private void OnTrayInit()
        {
            trayIcon.ContextMenuStrip = new ContextMenuStrip();
            ToolStripItem item = trayIcon.ContextMenuStrip.Items.Add("Launch Warcraft");
            item.Click += new EventHandler(TrayLaunchWarcraft);
            item = trayIcon.ContextMenuStrip.Items.Add("Launch World Editor");
            item.Click += new EventHandler(TrayLaunchWorldEditor);
            trayIcon.ContextMenuStrip.Items.Add(new ToolStripSeparator());
            item = trayIcon.ContextMenuStrip.Items.Add("Close");
            item.Click += new EventHandler(TrayClose);
        }

        private void TrayLaunchWarcraft(object Sender, EventArgs e)
        {
            LaunchApp(m_Settings, "WC3");
        }

        private void TrayLaunchWorldEditor(object Sender, EventArgs e)
        {
            LaunchApp(m_Settings, "WE");
        }

        private void TrayClose(object Sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Moves the window to the tray. The balloon is skipped during startup, so a start with
        /// -ujapi tray shows no tip.
        /// </summary>
        private void TrayMinimise()
        {
            trayIcon.Visible = true;
            if (!IsStartup)
            {
                trayIcon.BalloonTipText = "App minimised to background.";
                trayIcon.BalloonTipTitle = "";
                trayIcon.ShowBalloonTip(100);
            }
            ShowInTaskbar = false;
            Hide();
        }

        /// <summary>
        /// Reverses TrayMinimise: the icon is hidden, and the taskbar entry, the window and its
        /// normal state come back.
        /// </summary>
        private void TrayMaximise()
        {
            trayIcon.Visible = false;
            ShowInTaskbar = true;
            Show();
            WindowState = FormWindowState.Normal;
        }

        private void MainMenu_Resize(object sender, EventArgs e)
        {
            // Minimising goes to the tray only after startup, and only when LauncherSettings has
            // IsHideToTray set.
            if (!IsStartup && DictionaryEx.Get<bool>(m_Settings.LauncherSettings, "IsHideToTray") && FormWindowState.Minimized == WindowState)
            {
                TrayMinimise();
            }

            // A visible window in the normal state always gets its taskbar entry back and the tray
            // icon hidden.
            if (WindowState == FormWindowState.Normal && Visible)
            {
                TrayMaximise();
            }
        }

        private void trayIcon_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking the tray icon restores the window; the single-click handler above does
        /// nothing.
        /// </summary>
        private void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            TrayMaximise();
        }
    }
}
