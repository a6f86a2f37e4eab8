using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ini
{
    /// <summary>
    /// INI-file access in managed code, with the semantics of the Win32 profile functions the
    /// callers were written for, and the station's log and folder helpers.
    /// </summary>
    public static class INIIO
    {
        private static readonly object fileLock = new object();

        /// <summary>Folder of the log files, relative to the run folder.</summary>
        public static string logPath = "D:/Server/log";

        /// <summary>
        /// Reads [section] key from file into result, replacing what it held; the default when the
        /// file, section or key is absent. Names compare case-insensitively. Returns the length.
        /// </summary>
        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder result, int size, string file)
        {
            string value = def ?? "";
            lock (fileLock)
            {
                if (File.Exists(file))
                {
                    string current = null;
                    foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
                    {
                        string line = raw.Trim();
                        if (line.StartsWith("[") && line.EndsWith("]"))
                        {
                            current = line.Substring(1, line.Length - 2).Trim();
                            continue;
                        }
                        int eq = line.IndexOf('=');
                        if (eq <= 0 || current == null || !string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                            continue;
                        if (string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        {
                            value = line.Substring(eq + 1).Trim();
                            break;
                        }
                    }
                }
            }
            if (size > 0 && value.Length > size - 1)
                value = value.Substring(0, size - 1);
            result.Clear();
            result.Append(value);
            return value.Length;
        }

        /// <summary>Writes [section] key=value into file, creating the file, section or key as needed.</summary>
        public static bool WritePrivateProfileString(string section, string key, string value, string file)
        {
            try
            {
                lock (fileLock)
                {
                    createDirByFile(file);
                    List<string> lines = File.Exists(file) ? new List<string>(File.ReadAllLines(file, Encoding.UTF8)) : new List<string>();
                    int sectionLine = -1, insertAt = lines.Count;
                    for (int i = 0; i < lines.Count; i++)
                    {
                        string line = lines[i].Trim();
                        if (line.StartsWith("[") && line.EndsWith("]"))
                        {
                            if (sectionLine >= 0)
                                break;
                            if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                            {
                                sectionLine = i;
                                insertAt = i + 1;
                            }
                            continue;
                        }
                        if (sectionLine < 0)
                            continue;
                        int eq = line.IndexOf('=');
                        if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        {
                            lines[i] = key + "=" + value;
                            File.WriteAllLines(file, lines, new UTF8Encoding(false));
                            return true;
                        }
                        if (line.Length > 0)
                            insertAt = i + 1;
                    }
                    if (sectionLine < 0)
                    {
                        lines.Add("[" + section + "]");
                        insertAt = lines.Count;
                    }
                    lines.Insert(insertAt, key + "=" + value);
                    File.WriteAllLines(file, lines, new UTF8Encoding(false));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Creates the folder that filePath lies in.</summary>
        public static void createDirByFile(string filePath)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(filePath));
            if (!string.IsNullOrEmpty(dir))
                Directory.CreateDirectory(dir);
        }

        /// <summary>Dynamometer frame history.</summary>
        public static void saveDynLogInf(string text) { appendLog("dyn", text); }

        /// <summary>Traffic with the servo and the other servers.</summary>
        public static void saveServerLogInf(string text) { appendLog("server", text); }

        /// <summary>The programs' own events and errors.</summary>
        public static void saveLogInf(string text) { appendLog("log", text); }

        /// <summary>Records in the program log that the program is exiting.</summary>
        public static void exeExit()
        {
            saveLogInf("exeExit: " + AppDomain.CurrentDomain.FriendlyName);
        }

        private static void appendLog(string kind, string text)
        {
            try
            {
                string file = logPath + "/" + kind + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log";
                lock (fileLock)
                {
                    createDirByFile(file);
                    File.AppendAllText(file, DateTime.Now.ToString("HH:mm:ss.fff") + " " + text + Environment.NewLine, new UTF8Encoding(false));
                }
            }
            catch
            {
            }
        }
    }
}
