using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets the example's scene, woken as the example wakes it, and leaves no saved ints,
/// scene or address behind.
/// </summary>
public abstract class SceneTest : IDisposable
{
    protected readonly Host Host = new Host();

    /// <summary>
    /// Presses the button wired to COMPONENT.METHOD, then runs a frame.
    /// </summary>
    protected void Click(string method)
    {
        Assert.DoesNotContain("can't read: click " + method, Host.Run("click " + method));
    }

    public void Dispose()
    {
        PlayerPrefs.DeleteAll();
        SceneManager.RequestedScene = null;
        Application.OpenedUrl = null;
    }
}
