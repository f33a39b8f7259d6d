// Stand-in for Unity's PlayerPrefs: saved ints kept in memory by key for as long as the process runs.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        /// <summary>
        /// What is saved now, so that a host can show it.
        /// </summary>
        public static IReadOnlyDictionary<string, int> Saved
        {
            get { return ints; }
        }

        /// <summary>
        /// Returns 0 for a key that was never saved.
        /// </summary>
        public static int GetInt(string key)
        {
            int value;
            return ints.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteKey(string key)
        {
            ints.Remove(key);
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }
}
