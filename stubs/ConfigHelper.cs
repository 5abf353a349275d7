// Stand-in for the ConfigHelper library, which no package registry here serves: reads and writes
// a plain ini file (config.ini) beside the program, in managed code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ConfigHelper
{
    public static class ReadWriteInI
    {
        private static readonly object lockObj = new object();

        /// <summary>
        /// The ini file beside the program.
        /// </summary>
        public static string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini");

        /// <summary>
        /// Returns the value of key in [section], or defaultValue when either is missing.
        /// </summary>
        public static string ReadString(string section, string key, string defaultValue)
        {
            lock (lockObj)
            {
                List<string> lines = ReadLines();
                int index = FindKey(lines, section, key);
                return index < 0 ? defaultValue : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            }
        }

        /// <summary>
        /// Sets key in [section], adding the section and the key (with its comment above it) when
        /// they are missing.
        /// </summary>
        public static void WriteString(string section, string key, string value, string comment)
        {
            lock (lockObj)
            {
                List<string> lines = ReadLines();
                int index = FindKey(lines, section, key);
                if (index >= 0)
                {
                    lines[index] = key + "=" + value;
                }
                else
                {
                    int sectionIndex = lines.FindIndex(l => l.Trim() == "[" + section + "]");
                    if (sectionIndex < 0)
                    {
                        lines.Add("[" + section + "]");
                        sectionIndex = lines.Count - 1;
                    }
                    List<string> entry = new List<string>();
                    if (!string.IsNullOrEmpty(comment))
                    {
                        entry.Add(";" + comment);
                    }
                    entry.Add(key + "=" + value);
                    lines.InsertRange(sectionIndex + 1, entry);
                }
                File.WriteAllLines(FilePath, lines, Encoding.UTF8);
            }
        }

        private static List<string> ReadLines()
        {
            return File.Exists(FilePath) ? new List<string>(File.ReadAllLines(FilePath, Encoding.UTF8)) : new List<string>();
        }

        /// <summary>
        /// Index of the line holding key inside [section], or -1.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    inSection = line == "[" + section + "]";
                }
                else if (inSection && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
