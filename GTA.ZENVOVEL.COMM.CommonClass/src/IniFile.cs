/*
 * Edits an INI file as a list of text lines read and written in the system default encoding, so
 * finding sections and keys is a plain text scan and the whole file is rewritten on every call.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GTA.ZENVOVEL.COMM.CommonClass
{
    /// <summary>
    /// INI 文件读写
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// 写入键值：节不存在时追加节，键不存在时在节末追加，已存在则替换其值
        /// </summary>
        public static void IniWriteValue(string section, string key, string value, string path)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
            // Headers are compared after trimming and ignoring case, and only the first matching
            // section is used.
            int sectionIndex = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", System.StringComparison.OrdinalIgnoreCase));
            if (sectionIndex < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int end = sectionIndex + 1;
                // The section ends at the next line starting with '['; blank and comment lines
                // inside it are scanned too.
                while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
                {
                    // The key is the text before the first '=', trimmed and compared ignoring
                    // case; a line with no '=' is compared whole.
                    if (lines[end].Split('=')[0].Trim().Equals(key, System.StringComparison.OrdinalIgnoreCase))
                    {
                        lines[end] = key + "=" + value;
                        File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
                        return;
                    }
                    end++;
                }
                // Example: lines [A], x=1, [B] with key y and value 2 in A become [A], x=1, y=2,
                // [B].
                lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }
    }
}
