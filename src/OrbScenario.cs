using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TelteRio
{
    /// <summary>
    /// The parts of an Orbiter scenario file that the launcher shows and uses: the description
    /// between BEGIN_DESC and END_DESC, and the "Date MJD" line of the environment block.
    /// </summary>
    public class OrbScenario
    {
        public OrbScenario(string path)
        {
            var description = new List<string>();
            bool inDescription = false;
            bool inEnvironment = false;
            foreach (var text in File.ReadAllLines(path))
            {
                string line = text.Trim();
                if (line == "BEGIN_DESC")
                    inDescription = true;
                else if (line == "END_DESC")
                    inDescription = false;
                else if (inDescription)
                    description.Add(text);
                else if (line == "BEGIN_ENVIRONMENT")
                    inEnvironment = true;
                else if (line == "END_ENVIRONMENT")
                    inEnvironment = false;
                else if (inEnvironment)
                {
                    var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length >= 3 && words[0] == "Date" && words[1] == "MJD")
                        MJD = double.Parse(words[2], CultureInfo.InvariantCulture);
                }
            }
            // Main splits the description on '\n' to fill its text box.
            Description = string.Join("\n", description);
        }

        public string Description { get; private set; }
        public double MJD { get; private set; }
    }
}
