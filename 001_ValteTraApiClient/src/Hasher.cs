/*
 * Builds a daily token from three parts joined by underscores: the lower-cased webId (empty when
 * null), the local date as yyyyMMdd, and the key. The token is MD5-hashed and returned as 32
 * lowercase hex digits, so its value changes when the local day changes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ValteTra.ApiClient
{
    public static class Hasher
    {
        public static string CreateHash(string webId, string key)
        {
            var tokenString = $"{webId?.ToLowerInvariant()}_{DateTime.Today:yyyyMMdd}_{key}";

            var hashedToken = "";

            using (var md5 = MD5.Create())
            {
                byte[] inputBytes = Encoding.UTF8.GetBytes(tokenString);
                hashedToken = BitConverter.ToString(md5.ComputeHash(inputBytes)).Replace("-", "").ToLower();
            }

            return hashedToken;
        }
    }
}
