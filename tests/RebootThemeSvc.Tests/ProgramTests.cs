using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace RebootThemeSvc.Tests
{
    // Each test runs the built exe under mono, as a user does, in a fresh copy of its output folder,
    // with fresh folders for the saved setting and the stand-in services.
    public class ProgramTests : IDisposable
    {
        private readonly string sandbox;
        private readonly string exeDir;
        private readonly string settingsDir;
        private readonly string serviceDir;

        public ProgramTests()
        {
            string baseDir = AppContext.BaseDirectory;
            // For a base folder like .../tests/RebootThemeSvc.Tests/bin/Debug/<target>/, the
            // parent is "Debug". The five ".." steps climb past <target>, Debug, bin,
            // RebootThemeSvc.Tests and tests to the repository root.
            string configuration = new DirectoryInfo(baseDir).Parent.Name;
            string builtDir = Path.Combine(baseDir, "../../../../../src/RebootThemeSvc/bin", configuration, "net48");
            // xUnit creates a new instance for each test, so every test gets its own log, settings
            // and Themes state, and Dispose removes them afterwards.
            sandbox = Path.Combine(Path.GetTempPath(), "rts-" + Guid.NewGuid().ToString("N"));
            exeDir = Path.Combine(sandbox, "app");
            settingsDir = Path.Combine(sandbox, "settings");
            serviceDir = Path.Combine(sandbox, "services");
            Directory.CreateDirectory(exeDir);
            Directory.CreateDirectory(serviceDir);
            foreach (string file in Directory.GetFiles(builtDir))
            {
                File.Copy(file, Path.Combine(exeDir, Path.GetFileName(file)));
            }
        }

        public void Dispose()
        {
            Directory.Delete(sandbox, true);
        }

        private string ThemesState => Path.Combine(serviceDir, "Themes");

        // Runs the program once and gives the log lines that this run added.
        private string[] Run(string arg = null, bool aero = false)
        {
            // The program joins its folder and "\\Rts.log" the Windows way: under mono that is a file named \Rts.log.
            string log = Path.Combine(exeDir, "\\Rts.log");
            // The log keeps growing across runs in one test, so only lines after this count belong
            // to this run.
            int before = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            var start = new ProcessStartInfo("mono") { UseShellExecute = false };
            start.ArgumentList.Add(Path.Combine(exeDir, "RebootThemeSvc.exe"));
            if (arg != null)
            {
                start.ArgumentList.Add(arg);
            }
            // This puts the saved ExecFlag inside the sandbox, so one run's "/on" is seen by the
            // next run of the same test and by no other test.
            start.Environment["XDG_DATA_HOME"] = settingsDir;
            start.Environment["SERVICE_STATE_DIR"] = serviceDir;
            start.Environment["DWM_COMPOSITION"] = aero ? "1" : "0";
            using (Process process = Process.Start(start))
            {
                process.WaitForExit();
                // Main catches every exception, so even the exception test expects exit code 0.
                Assert.Equal(0, process.ExitCode);
            }
            // Dropping 20 characters removes the "yyyy.MM.dd HH:mm:ss " prefix that WriteLog puts
            // on each line.
            string[] lines = File.ReadAllLines(log).Skip(before).Select(line => line.Substring(20)).ToArray();
            Assert.Equal("[Exec] ---------- Start ----------", lines.First());
            Assert.Equal("[Exec] ----------  End  ----------", lines.Last());
            return lines;
        }

        [Fact]
        public void OnTurnsTheOptionOn()
        {
            Assert.Contains("[Option] Off to On", Run("/on"));
            // A second run with no argument shows the flag was saved across processes.
            Assert.DoesNotContain("[Quit] Option is off.", Run());
        }

        [Fact]
        public void OffTurnsTheOptionOff()
        {
            Run("/on");
            Assert.Contains("[Option] On to Off", Run("/off"));
            Assert.Contains("[Quit] Option is off.", Run());
        }

        [Fact]
        public void OtherArgumentLeavesTheOption()
        {
            Run("/on");
            Assert.DoesNotContain(Run("/x"), line => line.StartsWith("[Option]"));
            Assert.DoesNotContain("[Quit] Option is off.", Run());
        }

        [Fact]
        public void AeroOffRestartsThemes()
        {
            Run("/on");
            string[] lines = Run();
            Assert.Equal(new[] { "[Service Controll] Stopped service.", "[Service Controll] Started service." }, lines.Skip(2).Take(2));
            Assert.Equal("Running", File.ReadAllText(ThemesState));
        }

        [Fact]
        public void StoppedThemesIsOnlyStarted()
        {
            Run("/on");
            File.WriteAllText(ThemesState, "Stopped");
            string[] lines = Run();
            Assert.Equal(new[] { "[Service Controll] Already stopped.", "[Service Controll] Started service." }, lines.Skip(2).Take(2));
            Assert.Equal("Running", File.ReadAllText(ThemesState));
        }

        [Fact]
        public void AeroOnLeavesThemes()
        {
            Run("/on");
            Assert.Equal("[Quit] Aero is active.", Run(aero: true)[2]);
            // The service was never touched, so its state file was never written.
            Assert.False(File.Exists(ThemesState));
        }

        [Fact]
        public void TickTimePartsAddUpToItsMilliseconds()
        {
            Run("/on");
            string tick = Run()[1];
            Assert.StartsWith("[Tick Time] ", tick);
            // Each part is converted back to seconds and summed. Because GetTickTime subtracts
            // each whole unit before the next, the sum equals the millisecond figure divided by
            // 1000, whatever the uptime.
            long seconds = Regex.Matches(tick, @"(\d+) (days|hours|minutes|seconds)").Sum(part =>
                long.Parse(part.Groups[1].Value) * (part.Groups[2].Value == "days" ? 86400 : part.Groups[2].Value == "hours" ? 3600 : part.Groups[2].Value == "minutes" ? 60 : 1));
            Assert.Equal(long.Parse(Regex.Match(tick, @"\((\d+)ms\)").Groups[1].Value) / 1000, seconds);
        }

        [Fact]
        public void ExceptionIsLoggedAndTheRunEnds()
        {
            Run("/on");
            // Removing this library from the copied folder makes the DwmIsCompositionEnabled call
            // fail, which drives the catch path in Main.
            File.Delete(Path.Combine(exeDir, "libdwmapi.so"));
            Assert.StartsWith("[Exception] An exception occurred. >> ", Run()[2]);
        }
    }
}
