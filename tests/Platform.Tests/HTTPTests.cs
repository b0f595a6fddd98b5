/*
 * Starts the app's HTTP file server on a free loopback port with two folders mapped to URL
 * prefixes. The test makes its requests while the server runs, stops it, and only then checks the
 * responses. The running callback records each state change, which must be true on start and false
 * on stop.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;
using Xunit;

namespace WhisperUI.Tests;

public class HTTPTests
{
    [Fact]
    public async Task Start_ServesEachFolderWithCors_UntilStopped()
    {
        var docs = Directory.CreateTempSubdirectory("docs").FullName;
        var media = Directory.CreateTempSubdirectory("media").FullName;
        File.WriteAllText(Path.Combine(docs, "readme.txt"), "hello");
        File.WriteAllText(Path.Combine(docs, "..notes.txt"), "notes");
        Directory.CreateDirectory(Path.Combine(docs, "sub dir"));
        File.WriteAllBytes(Path.Combine(media, "pic.png"), [1, 2, 3]);
        // Binding port 0 lets the OS pick a free port. The listener is stopped straight away so
        // that HTTP.Start can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var running = new List<bool>();
        var server = new HTTP();

        // The first path segment selects a folder: docs/readme.txt reads readme.txt inside the
        // docs folder. The other services are passed as null.
        server.Start(true, null, null, new Dictionary<string, string> { ["docs"] = docs, ["media"] = media },
            null, running.Add, "127.0.0.1", port.ToString());
        using var client = new HttpClient { BaseAddress = new System.Uri($"http://127.0.0.1:{port}/") };
        var text = await client.GetAsync("docs/readme.txt");
        var image = await client.GetAsync("media/pic.png");
        var listing = await client.GetStringAsync("docs/");
        var missing = await client.GetAsync("docs/nothing.txt");
        // A file name that starts with two dots is served like any other file.
        var dotted = await client.GetAsync("docs/..notes.txt");
        var preflight = await client.SendAsync(new HttpRequestMessage(HttpMethod.Options, "docs/readme.txt"));
        await server.StopAsync();

        Assert.Equal("hello", await text.Content.ReadAsStringAsync());
        Assert.Equal("text/plain", text.Content.Headers.ContentType!.MediaType);
        Assert.Equal("*", string.Join(",", text.Headers.GetValues("Access-Control-Allow-Origin")));
        Assert.Equal(new byte[] { 1, 2, 3 }, await image.Content.ReadAsByteArrayAsync());
        Assert.Equal("image/png", image.Content.Headers.ContentType!.MediaType);
        // A folder request returns an HTML listing with links under the prefix; spaces are encoded
        // as %20 and subfolders are shown with a trailing slash.
        Assert.Contains("<a href=\"/docs/readme.txt\">readme.txt</a>", listing);
        Assert.Contains("<a href=\"/docs/sub%20dir\">sub dir/</a>", listing);
        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
        Assert.Equal("notes", await dotted.Content.ReadAsStringAsync());
        // An OPTIONS preflight gets 204 No Content.
        Assert.Equal(HttpStatusCode.NoContent, preflight.StatusCode);
        Assert.Equal(new[] { true, false }, running);
        // Once StopAsync has run, the port no longer answers requests.
        await Assert.ThrowsAsync<HttpRequestException>(() => client.GetAsync("docs/readme.txt"));
    }
}
