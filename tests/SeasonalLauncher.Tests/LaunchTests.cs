using System.Collections.Generic;
using System.IO;
using System.Linq;
using AOSP;
using TelteRio;
using Xunit;

namespace SeasonalLauncher.Tests
{
    public class LaunchTests
    {
        private static string folder;

        /// <summary>
        /// Loads the options as the launcher does, with textures for the given months, and makes
        /// the main window that Orbiter copies through.
        /// </summary>
        private static void Prepare(string config, params Months[] textured)
        {
            folder = Trial.Create(config);
            // The [Textures] section comes after any config text that Trial.Create wrote. For
            // January and July it adds "January=<folder>/tex/January" and
            // "July=<folder>/tex/July".
            File.AppendAllText("config.ini", "[Textures]\n" + string.Concat(textured.Select(m => m + "=" + Trial.AddTexture(m) + "\n")));
            Options.Init();
            Options.Load();
            Orbiter.Init();
            // Orbiter copies textures through Program.MainWindow.CopyFile, so the window must
            // exist before any launch.
            Program.MainWindow = new Main();
        }

        private static string Launch(string scenario)
        {
            // Picks orbiter.exe or orbiter_ng.exe from the IsInline value that Prepare loaded.
            Orbiter.RefreshClientVersion();
            Orbiter.StartSimulation(Path.Combine(folder, "orb", "Scenarios", scenario));
            Orbiter.WaitForSimEnd();
            return File.ReadAllLines(Path.Combine(folder, "orb", "Orbiter.log")).Last();
        }

        [Fact]
        public void LaunchCopiesTheMonthsTextureAndStartsTheClient()
        {
            Prepare("Inline=True\nStartPaused=True\n[TextureOptions]\nMissingTextureBehaviour=LeaveDefault\n", Months.January, Months.July);
            var events = new List<CopyEventArgs>();
            Program.MainWindow.CopyFile.EventCopyHandler += (sender, e) => events.Add(e);

            // Reentry falls in October, which has no texture, so LeaveDefault copies nothing for
            // it. Launch falls in January, so January.tex is copied.
            string log = Launch(Path.Combine("Demo", "Reentry.scn")) + Launch("Launch.scn");

            Assert.Equal("orbiter.exe -s \"" + Path.Combine("Demo", "Reentry") + "\" paused=True found=True"
                + "orbiter.exe -s \"Launch\" paused=True found=True", log);
            Assert.Equal(0, Orbiter.OrbiterProcess.ExitCode);
            Assert.Equal(new[] { "January.tex" }, Directory.GetFiles(Path.Combine(folder, "orb", "Textures", "Earth")).Select(Path.GetFileName));
            // The only file copied holds the 7 bytes of "January", so the last chunk reports 7 of
            // 7, which is 7*100.0/7 = 100.
            Assert.Equal(100, events.Last().Percent);
            Assert.Equal("January".Length, events.Last().bytesTransferred);
            Assert.Equal("January".Length, events.Last().TotalBytes);
        }

        /// <summary>
        /// Launch.scn falls in January and Reentry in October. Row 5 traces as follows: January
        /// with TowardsSummer picks the later month first, and at distance 2 March wins over
        /// November. Row 7 picks the earlier month first for October, so August wins over December.
        /// </summary>
        [Theory]
        [InlineData("LeaveDefault", "July", true, "Launch.scn", null, Months.July)]
        [InlineData("UseDefault", "March", true, "Demo/Reentry.scn", "March", Months.March, Months.July)]
        [InlineData("UseDefault", "May", true, "Demo/Reentry.scn", null, Months.March)]
        [InlineData("UseClosest", "July", true, "Launch.scn", "November", Months.November, Months.April)]
        [InlineData("UseClosest", "July", true, "Launch.scn", "March", Months.November, Months.March)]
        [InlineData("UseClosest", "July", false, "Launch.scn", "November", Months.November, Months.March)]
        [InlineData("UseClosest", "July", true, "Demo/Reentry.scn", "August", Months.August, Months.December)]
        public void MonthWithoutTextureFollowsTheMissingTextureBehaviour(string behaviour, string chosen, bool towardsSummer,
            string scenario, string copied, params Months[] textured)
        {
            Prepare("Inline=False\nStartPaused=False\n[TextureOptions]\nMissingTextureBehaviour=" + behaviour
                + "\nDefaultMonth=" + chosen + "\nTowardsSummer=" + towardsSummer + "\n", textured);

            // Rows use '/' and the separator is swapped in for the platform.
            Assert.StartsWith("orbiter_ng.exe", Launch(scenario.Replace('/', Path.DirectorySeparatorChar)));
            Assert.Equal("StartPaused = FALSE", File.ReadAllText(Path.Combine(folder, "orb", "Orbiter.cfg")).Trim());
            string earth = Path.Combine(folder, "orb", "Textures", "Earth");
            // The Earth folder exists only when a texture was copied into it.
            Assert.Equal(copied == null ? new string[0] : new[] { copied + ".tex" },
                Directory.Exists(earth) ? Directory.GetFiles(earth).Select(Path.GetFileName) : new string[0]);
        }
    }
}
