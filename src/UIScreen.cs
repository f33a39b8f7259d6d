using UnityEngine;

namespace RVP
{
    /// <summary>
    /// A screen of the game's UI. The host calls Initialize once, after Awake.
    /// </summary>
    public class UIScreen : MonoBehaviour
    {
        public virtual void Initialize()
        {
        }
    }
}
