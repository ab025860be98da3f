/*
 * Extends Random to build a string of lowercase letters a to z, each picked independently and
 * uniformly.
 */
using System;

namespace TorneLio
{
    public static class Extension
    {
        public static string NextString(this Random random, int size = 5)
        {
            string chars = "abcdefghijklmnopqrstuvwxyz";
            string result = "";
            // A size of zero or less skips the loop and returns an empty string.
            for (int i = 0; i < size; i++)
            {
                int index = random.Next(chars.Length);
                result += chars[index];
            }
            return result;
        }
    }
}
