/*
 * Every frame, this reads saved flags for nine cut scenes and swaps each scene's lock object for
 * its unlocked object. A slot opens when either its earned flag or its bought flag is 1. When the
 * earned flag for scene 00, 01 or 02 is set, it also removes groups of other saved keys. Nothing
 * here ever turns a lock object back on, so a slot stays shown as unlocked while the component
 * lives.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class CutScenes : MonoBehaviour {

    /// <summary>
    /// Lock and UnLock are paired by index from 0 to 8, and each array needs at least nine
    /// elements; otherwise the lookup throws an IndexOutOfRangeException once that slot's flag is
    /// 1.
    /// </summary>
    public GameObject[] Lock;
    public GameObject[] UnLock;

    /// <summary>
    /// Because this polls every frame, a flag written elsewhere shows up on the next frame without
    /// any event.
    /// </summary>
    void Update()
    {
        if (ObscuredPrefs.GetInt("UnlockCS00") == 1 || ObscuredPrefs.GetInt("BuylockCS00") == 1)
        {
            Lock[0].gameObject.SetActive(false);
            UnLock[0].gameObject.SetActive(true);
        }
        if (ObscuredPrefs.GetInt("UnlockCS01") == 1 || ObscuredPrefs.GetInt("BuylockCS01") == 1)
        {
            Lock[1].gameObject.SetActive(false);
            UnLock[1].gameObject.SetActive(true);
        }
        if (ObscuredPrefs.GetInt("UnlockCS02") == 1 || ObscuredPrefs.GetInt("BuylockCS02") == 1)
        {
            Lock[2].gameObject.SetActive(false);
            UnLock[2].gameObject.SetActive(true);
        }
        // Example: with BuylockCS03 set to 1 and UnlockCS03 never saved, GetInt gives 0 for the
        // missing key, the OR is still true, and slot 3 opens.
        if (ObscuredPrefs.GetInt("UnlockCS03") == 1 || ObscuredPrefs.GetInt("BuylockCS03") == 1)
        {
            Lock[3].gameObject.SetActive(false);
            UnLock[3].gameObject.SetActive(true);
        }
        if (ObscuredPrefs.GetInt("UnlockCS04") == 1 || ObscuredPrefs.GetInt("BuylockCS04") == 1)
        {
            Lock[4].gameObject.SetActive(false);
            UnLock[4].gameObject.SetActive(true);
        }
        if (ObscuredPrefs.GetInt("UnlockCS05") == 1 || ObscuredPrefs.GetInt("BuylockCS05") == 1)
        {
            Lock[5].gameObject.SetActive(false);
            UnLock[5].gameObject.SetActive(true);
        }
        if (ObscuredPrefs.GetInt("UnlockCS06") == 1 || ObscuredPrefs.GetInt("BuylockCS06") == 1)
        {
            Lock[6].gameObject.SetActive(false);
            UnLock[6].gameObject.SetActive(true);
        }
        if (ObscuredPrefs.GetInt("UnlockCS07") == 1 || ObscuredPrefs.GetInt("BuylockCS07") == 1)
        {
            Lock[7].gameObject.SetActive(false);
            UnLock[7].gameObject.SetActive(true);
        }
        if (ObscuredPrefs.GetInt("UnlockCS08") == 1 || ObscuredPrefs.GetInt("BuylockCS08") == 1)
        {
            Lock[8].gameObject.SetActive(false);
            UnLock[8].gameObject.SetActive(true);
        }

        // Only the earned flag, not the bought one, leads to these deletions, and they repeat
        // every frame while the flag stays 1.
        if (ObscuredPrefs.GetInt("UnlockCS00") == 1)
        {

            ObscuredPrefs.DeleteKey("Malake");
            ObscuredPrefs.DeleteKey("Kiloo");
            
        }

        if (ObscuredPrefs.GetInt("UnlockCS01") == 1)
        {

            ObscuredPrefs.DeleteKey("Davar");
            ObscuredPrefs.DeleteKey("Ordoo");
            ObscuredPrefs.DeleteKey("Mahib");
            ObscuredPrefs.DeleteKey("Daye");
            ObscuredPrefs.DeleteKey("Idea");
            ObscuredPrefs.DeleteKey("Kayt");
            ObscuredPrefs.DeleteKey("Bavar");
            ObscuredPrefs.DeleteKey("Ketab");
            ObscuredPrefs.DeleteKey("Tones");
            ObscuredPrefs.DeleteKey("Hefaz");
            ObscuredPrefs.DeleteKey("Siah");
            ObscuredPrefs.DeleteKey("Ziba");
            ObscuredPrefs.DeleteKey("Chare");
            ObscuredPrefs.DeleteKey("Majale");
            ObscuredPrefs.DeleteKey("vared");
            ObscuredPrefs.DeleteKey("Etod");
            ObscuredPrefs.DeleteKey("Moin");
            ObscuredPrefs.DeleteKey("Etod");
            ObscuredPrefs.DeleteKey("Ashor");
            ObscuredPrefs.DeleteKey("Nayim");
        }

        // "vared" is also removed by the scene 01 block, so it goes if either flag is set.
        if (ObscuredPrefs.GetInt("UnlockCS02") == 1)
        {

            ObscuredPrefs.DeleteKey("Shire");
            ObscuredPrefs.DeleteKey("Pahna");
            ObscuredPrefs.DeleteKey("Tabesh");
            ObscuredPrefs.DeleteKey("Malt");
            ObscuredPrefs.DeleteKey("Barge");
            ObscuredPrefs.DeleteKey("Madar");
            ObscuredPrefs.DeleteKey("vared");
            ObscuredPrefs.DeleteKey("Ravan");
            ObscuredPrefs.DeleteKey("Namad");
            ObscuredPrefs.DeleteKey("Shahir");
            ObscuredPrefs.DeleteKey("Namaz");
            ObscuredPrefs.DeleteKey("Morad");
        }
    }
}
