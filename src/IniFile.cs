using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace TelteRio
{
    /// <summary>
    /// Reads and writes an ini file as plain text, since Windows' profile functions are not there
    /// under Mono. A key given without a section belongs to the section named after the
    /// executable, SeasonalLauncher. Every write goes to the file at once and keeps every other
    /// line as it was.
    /// </summary>
    public class IniFile
    {
        private readonly string path;
        private readonly string defaultSection = Assembly.GetExecutingAssembly().GetName().Name;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// A missing key reads as an empty string.
        /// </summary>
        public string Read(string key, string section = null)
        {
            var lines = ReadLines();
            int end;
            int index = Find(lines, key, section ?? defaultSection, out end);
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public bool KeyExists(string key, string section = null)
        {
            int end;
            return Find(ReadLines(), key, section ?? defaultSection, out end) >= 0;
        }

        /// <summary>
        /// Replaces the key's line, or adds it after the last entry of its section. A missing
        /// section is added at the end, and a missing file is created.
        /// </summary>
        public void Write(string key, string value, string section = null)
        {
            section = section ?? defaultSection;
            var lines = ReadLines();
            int end;
            int index = Find(lines, key, section, out end);
            if (index >= 0)
                lines[index] = key + "=" + value;
            else if (end >= 0)
                lines.Insert(end, key + "=" + value);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            File.WriteAllLines(path, lines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// Returns the line that holds the key in the section, or -1. Sections and keys ignore
        /// case, as Windows' ini files do. end is set to the line after the section's last entry,
        /// or to -1 when the section is missing.
        /// </summary>
        private static int Find(List<string> lines, string key, string section, out int end)
        {
            int found = -1;
            bool inSection = false;
            end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                        end = i + 1;
                }
                else if (inSection && line.Length > 0)
                {
                    end = i + 1;
                    int equals = line.IndexOf('=');
                    if (found < 0 && equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        found = i;
                }
            }
            return found;
        }
    }
}
