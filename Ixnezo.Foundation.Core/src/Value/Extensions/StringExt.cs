/*
 * Trailing-backslash helpers for path strings: one appends a backslash only when the last
 * character isn't one, and the other drops exactly one, so a path ending in two keeps one.
 */
using System;

namespace Ixnezo.Foundation.Core.Value.Extensions
{
    public static class StringExt
    {
        public static string EnsurePathBackslash(this string path)
        {
            return path.EndsWith('\\') ? path : path + '\\';
        }

        public static string EnsurePathNonBackslash(this string path)
        {
            return path.EndsWith('\\') ? path.RemoveLast() : path;
        }

        public static string RemoveLast(this string str)
        {
            return str.Substring(0, str.Length - 1);
        }

        /// <summary>
        /// string.EndsWith(char) for net48, which has only the string overloads.
        /// </summary>
        public static bool EndsWith(this string str, char value)
        {
            // An empty string has no last character and gives false, so EnsurePathBackslash turns
            // "" into a lone backslash.
            return str.Length > 0 && str[str.Length - 1] == value;
        }
    }
}
