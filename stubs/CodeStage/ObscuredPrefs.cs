// Replacement for the anti-cheat toolkit's ObscuredPrefs, which no registry serves: it stores ints by
// key through the PlayerPrefs stand-in, with no obscuring of its own.
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    public static class ObscuredPrefs
    {
        /// <summary>
        /// Returns 0 for a key that was never saved.
        /// </summary>
        public static int GetInt(string key)
        {
            return PlayerPrefs.GetInt(key);
        }

        public static void SetInt(string key, int value)
        {
            PlayerPrefs.SetInt(key, value);
        }

        public static void DeleteKey(string key)
        {
            PlayerPrefs.DeleteKey(key);
        }
    }
}
