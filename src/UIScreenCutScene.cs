/*
 * Menu handlers that send the player to the main scene or to one of eight cut-scene loading
 * scenes, two parts for each of four stories. Each cut-scene handler reads a per-part PlayerPrefs
 * flag, grants a hint bonus through the GameManager singleton the first time that part is opened,
 * and loads the part's loading scene. It then stores the flag, so later openings only load the
 * scene. The handlers share no fields; their only state lives in PlayerPrefs keys and GameManager.
 */
using RVP;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

#pragma warning disable  0649

public class UIScreenCutScene : UIScreen
{
	[Space] private ObjectPool categoryItemObjectPool;

    public override void Initialize()
    {
        // Nothing is added beyond the base screen's set-up.
        base.Initialize();
    }

	public void OnMain()
	{
		SceneManager.LoadScene ("Lemon_Main");
	}

	public void OnCS01_1()
	{
        // GetInt returns 0 for a missing key, so a part never marked seen counts as unseen and
        // earns the bonus. The last line marks the part seen, so only the first visit earns it.
        if (PlayerPrefs.GetInt("Hekayat01_P01") != 1)
        {
			SingletonComponent<GameManager>.Instance.AddHint150();
			SceneManager.LoadScene ("Loading_CS01_1");
        }
        // On a first visit the flag is still unset here, so exactly one of the two branches loads
        // the scene on each call.
        if (PlayerPrefs.GetInt("Hekayat01_P01") == 1)
        {
			SceneManager.LoadScene ("Loading_CS01_1");
		}
		// Unity swaps scenes loaded this way at the end of the frame, so this write still runs
		// after the load is requested.
		PlayerPrefs.SetInt("Hekayat01_P01", 1);
	}

	public void OnCS01_2()
	{
		// Same pattern as OnCS01_1, keyed on Hekayat01_P02 and loading Loading_CS01_2; the
		// remaining handlers differ only in story and part numbers.
		if (PlayerPrefs.GetInt("Hekayat01_P02") != 1)
		{
			SingletonComponent<GameManager>.Instance.AddHint150();
			SceneManager.LoadScene ("Loading_CS01_2");
		}
		if (PlayerPrefs.GetInt("Hekayat01_P02") == 1)
		{
			SceneManager.LoadScene ("Loading_CS01_2");
		}
		PlayerPrefs.SetInt("Hekayat01_P02", 1);
	}

	public void OnCS02_1()
	{
		if (PlayerPrefs.GetInt("Hekayat02_P01") != 1)
		{
			SingletonComponent<GameManager>.Instance.AddHint150();
			SceneManager.LoadScene ("Loading_CS02_1");
		}
		if (PlayerPrefs.GetInt("Hekayat02_P01") == 1)
		{
			SceneManager.LoadScene ("Loading_CS02_1");
		}
		PlayerPrefs.SetInt("Hekayat02_P01", 1);
	}

	public void OnCS02_2()
	{
		if (PlayerPrefs.GetInt("Hekayat02_P02") != 1)
		{
			SingletonComponent<GameManager>.Instance.AddHint150();
			SceneManager.LoadScene ("Loading_CS02_2");
		}
		if (PlayerPrefs.GetInt("Hekayat02_P02") == 1)
		{
			SceneManager.LoadScene ("Loading_CS02_2");
		}
		PlayerPrefs.SetInt("Hekayat02_P02", 1);
	}

	public void OnCS03_1()
	{
		if (PlayerPrefs.GetInt("Hekayat03_P01") != 1)
		{
			SingletonComponent<GameManager>.Instance.AddHint150();
			SceneManager.LoadScene ("Loading_CS03_1");
		}
		if (PlayerPrefs.GetInt("Hekayat03_P01") == 1)
		{
			SceneManager.LoadScene ("Loading_CS03_1");
		}
		PlayerPrefs.SetInt("Hekayat03_P01", 1);
	}

	public void OnCS03_2()
	{
		if (PlayerPrefs.GetInt("Hekayat03_P02") != 1)
		{
			SingletonComponent<GameManager>.Instance.AddHint150();
			SceneManager.LoadScene ("Loading_CS03_2");
		}
		if (PlayerPrefs.GetInt("Hekayat03_P02") == 1)
		{
			SceneManager.LoadScene ("Loading_CS03_2");
		}
		PlayerPrefs.SetInt("Hekayat03_P02", 1);
	}

	public void OnCS04_1()
	{
		if (PlayerPrefs.GetInt("Hekayat04_P01") != 1)
		{
			SingletonComponent<GameManager>.Instance.AddHint150();
			SceneManager.LoadScene ("Loading_CS04_1");
		}
		if (PlayerPrefs.GetInt("Hekayat04_P01") == 1)
		{
			SceneManager.LoadScene ("Loading_CS04_1");
		}
		PlayerPrefs.SetInt("Hekayat04_P01", 1);
	}

	public void OnCS04_2()
	{
		if (PlayerPrefs.GetInt("Hekayat04_P02") != 1)
		{
			SingletonComponent<GameManager>.Instance.AddHint150();
			SceneManager.LoadScene ("Loading_CS04_2");
		}
		if (PlayerPrefs.GetInt("Hekayat04_P02") == 1)
		{
			SceneManager.LoadScene ("Loading_CS04_2");
		}
		PlayerPrefs.SetInt("Hekayat04_P02", 1);
	}
}
