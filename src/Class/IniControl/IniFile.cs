using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ServerManager.Class.IniControl
{
    /// <summary>
    /// Reads and writes key=value lines under [section] headers, with names compared without
    /// regard to case. Plain file code, so it runs where the Windows profile functions don't.
    /// </summary>
    public class IniFile
    {
        private readonly string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Gives "" when the file, the section or the key is missing.
        /// </summary>
        public string Read(string key, string section)
        {
            string[] lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
            int sectionLine = Array.FindIndex(lines, line => isSection(line, section));

            for (int i = sectionLine + 1; sectionLine >= 0 && i < lines.Length && !isSection(lines[i], null); i++)
            {
                if (isKey(lines[i], key))
                    return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
            }
            return "";
        }

        /// <summary>
        /// Creates the file and the section when missing, replaces the key's value where it
        /// stands, or adds it after the section's last entry; every other line is kept.
        /// </summary>
        public void Write(string key, string value, string section)
        {
            List<string> lines = File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
            int sectionLine = lines.FindIndex(line => isSection(line, section));

            if (sectionLine < 0)
            {
                lines.Add($"[{section}]");
                lines.Add($"{key}={value}");
            }
            else
            {
                int insertAt = sectionLine + 1;
                int i = insertAt;
                for (; i < lines.Count && !isSection(lines[i], null) && !isKey(lines[i], key); i++)
                {
                    if (lines[i].Trim().Length > 0)
                        insertAt = i + 1;
                }

                if (i < lines.Count && isKey(lines[i], key))
                    lines[i] = $"{key}={value}";
                else
                    lines.Insert(insertAt, $"{key}={value}");
            }
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// A null section matches any section header.
        /// </summary>
        private static bool isSection(string line, string section)
        {
            string trimmed = line.Trim();
            return trimmed.StartsWith("[") && trimmed.EndsWith("]")
                && (section == null || string.Equals(trimmed.Substring(1, trimmed.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase));
        }

        private static bool isKey(string line, string key)
        {
            int equals = line.IndexOf('=');
            return equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }
    }
}
