/*
 * Runs each Python script under stubs as a child process, at most once per test run, and gives
 * tests the port it listens on. Start passes port 0 and reads the first line the script prints,
 * taking the port after the last colon. The SQL script also receives a temp data folder and the
 * login.
 */
using System;
using System.Diagnostics;
using System.IO;
using OpenAI;

namespace WhisperUI.Tests;

/// <summary>Starts the stand-ins of stubs/ once for the test run, each on a free port.</summary>
internal static class StandIns
{
    public const string SqlUser = "sa";
    public const string SqlPassword = "Stand-in#1";
    /// <summary>
    /// Lazy&lt;int&gt; starts a process only on first use, so a run that never touches SQL never
    /// launches that script.
    /// </summary>
    private static readonly Lazy<int> OpenAIPort = new(() => Start("openai_standin.py"));
    private static readonly Lazy<int> SqlPort = new(() =>
        Start("sqlserver_standin.py", Directory.CreateTempSubdirectory("sqlstandin").FullName, SqlUser, SqlPassword));

    public static string RepoRoot { get; } = FindRepoRoot();

    public static int SqlServerPort => SqlPort.Value;

    /// <summary>The client the app builds, with its environment pointed at the stand-in.</summary>
    public static OpenAIClient OpenAIClient()
    {
        // Both variables are set before IOC.CreateOpenAIClient is called, so they are already in
        // place whenever that method reads the environment.
        Environment.SetEnvironmentVariable("OPENAI_BASE_URL", $"http://127.0.0.1:{OpenAIPort.Value}/v1");
        Environment.SetEnvironmentVariable("OPENAI_API_KEY", "test-key");
        return IOC.CreateOpenAIClient();
    }

    private static int Start(string script, params string[] arguments)
    {
        var start = new ProcessStartInfo("python3") { RedirectStandardOutput = true };
        start.ArgumentList.Add(Path.Combine(RepoRoot, "stubs", script));
        start.ArgumentList.Add("0");
        foreach (var argument in arguments)
            start.ArgumentList.Add(argument);
        var process = Process.Start(start)!;
        // Kills each child process when the test host exits.
        AppDomain.CurrentDomain.ProcessExit += (_, _) => process.Kill();
        var line = process.StandardOutput.ReadLine() ?? throw new InvalidOperationException($"{script} did not start");
        // Parses the text after the last colon: a line ending in ":51234" gives 51234.
        return int.Parse(line[(line.LastIndexOf(':') + 1)..]);
    }

    private static string FindRepoRoot()
    {
        var directory = new DirectoryInfo(AppContext.BaseDirectory);
        // Walks up from the test binaries' folder until it finds one that contains stubs. If none
        // does, Parent becomes null and the next check throws.
        while (!Directory.Exists(Path.Combine(directory.FullName, "stubs")))
            directory = directory.Parent!;
        return directory.FullName;
    }
}
