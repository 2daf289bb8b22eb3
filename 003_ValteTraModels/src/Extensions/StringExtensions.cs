/*
 * Turns text into a DateTime, returning null instead of throwing for null, empty or unparsable
 * input.
 */
using System;

namespace ValteTra.Models.Extensions
{
    public static class StringExtensions
    {
        public static DateTime? SafeConvertToNullableDate(this string dateStr)
        {
            if (string.IsNullOrEmpty(dateStr))
            {
                return null;
            }

            try
            {
                // Parses using the current culture's date formats.
                return Convert.ToDateTime(dateStr);
            }
            catch
            {
                return null;
            }
        }
    }
}
