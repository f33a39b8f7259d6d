// Stand-in for Unity's SceneManager: loads nothing, it keeps the name of the scene asked for.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The last scene given to LoadScene; a host may clear it.
        /// </summary>
        public static string RequestedScene { get; set; }

        public static void LoadScene(string sceneName)
        {
            RequestedScene = sceneName;
        }
    }
}
