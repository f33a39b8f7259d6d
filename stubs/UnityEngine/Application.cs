// Stand-in for Unity's Application: opens no browser, it keeps the address it was asked to open.
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// The last address given to OpenURL; a host may clear it.
        /// </summary>
        public static string OpenedUrl { get; set; }

        public static void OpenURL(string url)
        {
            OpenedUrl = url;
        }
    }
}
