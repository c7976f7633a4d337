// Stand-in for the Ini.IniFile class (the usual one calls the Windows profile API):
// reads and writes an INI file in managed code, UTF-8.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ini
{
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        private List<string> Lines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        // Index of the key's line in the section, or where the section ends (-1 with no section).
        private int Find(List<string> lines, string Section, string Key, out int end)
        {
            bool inside = false;
            end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (inside) return -1;
                    inside = line.Substring(1, line.Length - 2) == Section;
                    if (inside) end = i + 1;
                }
                else if (inside)
                {
                    if (line != "") end = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && line.Substring(0, eq).Trim() == Key) return i;
                }
            }
            return -1;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = Lines();
            int end;
            int i = Find(lines, Section, Key, out end);
            if (i >= 0) lines[i] = Key + "=" + Value;
            else if (end >= 0) lines.Insert(end, Key + "=" + Value);
            else { lines.Add("[" + Section + "]"); lines.Add(Key + "=" + Value); }
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }

        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = Lines();
            int end;
            int i = Find(lines, Section, Key, out end);
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }
    }
}
