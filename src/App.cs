/*
 * Keeps the program's data folder paths and a lock-guarded table of text codes keyed by tool id
 * and key. IsiListKode stores a code and ProsesCode reads it back, so a code can be found only
 * after it has been stored.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Obsalin
{
    /// <summary>The program's data folders and the list of codes (selectors) that the tools read.</summary>
    public static class App
    {
        public static string PathData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obsalin") + Path.DirectorySeparatorChar;
        public static string PathSessions = PathData + "Sessions" + Path.DirectorySeparatorChar;

        /// <summary>
        /// Keyed by the pair of tool id and key, so two tools can hold the same key apart. The type
        /// argument of IsiListKode plays no part in the key, and a second store under the same pair
        /// replaces the first value.
        /// </summary>
        static readonly Dictionary<(int ToolId, string Key), string> Codes = new Dictionary<(int, string), string>();

        public static void IsiListKode(int toolId, int type, string key, string value)
        {
            lock (Codes) Codes[(toolId, key)] = value;
        }

        public static string ProsesCode(int toolId, string key)
        {
            // A pair that was never stored gives an empty string rather than an exception.
            lock (Codes) return Codes.TryGetValue((toolId, key), out var value) ? value : "";
        }
    }
}
