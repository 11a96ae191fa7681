using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using Xunit;

// The programs share the process's console, current folder and culture: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProofsAndAlgorithms.Tests
{
    /// <summary>
    /// Runs a program's own Main, as it is built, with the given typed input, and returns what it printed.
    /// </summary>
    static class Programs
    {
        public static string Run(string assembly, string input = "", string type = null)
        {
            Assembly program = Assembly.Load(assembly);
            MethodInfo main = type == null ? program.EntryPoint
                : program.GetType(type, true).GetMethod("Main", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            TextWriter stdout = Console.Out, stderr = Console.Error;
            var output = new StringWriter();
            Console.SetOut(output);
            Console.SetError(output);
            Console.SetIn(new StringReader(input));
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
            try
            {
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
            }
            catch (TargetInvocationException e) when (e.InnerException is InvalidOperationException && Console.IsInputRedirected)
            {
                // Console.ReadKey: standard input is no terminal, so the run stops at the program's first key press.
            }
            finally
            {
                Console.SetOut(stdout);
                Console.SetError(stderr);
            }
            return output.ToString();
        }

        /// <summary>
        /// Runs a built program as its own process, standard input redirected, and returns what it printed.
        /// </summary>
        public static string RunProcess(string assembly)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, assembly + ".dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using Process process = Process.Start(start);
            process.StandardInput.Close();
            if (!process.WaitForExit(20000))
                process.Kill();
            return process.StandardOutput.ReadToEnd();
        }

        /// <summary>
        /// Waits, five seconds at most, until a server of this machine listens on the port.
        /// </summary>
        public static void WaitForListener(int port)
        {
            var deadline = DateTime.Now.AddSeconds(5);
            while (!IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(endPoint => endPoint.Port == port))
            {
                Assert.True(DateTime.Now < deadline, "nothing listens on port " + port);
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>
        /// A new empty folder, made the current one: the programs write and read their files there.
        /// </summary>
        public static void InNewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        /// <summary>
        /// A new folder holding CustomerDb.sqlite, made fresh from the script, as the README's database command makes it.
        /// </summary>
        public static void InNewDatabase()
        {
            InNewFolder();
            using Process sqlite3 = Process.Start("sqlite3", new[] { "CustomerDb.sqlite", ".read " + Path.Combine(AppContext.BaseDirectory, "CustomerDb.sql") });
            sqlite3.WaitForExit();
            Assert.Equal(0, sqlite3.ExitCode);
        }
    }
}
