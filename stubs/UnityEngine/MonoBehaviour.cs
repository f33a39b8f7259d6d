// Stand-in for Unity's UnityEngine, which these machines lack: only the members the project calls.
// The engine itself is not rebuilt; the host (example/) creates components and calls their Awake,
// Start and Update.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class RectTransform
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SpaceAttribute : System.Attribute
    {
    }
}
