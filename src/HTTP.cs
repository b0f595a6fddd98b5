/*
 * Serves files and folder listings over HTTP from a set of named local folders. Start opens an
 * HttpListener on the given IP and port and runs a background loop that hands each request to
 * ServeAsync, then closes the response, or aborts it if serving threw. ServeAsync maps the first
 * URL segment to a folder root and keeps the rest of the path inside that root. It answers with
 * the file's bytes, an HTML list of links, or 404. StopAsync stops the listener and waits for the
 * loop to finish.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using dalnefen.Toolkit14;

namespace WhisperUI
{
    public class HTTP
    {
        /// <summary>
        /// Extension lookup ignores case, so ".PNG" and ".png" both give image/png; extensions not
        /// listed fall back to application/octet-stream in ServeAsync.
        /// </summary>
        private static readonly Dictionary<string, string> ContentTypes = new(StringComparer.OrdinalIgnoreCase)
        {
            [".html"] = "text/html; charset=utf-8", [".htm"] = "text/html; charset=utf-8",
            [".txt"] = "text/plain; charset=utf-8", [".css"] = "text/css", [".js"] = "text/javascript",
            [".json"] = "application/json", [".xml"] = "application/xml", [".pdf"] = "application/pdf",
            [".png"] = "image/png", [".jpg"] = "image/jpeg", [".jpeg"] = "image/jpeg", [".gif"] = "image/gif",
            [".svg"] = "image/svg+xml", [".webp"] = "image/webp", [".mp3"] = "audio/mpeg", [".wav"] = "audio/wav",
            [".mp4"] = "video/mp4",
        };

        ConcurrentBag<FileMonitor> fileMonitors = new();
        private HttpListener listener;
        /// <summary>
        /// Starts as a completed task so StopAsync can be awaited even when Start never ran or
        /// failed to open the listener.
        /// </summary>
        private Task requestLoop = Task.CompletedTask;

        /// <summary>
        /// Stops listening and completes once the request loop has ended.
        /// </summary>
        public async Task StopAsync()
        {
            listener?.Stop();
            await requestLoop;
        }

        public void Start(bool UseCors, IMessageHub _messageHub, ISMSAppSettings appSettings,
            Dictionary<string, string> Folders, ICustomEvent CustomEvent, Action<bool> IsRunnning, string ListenIP, string Port)
        {
            try
            {
                listener = new HttpListener();
                // HttpListener needs a prefix ending in a slash; if adding it or starting fails,
                // IsRunnning gets false and no request loop is started.
                listener.Prefixes.Add($"http://{ListenIP}:{Port}/");
                listener.Start();
            }
            catch (Exception)
            {
                IsRunnning(false);
                return;
            }
            IsRunnning(true);
            // The loop captures this listener instance, so it keeps watching the one it was
            // started with even if the field is later replaced.
            var running = listener;
            requestLoop = Task.Run(async () =>
            {
                while (running.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await running.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        // A failed wait for a request, such as after Stop, ends the loop so that
                        // IsRunnning(false) is reported below.
                        break;
                    }
                    try
                    {
                        await ServeAsync(context, Folders, UseCors);
                        context.Response.Close();
                    }
                    catch (Exception)
                    {
                        context.Response.Abort();
                    }
                }
                IsRunnning(false);
            });
        }

        /// <summary>
        /// The first path segment names the folder; the rest is a file in it (its bytes) or a
        /// folder in it (a list of links).
        /// </summary>
        private static async Task ServeAsync(HttpListenerContext context, Dictionary<string, string> folders, bool useCors)
        {
            var response = context.Response;
            if (useCors)
            {
                response.AddHeader("Access-Control-Allow-Origin", "*");
                // A CORS preflight gets 204 with the allowed methods and headers and never touches
                // the file system.
                if (context.Request.HttpMethod == "OPTIONS")
                {
                    response.AddHeader("Access-Control-Allow-Methods", "GET, HEAD, OPTIONS");
                    response.AddHeader("Access-Control-Allow-Headers", "*");
                    response.StatusCode = 204;
                    return;
                }
            }
            // For "/media/a%20b/c.mp3" this gives "media/a b/c.mp3", which splits into the folder
            // key "media" and the rest "a b/c.mp3"; splitting into at most two parts keeps any
            // further slashes in the rest.
            var path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath).Trim('/');
            var segments = path.Split('/', 2);
            string local = null;
            if (folders.TryGetValue(segments[0], out var root))
            {
                // The rest is resolved against the full root path; if the result lies outside the
                // root, as "../x" does with a relative path starting with "..", local goes back to
                // null.
                local = Path.GetFullPath(segments.Length > 1 ? segments[1] : string.Empty, Path.GetFullPath(root));
                var relative = Path.GetRelativePath(root, local);
                if (relative == ".." || relative.StartsWith(".." + Path.DirectorySeparatorChar) || Path.IsPathRooted(relative))
                    local = null;
            }
            byte[] body;
            // With local null both existence checks are false, so unknown folder keys and paths
            // leaving the root end as 404.
            if (File.Exists(local))
            {
                response.ContentType = ContentTypes.GetValueOrDefault(Path.GetExtension(local), "application/octet-stream");
                body = await File.ReadAllBytesAsync(local);
            }
            else if (Directory.Exists(local))
            {
                // Each decoded segment is escaped again and a trailing slash added, so "media/a b"
                // becomes "/media/a%20b/" and child names can be appended directly.
                var folderUrl = "/" + string.Join("/", path.Split('/').Select(Uri.EscapeDataString)) + "/";
                var links = new DirectoryInfo(local).EnumerateFileSystemInfos().OrderBy(e => e.Name).Select(e =>
                {
                    var name = e is DirectoryInfo ? e.Name + "/" : e.Name;
                    var href = folderUrl + Uri.EscapeDataString(e.Name);
                    return $"<li><a href=\"{WebUtility.HtmlEncode(href)}\">{WebUtility.HtmlEncode(name)}</a></li>";
                });
                response.ContentType = "text/html; charset=utf-8";
                body = Encoding.UTF8.GetBytes($"<!DOCTYPE html><html><body><ul>{string.Concat(links)}</ul></body></html>");
            }
            else
            {
                response.StatusCode = 404;
                return;
            }
            // The length is set for HEAD too, so a HEAD reply reports the size without sending the
            // bytes.
            response.ContentLength64 = body.Length;
            if (context.Request.HttpMethod != "HEAD")
                await response.OutputStream.WriteAsync(body);
        }
    }
}
