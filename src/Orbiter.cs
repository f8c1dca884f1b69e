using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace TelteRio
{
    /// <summary>
    /// Prepares a launch and starts Orbiter: the month's texture set is copied into Orbiter's
    /// Textures folder, StartPaused is written to Orbiter.cfg, then the chosen client runs the
    /// scenario. Init must run once the Orbiter folder is known.
    /// </summary>
    internal static class Orbiter
    {
        private static string orbiterPath;
        private static string client;

        /// <summary>
        /// The scenario file given with -s, launched by StartSimulation().
        /// </summary>
        public static string Scenario { get; set; }
        public static Process OrbiterProcess { get; private set; }

        public static void Init()
        {
            orbiterPath = Options.OrbiterPath;
            RefreshClientVersion();
        }

        /// <summary>
        /// The inline client is orbiter.exe; every other client starts through orbiter_ng.exe.
        /// </summary>
        public static void RefreshClientVersion()
        {
            client = Options.IsInline ? "orbiter.exe" : "orbiter_ng.exe";
        }

        public static void StartSimulation()
        {
            StartSimulation(Scenario);
        }

        public static void StartSimulation(string path)
        {
            Months month = Options.IsMonthOverriden
                ? Options.OverridenMonth
                : Miscallenous.GetMonthFromMJD(new OrbScenario(path).MJD);
            Texture texture = ChooseTexture(month);
            if (texture != null)
                CopyTexture(texture);
            WriteStartPaused();

            // Orbiter's -s takes the scenario relative to its Scenarios folder, without .scn, and
            // closes Orbiter when the simulation ends.
            string scenario = Miscallenous.GetRelativePath(Path.Combine(orbiterPath, "Scenarios"), path);
            OrbiterProcess = Process.Start(new ProcessStartInfo
            {
                FileName = Path.Combine(orbiterPath, client),
                Arguments = "-s \"" + Path.ChangeExtension(scenario, null) + "\"",
                WorkingDirectory = orbiterPath,
                UseShellExecute = false
            });
        }

        public static void WaitForSimEnd()
        {
            OrbiterProcess.WaitForExit();
        }

        /// <summary>
        /// The month's own texture, or the one that MissingTextureBehaviour picks for a month that
        /// has none; null when nothing is to be copied.
        /// </summary>
        private static Texture ChooseTexture(Months month)
        {
            var textures = Options.SeasonTextures;
            Texture texture;
            if (textures.TryGetValue(month, out texture))
                return texture;
            if (Options.MissingTextureBehaviour == MissingTexturesBehaviour.UseDefault)
                return textures.TryGetValue(Options.DefaultTexture, out texture) ? texture : null;
            if (Options.MissingTextureBehaviour != MissingTexturesBehaviour.UseClosest)
                return null;

            // The nearest months are looked at first, round the year. On a tie the month towards
            // summer wins: the later one from January to June, the earlier one from July to
            // December. Towards winter it is the reverse.
            int m = (int)month;
            bool laterFirst = (m <= (int)Months.June) == Options.TowardsSummer;
            for (int distance = 1; distance <= 6; distance++)
            {
                var earlier = (Months)((m + 12 - distance) % 12);
                var later = (Months)((m + distance) % 12);
                if (textures.TryGetValue(laterFirst ? later : earlier, out texture)
                    || textures.TryGetValue(laterFirst ? earlier : later, out texture))
                    return texture;
            }
            return null;
        }

        /// <summary>
        /// Copies every file of the texture's folder, subfolders kept, over Orbiter's Textures
        /// through the main window's CopyFile, whose events show the progress.
        /// </summary>
        private static void CopyTexture(Texture texture)
        {
            string textures = Path.Combine(orbiterPath, "Textures");
            foreach (var file in Directory.GetFiles(texture.FilePath, "*", SearchOption.AllDirectories))
            {
                string destination = Path.Combine(textures, Miscallenous.GetRelativePath(texture.FilePath, file));
                Directory.CreateDirectory(Path.GetDirectoryName(destination));
                Program.MainWindow.CopyFile.Copy(file, destination);
            }
        }

        /// <summary>
        /// Orbiter reads "StartPaused = TRUE" or "FALSE" from Orbiter.cfg in its folder.
        /// </summary>
        private static void WriteStartPaused()
        {
            string config = Path.Combine(orbiterPath, "Orbiter.cfg");
            var lines = File.Exists(config) ? File.ReadAllLines(config).ToList() : new List<string>();
            string line = "StartPaused = " + (Options.StartPaused ? "TRUE" : "FALSE");
            int index = lines.FindIndex(l => l.TrimStart().StartsWith("StartPaused"));
            if (index < 0)
                lines.Add(line);
            else
                lines[index] = line;
            File.WriteAllLines(config, lines);
        }
    }
}
