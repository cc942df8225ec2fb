using System;
using System.Diagnostics;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the example as a user does, a new scene each run.
/// </summary>
static class Player
{
    /// <summary>
    /// What the user sees: at start, then after each line.
    /// </summary>
    public static string[] Play(int width, params string[] lines)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", "Example.dll --width " + width)
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            StandardInputEncoding = new UTF8Encoding(false),
            StandardOutputEncoding = Encoding.UTF8,
        };
        using Process example = Process.Start(start);
        foreach (string line in lines)
            example.StandardInput.WriteLine(line);
        example.StandardInput.Close();
        string output = example.StandardOutput.ReadToEnd();
        example.WaitForExit();
        return output.Split("\n> ");
    }

    public static string[] Play(params string[] lines) => Play(1920, lines);
}
