using UnityEngine;

/// <summary>
/// A component of which the scene holds one. Instance is the one that woke last.
/// </summary>
public class SingletonComponent<T> : MonoBehaviour where T : SingletonComponent<T>
{
    public static T Instance { get; private set; }

    protected virtual void Awake()
    {
        Instance = (T)this;
    }
}
