using System;
using System.Linq;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static bool IsNumber(string text) => text.Length > 0 && text.All(char.IsDigit);

        /// <summary>The text between the first start marker and the end marker after it; "" when either is missing.</summary>
        public static string GetBetween(string text, string start, string end)
        {
            var from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            var to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        /// <summary>
        /// Each '#' of the format takes the next digit of the phone. A format without '#' leaves the phone as it is. With filterInitial set, a phone that starts with none of its
        /// comma-separated initials gives "".
        /// </summary>
        public static string FormatPhone(string phone, string format, string filterInitial)
        {
            if (!string.IsNullOrEmpty(filterInitial) && !filterInitial.Split(',').Any(i => phone.StartsWith(i.Trim(), StringComparison.Ordinal)))
                return "";
            if (format == null || !format.Contains('#')) return phone;
            var digits = phone.Where(char.IsDigit).ToArray();
            var next = 0;
            var formatted = new StringBuilder();
            foreach (var c in format)
            {
                if (c != '#') formatted.Append(c);
                else if (next < digits.Length) formatted.Append(digits[next++]);
            }
            return formatted.ToString();
        }

        public static string ReplaceByEmpty(this string text, params string[] values) =>
            values.Where(v => !string.IsNullOrEmpty(v)).Aggregate(text, (current, v) => current.Replace(v, ""));

        /// <summary>The string separator form of Split that .NET Framework lacks.</summary>
        public static string[] Split(this string text, string separator, StringSplitOptions options) => text.Split(new[] { separator }, options);

        public static bool IsNullOrEmpty(this string text) => string.IsNullOrEmpty(text);

        public static bool IsDigit(this char c) => char.IsDigit(c);
    }

    public class RandomGenerator
    {
        static readonly Random Random = new Random();

        /// <summary>A whole number from min to max, both included.</summary>
        public int RandomNumber(int min, int max)
        {
            lock (Random) return Random.Next(min, max + 1);
        }
    }
}
