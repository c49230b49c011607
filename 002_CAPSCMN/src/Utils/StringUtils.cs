/*
 * String helpers for a blank check that trims first, ordinal equality with or without case, and
 * turning a number into a letter.
 */
using System;

namespace CAPS_CMN.Utils
{
    public static class StringUtils
    {
        public static bool IsEmpty(string s)
        {
            // A string of only whitespace counts as empty, so "  " gives true.
            return s == null || s.Trim().Length == 0;
        }

        public static bool IsEqual(string a, string b)
        {
            return string.Equals(a, b, StringComparison.Ordinal);
        }

        public static bool IsEqualIgnoreCase(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 1 is "A", 26 is "Z".
        /// </summary>
        public static string GetLetterFromNumber(int number)
        {
            // Adds number minus 1 to the code of 'A', so 3 gives "C".
            return ((char)('A' + number - 1)).ToString();
        }
    }
}
