/*
 * Every read and write loads the whole file through ReadLines and finds the key with FindKey. A
 * write then saves every line back, so lines it does not touch stay as they were. A missing file
 * reads as empty, which gives Default on reads, and the first write creates the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DefaultNS.Common
{
    /// <summary>
    /// Reads and writes one INI file ([section] lines and key=value lines), keeping the rest of
    /// the file as it is. Section and key names are matched ignoring case.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public string IniReadValue(string Section, string Key, string Default = "")
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, Section, Key);
            if (index < 0) return Default;
            // The value is all the text after the first '=', trimmed, so "online = a=b" gives
            // "a=b".
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, Section, Key);
            if (index >= 0)
            {
                lines[index] = Key + "=" + Value;
            }
            else
            {
                // With no such key, the line is added to its section, or a new section is appended
                // at the end of the file.
                int section = lines.FindIndex(l => IsSection(l, Section));
                if (section < 0)
                {
                    lines.Add("[" + Section + "]");
                    lines.Add(Key + "=" + Value);
                }
                else
                {
                    // The key goes after the section's last line, before the next section.
                    int end = section + 1;
                    while (end < lines.Count && !lines[end].Trim().StartsWith("[")) end++;
                    while (end > section + 1 && lines[end - 1].Trim() == "") end--;
                    lines.Insert(end, Key + "=" + Value);
                }
            }
            // UTF8Encoding(false) writes the file without a byte order mark.
            File.WriteAllLines(path, lines, new UTF8Encoding(false));
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        private static bool IsSection(string line, string section)
        {
            return string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase);
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                // Every header line resets inSection, so a key matches only between its own header
                // and the next one. Keys above the first header never match, and only the first of
                // any duplicates is found.
                if (line.StartsWith("["))
                {
                    inSection = IsSection(line, section);
                }
                else if (inSection && line.Contains("=") && string.Equals(line.Substring(0, line.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
