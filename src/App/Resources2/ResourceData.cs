using System.Collections.Generic;

namespace App.Resources2
{
    /// <summary>
    /// The program's numeric constants, by index.
    /// </summary>
    internal static class ResourceData
    {
        /// <summary>
        /// Keys are sparse. An index with no entry, such as 5, throws KeyNotFoundException rather
        /// than giving 0. Index 18 gives 6 and 15 gives 5, the grid columns for path and name.
        /// </summary>
        private static readonly Dictionary<int, int> Int32s = new Dictionary<int, int>
        {
            { 1, 96 }, { 2, 1 }, { 3, 75 }, { 4, 4 }, { 6, 60 }, { 8, 0 }, { 9, 95 }, { 11, 0 }, { 12, 3 },
            { 13, 100 }, { 15, 5 }, { 18, 6 }, { 19, 800 }, { 20, 600 }, { 21, 16 }, { 22, 0 }, { 23, 97 },
            { 24, 88 }, { 25, 8 }, { 26, 89 }, { 27, 27 }, { 28, 89 }, { 29, 145 }, { 30, 45 }, { 31, 31 },
            { 34, 500 }, { 66, 300 },
        };

        /// <summary>
        /// Indexed from 0, so only 0 to 8 are valid, and any other index throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static readonly double[] Doubles = { 0, 100, 1.0, 1048576, 1024, 0.3, 0.6, 0.8, 0.9 };

        private static readonly Dictionary<int, float> Singles = new Dictionary<int, float>
        {
            { 1, 40f }, { 2, 200f }, { 3, 1.0f },
        };

        public static int GetInt32(int index)
        {
            return Int32s[index];
        }

        public static double GetDouble(int index)
        {
            return Doubles[index];
        }

        public static float GetSingle(int index)
        {
            return Singles[index];
        }
    }
}
