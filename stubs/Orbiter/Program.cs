// A stand-in for Orbiter, the space flight simulator, which is a host program and is not rebuilt
// here. It takes the place of orbiter.exe and orbiter_ng.exe so that the launcher can be tried:
// it reads its -s argument and the StartPaused line of Orbiter.cfg, appends one line to
// Orbiter.log in its folder, and exits 0 when Scenarios/<scenario>.scn exists, 1 when it does not.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

static class Program
{
    static int Main(string[] args)
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        string exe = Path.GetFileName(Assembly.GetEntryAssembly().Location);
        int s = Array.IndexOf(args, "-s");
        string scenario = s >= 0 && s + 1 < args.Length ? args[s + 1] : "";

        string config = Path.Combine(folder, "Orbiter.cfg");
        string paused = File.Exists(config)
            ? File.ReadAllLines(config).Where(l => l.Trim().StartsWith("StartPaused"))
                .Select(l => l.Substring(l.IndexOf('=') + 1).Trim()).LastOrDefault()
            : null;

        bool found = File.Exists(Path.Combine(Path.Combine(folder, "Scenarios"), scenario + ".scn"));
        File.AppendAllText(Path.Combine(folder, "Orbiter.log"), string.Format("{0} -s \"{1}\" paused={2} found={3}{4}",
            exe, scenario, paused == "TRUE", found, Environment.NewLine));
        return found ? 0 : 1;
    }
}
