using System;

namespace Obsalin
{
    public static class StringExtensions
    {
        public static string Left(this string s, int n)
        {
            // n is clamped to 0..Length: "abc".Left(5) is "abc", and a negative n gives "".
            return s.Substring(0, Math.Max(0, Math.Min(n, s.Length)));
        }

        public static string Right(this string s, int n)
        {
            // "abc".Right(2) is "bc"; an out-of-range n is clamped the same way as in Left.
            return s.Substring(s.Length - Math.Max(0, Math.Min(n, s.Length)));
        }

        // The text between the first start and the next end after it; "" when either is missing.
        public static string GetBetween(this string s, string start, string end)
        {
            var i = s.IndexOf(start, StringComparison.Ordinal);
            if (i < 0) return "";
            // The search for end starts after start, so end must follow start and not overlap it.
            i += start.Length;
            var j = s.IndexOf(end, i, StringComparison.Ordinal);
            return j < 0 ? "" : s.Substring(i, j - i);
        }

        public static string[] Split(this string s, string separator, StringSplitOptions options)
        {
            return s.Split(new[] { separator }, options);
        }
    }
}
