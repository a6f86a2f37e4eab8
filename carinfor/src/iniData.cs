using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using ini;

namespace carinfor
{
    /// <summary>
    /// Reads and writes all public properties of a record as the keys of one INI section
    /// (key = property name), and copies records.
    /// </summary>
    public static class iniData
    {
        /// <summary>Copies every property of source into target and returns target.</summary>
        public static T CopyFrom<T>(this T target, T source)
        {
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public))
                if (p.CanRead && p.CanWrite)
                    p.SetValue(target, p.GetValue(source, null), null);
            return target;
        }

        /// <summary>File name in the config folder.</summary>
        internal static string path(string fileName)
        {
            return configPathIni.GetConfigPath() + "/" + fileName;
        }

        /// <summary>A new T holding what the section holds; absent or unreadable keys keep their defaults.</summary>
        internal static T read<T>(string fileName, string section) where T : new()
        {
            T data = new T();
            StringBuilder sb = new StringBuilder();
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                INIIO.GetPrivateProfileString(section, p.Name, "\u0001", sb, 2048, path(fileName));
                string s = sb.ToString();
                if (s == "\u0001" || !p.CanWrite)
                    continue;
                try
                {
                    Type t = p.PropertyType;
                    object v;
                    if (t == typeof(string))
                        v = s;
                    else if (t.IsEnum)
                        v = Enum.Parse(t, s);
                    else if (t == typeof(DateTime))
                        v = DateTime.Parse(s, CultureInfo.InvariantCulture);
                    else
                        v = Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
                    if (!t.IsEnum || Enum.IsDefined(t, v))
                        p.SetValue(data, v, null);
                }
                catch
                {
                }
            }
            return data;
        }

        /// <summary>Writes every property of data into the section; false when a key could not be written.</summary>
        internal static bool write(object data, string fileName, string section)
        {
            if (data == null)
                return false;
            bool ok = true;
            foreach (PropertyInfo p in data.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                object v = p.GetValue(data, null);
                string s;
                if (v is DateTime)
                    s = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                else if (v is float || v is double)
                    s = ((IFormattable)v).ToString("R", CultureInfo.InvariantCulture);
                else
                    s = Convert.ToString(v, CultureInfo.InvariantCulture);
                ok &= INIIO.WritePrivateProfileString(section, p.Name, s ?? "", path(fileName));
            }
            return ok;
        }
    }
}
