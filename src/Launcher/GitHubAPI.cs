using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace Launcher
{
    /// <summary>
    /// GitHub's releases service, at the address that the setting GitHubApiUrl of the launcher's .config names.
    /// </summary>
    public static class GitHubAPI
    {
        private static string ApiUrl => ConfigurationManager.AppSettings["GitHubApiUrl"] ?? "https://api.github.com";

        /// <summary> True when the releases service answers within the time. </summary>
        public static bool CheckForInternetConnection(int timeoutMs)
        {
            try
            {
                WebRequest request = WebRequest.Create(ApiUrl);
                request.Timeout = timeoutMs;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException e)
            {
                // An HTTP error is an answer too.
                return e.Response != null;
            }
        }

        /// <summary>
        /// The newest release of a repository.
        /// </summary>
        public class ReleaseData
        {
            /// <summary> The version in the release's tag, such as v1.2.3.4. </summary>
            public Version FileVersion { get; }
            /// <summary> The release's notes. </summary>
            public string WhatsNew { get; }
            /// <summary> Address of the release's zip, null when it has none. </summary>
            public string DownloadUrl { get; }

            /// <param name="url">The site of the release pages; the data is read from the releases service.</param>
            public ReleaseData(string url, string owner, string repo)
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    // The service refuses requests without a user agent.
                    client.Headers[HttpRequestHeader.UserAgent] = repo;
                    var release = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(
                        client.DownloadString($"{ApiUrl}/repos/{owner}/{repo}/releases/latest"));

                    Version version = new Version(Regex.Match((string)release["tag_name"], @"\d+(\.\d+){1,3}").Value);
                    FileVersion = new Version(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0));
                    WhatsNew = release["body"] as string ?? string.Empty;
                    DownloadUrl = ((object[])release["assets"]).Cast<Dictionary<string, object>>()
                        .Select(asset => (string)asset["browser_download_url"])
                        .FirstOrDefault(address => address.EndsWith(".zip", StringComparison.OrdinalIgnoreCase));
                }
            }
        }
    }
}
