using System;

namespace DotNetFrameworkExtendClass
{
    /// <summary>Helpers for <see cref="Random"/>.</summary>
    public static class RandomX
    {
        private const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        private const string Digits = "0123456789";

        // Mixed into every pick, so that Random objects made at the same moment, which share a seed,
        // still give different strings.
        private static readonly Random Shared = new Random();

        /// <summary>A string of <paramref name="length"/> random letters (A-Z, a-z).</summary>
        /// <param name="includeDigits">true: digits 0-9 may appear beside the letters.</param>
        public static string NextString(Random random, int length, bool includeDigits)
        {
            string chars = includeDigits ? Letters + Digits : Letters;
            char[] result = new char[length];
            lock (Shared)
            {
                for (int i = 0; i < length; i++)
                {
                    result[i] = chars[(random.Next(chars.Length) + Shared.Next(chars.Length)) % chars.Length];
                }
            }
            return new string(result);
        }
    }
}
