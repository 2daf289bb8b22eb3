/*
 * Adds UrlEncode, which percent-escapes through Uri.EscapeDataString; a null string throws.
 */
using System;

namespace ValteTra.Models
{
    public static class StringExtensions
    {
        public static string UrlEncode(this string s)
        {
            return System.Uri.EscapeDataString(s);
        }
    }
}
