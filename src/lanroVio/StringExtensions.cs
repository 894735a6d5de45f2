using System;
using System.Text;

namespace lanroVio
{
    /// <summary>The string helpers the screens call as methods of a string.</summary>
    public static class StringExtensions
    {
        /// <summary>The first length characters, or the whole text when it is shorter.</summary>
        public static string Left(this string text, int length)
        {
            return text.Length <= length ? text : text.Substring(0, length);
        }

        public static string FormatString(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static bool Contains(this string text, string value, bool caseSensitive)
        {
            return text.IndexOf(value, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>Replaces every occurrence of oldValue found with the given comparison.</summary>
        public static string Replace(this string text, string oldValue, string newValue, StringComparison comparison)
        {
            if (string.IsNullOrEmpty(oldValue)) throw new ArgumentException("Nie podano tekstu do zamiany.", nameof(oldValue));
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            int found;
            while ((found = text.IndexOf(oldValue, pos, comparison)) >= 0)
            {
                sb.Append(text, pos, found - pos).Append(newValue);
                pos = found + oldValue.Length;
            }
            return sb.Append(text, pos, text.Length - pos).ToString();
        }
    }
}
