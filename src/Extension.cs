using System;

namespace TorneLio
{
    public static class Extension
    {
        /// <summary>
        /// Returns size letters from a-z; size zero or negative gives an empty string, since the
        /// loop never runs.
        /// </summary>
        public static string NextString(this Random random, int size = 5)
        {
            string chars = "abcdefghijklmnopqrstuvwxyz";
            string result = "";
            for (int i = 0; i < size; i++)
            {
                // Next(26) yields 0 through 25, matching the 26 characters in chars.
                int index = random.Next(26);
                result += chars[index];
            }
            return result;
        }
    }
}
