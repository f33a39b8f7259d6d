// Stand-in for Unity's UnityEngine.UI: a Text holds its string; nothing is drawn.
namespace UnityEngine.UI
{
    public class Text
    {
        public string text { get; set; }
    }

    public class Image
    {
    }
}
