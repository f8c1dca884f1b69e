using System;
using System.IO;
using TelteRio;
using Xunit;

// Options and Orbiter are static and read the working folder, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SeasonalLauncher.Tests
{
    /// <summary>
    /// A folder of a test's own, made the working folder, with a copy of the stand-in's trial
    /// Orbiter folder in orb/ and a config.ini that names it.
    /// </summary>
    internal static class Trial
    {
        public static readonly string StandInFolder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            "..", "..", "..", "..", "..", "stubs", "Orbiter", "trial"));

        public static string Create(string config = "")
        {
            string folder = Path.Combine(Path.GetTempPath(), "launcher-" + Guid.NewGuid().ToString("N"));
            Copy(StandInFolder, Path.Combine(folder, "orb"));
            Directory.SetCurrentDirectory(folder);
            File.WriteAllText("config.ini", "[SeasonalLauncher]\nOrbiterPath=" + Path.Combine(folder, "orb") + "\n" + config);
            return folder;
        }

        /// <summary>
        /// A texture set for the month: a folder holding <month>.tex in a subfolder.
        /// </summary>
        public static string AddTexture(Months month)
        {
            string path = Path.GetFullPath(Path.Combine("tex", month.ToString()));
            Directory.CreateDirectory(Path.Combine(path, "Earth"));
            File.WriteAllText(Path.Combine(path, "Earth", month + ".tex"), month.ToString());
            return path;
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var dir in Directory.GetDirectories(from))
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }
    }
}
