using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;

namespace Launcher.Tests
{
    /// <summary>
    /// The releases service's replacement (stubs/ReleasesService) in a process of its own, serving a
    /// folder of releases of its own at the address of the tests' .config.
    /// </summary>
    internal sealed class ReleasesService : IDisposable
    {
        public const string Owner = "ValvaZo";
        public const string Repo = "UjAPI";
        private readonly string folder = Path.Combine(Path.GetTempPath(), "launcher-tests", Guid.NewGuid().ToString("N"));
        private readonly Process process;

        public ReleasesService()
        {
            int port = new Uri(ConfigurationManager.AppSettings["GitHubApiUrl"]).Port;
            Directory.CreateDirectory(folder);
            process = Process.Start(new ProcessStartInfo(Path.Combine(Ui.Folder, "ReleasesService.exe"), $"\"{folder}\" {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            process.StandardOutput.ReadLine(); // Serving ...
        }

        /// <summary> Adds a release whose zip holds the given files (name, content). </summary>
        public byte[] Add(string owner, string repo, string version, string notes, params (string Name, byte[] Content)[] files)
        {
            string release = Path.Combine(folder, owner, repo, version);
            Directory.CreateDirectory(release);
            File.WriteAllText(Path.Combine(release, "notes.txt"), notes);
            using (ZipArchive zip = ZipFile.Open(Path.Combine(release, "update.zip"), ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    using (Stream stream = zip.CreateEntry(file.Name).Open())
                    {
                        stream.Write(file.Content, 0, file.Content.Length);
                    }
                }
            }
            return File.ReadAllBytes(Path.Combine(release, "update.zip"));
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }
    }
}
