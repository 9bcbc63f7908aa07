/*
 * Keeps key=value settings in sectioned INI text files, done in managed code with the Win32
 * private-profile call names. Every read or write loads the whole file. It finds the section by
 * its trimmed "[section]" line, ignoring case, and scans that section's lines up to the next line
 * that starts with "[". A write rewrites the whole file. The only shared state is the encoding.
 * The public wrappers fix a 500-character read buffer and report success on every write.
 */
using System.Text;

namespace DigitalScope
{
    /// <summary>
    /// Reads and writes INI files the way the Win32 private profile functions do; each call names the file by path.
    /// </summary>
    class OperateFile
    {
        /// <summary>
        /// INI配置文件操作
        /// </summary>
        // Managed versions of the kernel32 calls of the same names: "[section]" lines, "key=value" lines below them,
        // names matched without regard to case, the file in the system's Chinese code page (GB2312).
        static readonly Encoding IniEncoding = Encoding.GetEncoding("gb2312");

        /// <summary>
        /// Loads the file, or starts from no lines if it is missing. A missing section is appended
        /// at the end of the file with the key under it. Otherwise the key's line is replaced in
        /// place, or a new line is inserted into the section. Exceptions from file I/O propagate,
        /// and the 1 returned carries no status.
        /// </summary>
        private static long WritePrivateProfileString(string section, string key, string val, string filePath)
        {
            var lines = new System.Collections.Generic.List<string>(System.IO.File.Exists(filePath) ? System.IO.File.ReadAllLines(filePath, IniEncoding) : new string[0]);
            int at = FindSection(lines, section);
            if (at < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + val);
            }
            else
            {
                // The section body is the half-open range from the header's next line up to the
                // next header. A new key goes at that end index, just before the next header. For
                // example, with lines ["[A]","x=1","[B]"], writing A/y=2 inserts "y=2" at index 2.
                int end = at + 1;
                while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
                int k = FindKey(lines, at + 1, end, key);
                if (k < 0) lines.Insert(end, key + "=" + val); else lines[k] = key + "=" + val;
            }
            System.IO.File.WriteAllLines(filePath, lines, IniEncoding);
            return 1;
        }

        /// <summary>
        /// Returns def when the file, the section or the key is missing. Otherwise it returns the
        /// text after the first '=' on the key's line, trimmed. The result is cut to size-1
        /// characters, matching a Win32 buffer that keeps room for a terminator, and the copied
        /// length is returned.
        /// </summary>
        private static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string value = def;
            if (System.IO.File.Exists(filePath))
            {
                var lines = new System.Collections.Generic.List<string>(System.IO.File.ReadAllLines(filePath, IniEncoding));
                int at = FindSection(lines, section);
                int end = at + 1;
                while (at >= 0 && end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
                int k = at < 0 ? -1 : FindKey(lines, at + 1, end, key);
                if (k >= 0) value = lines[k].Substring(lines[k].IndexOf('=') + 1).Trim();
            }
            if (value.Length > size - 1) value = value.Substring(0, size - 1);
            retVal.Clear().Append(value);
            return value.Length;
        }

        static int FindSection(System.Collections.Generic.List<string> lines, string section)
        {
            // The first matching header wins, and later duplicate sections are never seen. Only
            // the whole line is trimmed, so "[ name ]" does not match "name".
            return lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", System.StringComparison.OrdinalIgnoreCase));
        }

        static int FindKey(System.Collections.Generic.List<string> lines, int from, int to, string key)
        {
            // A line counts only if it has '=' after its first character; eq > 0 skips lines with
            // no '=' and lines that start with '='. The text before '=' is trimmed and compared
            // ignoring case, and the first match wins.
            for (int i = from; i < to; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, System.StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }
        /// <summary>
        /// 读取INI Value
        /// </summary>
        public string IniReadValue(string Section, string Key, string path)
        {
            // A value read back is capped at 499 characters. A missing entry yields an empty
            // string, the same as an entry whose value is empty.
            StringBuilder temp = new StringBuilder(500);
            GetPrivateProfileString(Section, Key, "", temp, 500, path);
            return temp.ToString();
        }
        /// <summary>
        /// 写入INI value
        /// </summary>
        public bool IniWriteValue(string Section, string Key, string Value, string path)
        {
            // The write's return value is ignored. Any file error throws instead of producing
            // false.
            WritePrivateProfileString(Section, Key, Value, path);
            return true;
        }

    }
}
