using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The dialog tests click and type on the one Xvfb screen: the test classes run one after the other
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MetaTool.Tests
{
    /// <summary> Where the built programs are, and how their callers start them. </summary>
    internal static class Programs
    {
        /// <summary>
        /// Found once per test run; every Bin path is built from it.
        /// </summary>
        internal static readonly string Root = FindRoot();

        private static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "MetaTool.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        internal static string Bin(string folder, string file) => Path.Combine(Root, "bin", folder, file);

        /// <summary> Runs a .NET program under mono (as Process.Start does on Windows) and returns its exit code. </summary>
        internal static int Run(string exe, string arguments, string workingDirectory = null)
        {
            // The program path is quoted so a folder with spaces stays one argument; the arguments
            // are passed as given.
            var info = new ProcessStartInfo("mono", $"\"{exe}\" {arguments}")
            {
                UseShellExecute = false,
                WorkingDirectory = workingDirectory ?? Path.GetDirectoryName(exe),
            };
            using (var process = Process.Start(info))
            {
                // A program still running after two minutes is killed, so it cannot hold up the
                // serial test run.
                if (!process.WaitForExit(120000)) process.Kill();
                return process.ExitCode;
            }
        }

        internal static string TempFolder()
        {
            // A new GUID-named folder on each call, so no two tests share files.
            var dir = Path.Combine(Path.GetTempPath(), "MetaTool.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
