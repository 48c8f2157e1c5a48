// Stand-in for GitHub's releases service, which can't be had here: an HTTP server on 127.0.0.1 that
// serves the newest release of the owner/repo asked for, and its zip, from a folder of releases laid
// out as <folder>/<owner>/<repo>/<version>/ with notes.txt and a .zip in each version's folder.
// Start: mono ReleasesService.exe <folder> <port>
//   GET /repos/<owner>/<repo>/releases/latest      the newest version's tag, notes and zip address
//   GET /download/<owner>/<repo>/<version>/<file>  that zip
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

static class Program
{
    static void Main(string[] args)
    {
        string folder = Path.GetFullPath(args[0]);
        string prefix = $"http://127.0.0.1:{args[1]}/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine($"Serving the releases of {folder} at {prefix}");

        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                Answer(context.Request.Url.AbsolutePath.Trim('/').Split('/'), folder, prefix, context.Response);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }
    }

    static void Answer(string[] path, string folder, string prefix, HttpListenerResponse response)
    {
        if (path.Length == 5 && path[0] == "repos" && path[3] == "releases" && path[4] == "latest")
        {
            string repoFolder = Path.Combine(folder, path[1], path[2]);
            // Picks the folder with the highest version number, unlike GitHub's service, which
            // picks its latest release by creation date.
            DirectoryInfo newest = !Directory.Exists(repoFolder) ? null : new DirectoryInfo(repoFolder).GetDirectories()
                .Where(d => Version.TryParse(d.Name, out _))
                .OrderByDescending(d => Version.Parse(d.Name))
                .FirstOrDefault();
            if (newest == null)
            {
                Send(response, 404, "application/json", Encoding.UTF8.GetBytes("{\"message\":\"Not Found\"}"));
                return;
            }

            string notes = Path.Combine(newest.FullName, "notes.txt");
            // Only tag_name, body and assets with name and browser_download_url are sent, far
            // fewer fields than GitHub's release reply holds.
            var release = new Dictionary<string, object>
            {
                { "tag_name", "v" + newest.Name },
                { "body", File.Exists(notes) ? File.ReadAllText(notes) : string.Empty },
                { "assets", newest.GetFiles("*.zip").Select(zip => new Dictionary<string, object>
                    {
                        { "name", zip.Name },
                        { "browser_download_url", $"{prefix}download/{path[1]}/{path[2]}/{newest.Name}/{zip.Name}" },
                    }).ToArray() },
            };
            Send(response, 200, "application/json", Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(release)));
        }
        else if (path.Length == 5 && path[0] == "download" && File.Exists(Path.Combine(folder, path[1], path[2], path[3], path[4])))
        {
            Send(response, 200, "application/zip", File.ReadAllBytes(Path.Combine(folder, path[1], path[2], path[3], path[4])));
        }
        else
        {
            Send(response, 404, "application/json", Encoding.UTF8.GetBytes("{\"message\":\"Not Found\"}"));
        }
    }

    static void Send(HttpListenerResponse response, int status, string contentType, byte[] body)
    {
        response.StatusCode = status;
        response.ContentType = contentType;
        response.ContentLength64 = body.Length;
        response.OutputStream.Write(body, 0, body.Length);
    }
}
