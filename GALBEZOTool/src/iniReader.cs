using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GALBEZO.Tool
{
    /// <summary>
    /// Reads and writes one INI file ([section] then key=value lines), such as verinfo.dll
    /// ([Config] version) and the cookie cache cokcfg.ini ([Config] XKUT1 / XXUT1). As with the
    /// Windows profile calls, threads that read and write at once take turns.
    /// </summary>
    public class iniReader
    {
        private static readonly object FileLock = new object();
        private readonly string path;

        /// <summary>
        /// The INI file at path; nothing is read until a key is asked for.
        /// </summary>
        public iniReader(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Makes sure the file (and its folder) exists, so later reads and writes find it; true when
        /// it was there already.
        /// </summary>
        public bool FileExists()
        {
            lock (FileLock)
            {
                if (File.Exists(path))
                    return true;
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
                File.WriteAllText(path, "", Encoding.Default);
                return false;
            }
        }

        /// <summary>
        /// The value of key in section, or "" when the file, section or key is absent.
        /// </summary>
        public string GetIniKeyValueForStr(string section, string key)
        {
            lock (FileLock)
            {
                List<string> lines = ReadLines();
                int i = FindKey(lines, section, key);
                if (i < 0)
                    return "";
                string line = lines[i];
                return line.Substring(line.IndexOf('=') + 1).Trim();
            }
        }

        /// <summary>
        /// Sets key in section to value, adding the section or key when absent.
        /// </summary>
        public void WriteIniKey(string section, string key, string value)
        {
            lock (FileLock)
            {
                List<string> lines = ReadLines();
                int i = FindKey(lines, section, key);
                if (i >= 0)
                {
                    lines[i] = key + "=" + value;
                }
                else
                {
                    int s = FindSection(lines, section);
                    if (s < 0)
                    {
                        lines.Add("[" + section + "]");
                        lines.Add(key + "=" + value);
                    }
                    else
                    {
                        int end = s + 1;
                        while (end < lines.Count && !IsSection(lines[end]))
                            end++;
                        lines.Insert(end, key + "=" + value);
                    }
                }
                WriteLines(lines);
            }
        }

        /// <summary>
        /// Removes key from section; nothing happens when it is absent.
        /// </summary>
        public void DeleteIniKey(string section, string key)
        {
            lock (FileLock)
            {
                List<string> lines = ReadLines();
                int i = FindKey(lines, section, key);
                if (i < 0)
                    return;
                lines.RemoveAt(i);
                WriteLines(lines);
            }
        }

        private List<string> ReadLines()
        {
            if (!File.Exists(path))
                return new List<string>();
            return new List<string>(File.ReadAllLines(path, Encoding.Default));
        }

        private void WriteLines(List<string> lines)
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", Encoding.Default);
        }

        private static bool IsSection(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (IsSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            int s = FindSection(lines, section);
            if (s < 0)
                return -1;
            for (int i = s + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
