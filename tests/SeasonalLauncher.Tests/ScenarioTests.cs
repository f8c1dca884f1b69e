/*
 * Builds a tree from the .scn files of the trial Scenarios folder and its subfolders, reads the
 * Reentry scenario's description and date, and checks where month changes fall for Modified Julian
 * Dates.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelteRio;
using Xunit;

namespace SeasonalLauncher.Tests
{
    public class ScenarioTests
    {
        [Fact]
        public void ScenariosAreListedAsATreeAndReadWithTheirMonth()
        {
            string scenarios = Path.Combine(Trial.Create(), "orb", "Scenarios");
            var paths = Directory.GetFiles(scenarios, "*.scn").Select(Path.GetFileName).ToList();
            // Files in subfolders are named by their path relative to Scenarios, for example
            // Demo\Reentry.scn.
            foreach (var dir in Miscallenous.GetAllDirectories(scenarios))
                paths.AddRange(Directory.GetFiles(dir, "*.scn").Select(f => Path.Combine(Miscallenous.GetRelativePath(scenarios, dir), Path.GetFileName(f))));
            // PathSeparator matches the split character, so a node's FullPath is its relative
            // path.
            var tree = new TreeView { PathSeparator = Path.DirectorySeparatorChar.ToString() };
            Miscallenous.PopulateTreeView(tree, paths, Path.DirectorySeparatorChar);

            Assert.Equal(new[] { "Demo", "Docking.scn", "Launch.scn" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            TreeNode reentry = tree.Nodes["Demo"].Nodes.Cast<TreeNode>().Single();
            Assert.Equal(Path.Combine("Demo", "Reentry.scn"), reentry.FullPath);

            var scenario = new OrbScenario(Path.Combine(scenarios, reentry.FullPath));
            Assert.Equal("A reentry in October, kept in a subfolder.", scenario.Description);
            Assert.Equal(Months.October, Miscallenous.GetMonthFromMJD(scenario.MJD));
        }

        /// <summary>
        /// Day 0 is 17 November 1858. Day 14 is 1 December, and day 45 (14 + 31) is 1 January.
        /// 13.99 is still 30 November, late in the day.
        /// </summary>
        [Theory]
        [InlineData(0, Months.November)]
        [InlineData(13.99, Months.November)]
        [InlineData(14, Months.December)]
        [InlineData(44.99, Months.December)]
        [InlineData(45, Months.January)]
        public void MonthOfMJDChangesAtMidnightOfTheFirst(double mjd, Months month)
        {
            Assert.Equal(month, Miscallenous.GetMonthFromMJD(mjd));
        }
    }
}
