// Stand-in for Unity's GameObject: a name and an active flag, nothing drawn.
namespace UnityEngine
{
    public class GameObject
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public string name { get; }

        /// <summary>
        /// A new GameObject is active, as in Unity.
        /// </summary>
        public bool activeSelf { get; private set; } = true;

        public GameObject gameObject
        {
            get { return this; }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
}
