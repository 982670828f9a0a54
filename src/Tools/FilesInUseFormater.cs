/*
 * Turns a flat list of strings that describe files in use into a dictionary keyed by process id.
 * It accepts three layouts and tells them apart by which of the first two entries parses as an
 * integer. A null or empty list gives an empty dictionary.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace BA.Tools
{
    internal class FilesInUseFormater
    {
        public static IDictionary<int, string> FormatFileInUseList(IList<string> files)
        {
            var result = new Dictionary<int, string>();

            if (files != null && files.Count > 0)
            {
                // Layout one is id, name, id, name. Example: ["1200","app.exe"] gives {1200:
                // "app.exe"}. The loop stops at the first blank id and skips a trailing entry that
                // has no pair.
                if (int.TryParse(files[0], out int pid))
                {
                    for (int i = 0; i + 1 < files.Count; i += 2)
                    {
                        if (string.IsNullOrWhiteSpace(files[i]))
                        {
                            break;
                        }
                        result.Add(int.Parse(files[i]), files[i + 1]);
                    }
                }
                else if (files.Count > 1 && int.TryParse(files[1], out pid))
                {
                    // Layout two is name then id, so each pair is swapped.
                    for (int i = 0; i + 1 < files.Count; i += 2)
                    {
                        result.Add(int.Parse(files[i + 1]), files[i]);
                    }
                }
                else
                {
                    for (int i = 1; i < files.Count; i += 2)
                    {
                        // Layout three takes the first run of digits in the second entry of each
                        // pair as the key, so "app.exe (pid 42)" gives 42; with no digits the key
                        // is -1. Dictionary.Add throws when a key repeats, which here includes two
                        // entries that both fall back to -1.
                        if (int.TryParse(Regex.Match(files[i], @"\d+").Value, out pid))
                        {
                            result.Add(pid, files[i - 1]);
                        }
                        else
                        {
                            result.Add(-1, files[i - 1]);
                        }
                    }
                }
            }

            return result;
        }
    }
}
