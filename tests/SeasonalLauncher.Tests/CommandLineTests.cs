using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using TelteRio;
using Xunit;

namespace SeasonalLauncher.Tests
{
    public class CommandLineTests
    {
        private string folder;

        /// <summary>
        /// Starts the built launcher as the README does, in a folder whose config.ini names a
        /// trial Orbiter folder with January's and July's textures, and waits for the stand-in's
        /// log.
        /// </summary>
        private Process Start(string scenario, string options)
        {
            folder = Trial.Create("[Textures]\n");
            File.AppendAllText("config.ini", "January=" + Trial.AddTexture(Months.January) + "\nJuly=" + Trial.AddTexture(Months.July) + "\n");
            var launcher = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SeasonalLauncher.exe"),
                "-s \"" + Path.Combine(folder, "orb", "Scenarios", scenario) + "\" " + options)
            {
                WorkingDirectory = folder,
                UseShellExecute = false
            });
            for (int i = 0; i < 600 && !File.Exists(Log); i++)
                Thread.Sleep(100);
            return launcher;
        }

        private string Log
        {
            get { return Path.Combine(folder, "orb", "Orbiter.log"); }
        }

        [Fact]
        public void QuickSimWithAnOverridingMonthCopiesItsTextureAndCloses()
        {
            using (var launcher = Start("Docking.scn", "-m January -x"))
                Assert.True(launcher.WaitForExit(60000), "the launcher did not close by itself");

            Assert.Contains("-s \"Docking\"", File.ReadAllText(Log));
            Assert.Equal(new[] { Path.Combine(folder, "orb", "Textures", "Earth", "January.tex") },
                Directory.GetFiles(Path.Combine(folder, "orb", "Textures"), "*", SearchOption.AllDirectories));
        }

        [Fact]
        public void WithoutQuickSimTheScenarioIsLaunchedOncePaused()
        {
            using (var launcher = Start("Launch.scn", "-p"))
            {
                // The window comes back once the stand-in exits; the launch must not repeat.
                Thread.Sleep(3000);
                Assert.False(launcher.HasExited);
                launcher.Kill();
            }
            Assert.Equal(new[] { "orbiter.exe -s \"Launch\" paused=True found=True" }, File.ReadAllLines(Log));
        }
    }
}
