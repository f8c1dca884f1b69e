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
        [Fact]
        public void QuickSimWithAnOverridingMonthCopiesItsTextureAndCloses()
        {
            string folder = Trial.Create("[Textures]\n");
            File.AppendAllText("config.ini", "January=" + Trial.AddTexture(Months.January) + "\nJuly=" + Trial.AddTexture(Months.July) + "\n");
            var start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SeasonalLauncher.exe"),
                "-s \"" + Path.Combine(folder, "orb", "Scenarios", "Docking.scn") + "\" -m January -x")
            {
                WorkingDirectory = folder,
                UseShellExecute = false
            };
            using (var launcher = Process.Start(start))
                Assert.True(launcher.WaitForExit(60000), "the launcher did not close by itself");

            // The launcher does not wait for the stand-in in quick-sim mode.
            string log = Path.Combine(folder, "orb", "Orbiter.log");
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            Assert.Contains("-s \"Docking\"", File.ReadAllText(log));
            Assert.Equal(new[] { Path.Combine(folder, "orb", "Textures", "Earth", "January.tex") },
                Directory.GetFiles(Path.Combine(folder, "orb", "Textures"), "*", SearchOption.AllDirectories));
        }
    }
}
