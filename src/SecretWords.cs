/*
 * Compares the word the player is currently forming against a fixed list of secret words, each of
 * which counts only on one category and one level index. On a first match it opens a popup. Update
 * repeats every check on every frame. Each word has its own ObscuredPrefs key, which reads 0 until
 * the first find sets it to 1, so the SecretWordCoin and SecretMusic pair opens only once per key.
 * A later match with the key already at 1 opens OldSecretWord and OldSecretMusic instead, but only
 * while SecretWordCoin is inactive. Hide and HideOld close the two popups; nothing in this class
 * calls them.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Which words have been found is stored through ObscuredPrefs rather than in fields. Destroying
/// and recreating this component therefore does not reset it, and resetting a key to 0 makes that
/// word count as a first find again.
/// </summary>
public class SecretWords : MonoBehaviour
{
    /// <summary>
    /// Its text is compared by exact, case-sensitive string equality with secretWords entries on
    /// every frame. Apart from GameManager.Instance.ActiveCategory and ActiveLevelIndex, it is the
    /// only input the checks read.
    /// </summary>
    public Text selectedWordText;
    /// <summary>
    /// Read by fixed indexes from 0 up to 37, so it must hold at least 38 entries. A shorter array
    /// throws when that index is reached inside Update, and no check after it runs on that frame.
    /// Each index used is tied to one key and one level below, e.g. index 3 with key Davar on
    /// Level01 index 3.
    /// </summary>
    public Text[] secretWords;

    /// <summary>
    /// Shown on a first find. Its activeSelf flag also acts as the gate that keeps the repeat popup
    /// from opening while the first-find popup is visible.
    /// </summary>
    public GameObject SecretWordCoin;
    /// <summary>
    /// Switched on and off together with SecretWordCoin in every first-find branch and in Hide.
    /// </summary>
    public GameObject SecretMusic;

    /// <summary>
    /// Shown when a word whose key is already 1 is formed again on its level, provided
    /// SecretWordCoin is inactive.
    /// </summary>
    public GameObject OldSecretWord;
    /// <summary>
    /// Paired with OldSecretWord: turned on together in Update and off together in HideOld.
    /// </summary>
    public GameObject OldSecretMusic;

    /// <summary>
    /// The checks come in pairs, the first for key 0 and the second for key 1, and none is
    /// exclusive of the others. Several activations can therefore happen in one frame. Because
    /// &amp;&amp; short-circuits, ObscuredPrefs is only read after the text matches, and the
    /// category and level index are tested last.
    /// </summary>
    public void Update()
    {
        //.....Malake.../////
        if (selectedWordText.text == secretWords[1].text && ObscuredPrefs.GetInt("Malake") == 0 &&
            GameManager.Instance.ActiveCategory == "Tutorial" && GameManager.Instance.ActiveLevelIndex == 2)
        {
            // Activating the coin on the same frame the key becomes 1 is what keeps both popups
            // from opening together. The repeat check just below sees key 1 but SecretWordCoin
            // active, so it is skipped.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            // Written once. From then on the GetInt test above fails, so this word's coin popup
            // cannot open again unless the key is set back to 0 elsewhere.
            ObscuredPrefs.SetInt("Malake", 1);
        }

        // Trace: Tutorial, level index 2, text equal to secretWords[1].text and Malake at 0. On
        // that frame the branch above sets Malake to 1 and shows SecretWordCoin, so this test
        // fails on activeSelf. After Hide turns SecretWordCoin off, the next frame with the same
        // text passes here.
        if (selectedWordText.text == secretWords[1].text && ObscuredPrefs.GetInt("Malake") == 1 &&
            !SecretWordCoin.gameObject.activeSelf &&
            GameManager.Instance.ActiveCategory == "Tutorial" && GameManager.Instance.ActiveLevelIndex == 2)
        {            
            // This branch runs again on every frame its conditions hold. If HideOld is called
            // while the text still matches, the next frame turns these objects back on.
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Kiloo.../////
        if (selectedWordText.text == secretWords[2].text && ObscuredPrefs.GetInt("Kiloo") == 0 &&
            GameManager.Instance.ActiveCategory == "Tutorial" && GameManager.Instance.ActiveLevelIndex == 4)
        {
            // Same pattern with secretWords[2] and key Kiloo, but only on Tutorial level index 4.
            // Matching text on any other level does nothing and leaves Kiloo at 0.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Kiloo", 1);
        }

        if (selectedWordText.text == secretWords[2].text && ObscuredPrefs.GetInt("Kiloo") == 1 &&
            !SecretWordCoin.gameObject.activeSelf &&
            GameManager.Instance.ActiveCategory == "Tutorial" && GameManager.Instance.ActiveLevelIndex == 4)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Davar.../////
        if (selectedWordText.text == secretWords[3].text && ObscuredPrefs.GetInt("Davar") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            // Davar (index 3), Ordoo (index 4) and vared (index 27) all share Level01 index 3.
            // Each keeps its own key, so finding one does not mark the others, and only the entry
            // whose text matches fires.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Davar", 1);
        }

        if (selectedWordText.text == secretWords[3].text && ObscuredPrefs.GetInt("Davar") == 1 &&
            !SecretWordCoin.gameObject.activeSelf &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Ordoo.../////
        if (selectedWordText.text == secretWords[4].text && ObscuredPrefs.GetInt("Ordoo") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            // If secretWords[3].text and secretWords[4].text held the same string, both first-find
            // branches would run on one frame and a single match would set both Davar and Ordoo to
            // 1. Nothing here stops after the first hit.
            ObscuredPrefs.SetInt("Ordoo", 1);
        }

        if (selectedWordText.text == secretWords[4].text && ObscuredPrefs.GetInt("Ordoo") == 1 &&
            !SecretWordCoin.gameObject.activeSelf &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Mahib.../////
        if (selectedWordText.text == secretWords[0].text && ObscuredPrefs.GetInt("Mahib") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 4)
        {
            // Index 0 is checked after indexes 1 to 4. The order of the array and the order of the
            // checks are unrelated; only the index, key and level written in each condition tie
            // them together.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Mahib", 1);
        }

        if (selectedWordText.text == secretWords[0].text && ObscuredPrefs.GetInt("Mahib") == 1 &&
           !SecretWordCoin.gameObject.activeSelf &&
           GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 4)
        {
            // Setting an object active that is already active has no further effect. Repeated
            // frames here only keep the repeat popup visible.
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Daye.../////
        if (selectedWordText.text == secretWords[5].text && ObscuredPrefs.GetInt("Daye") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 6)
        {
            // Daye (index 5) and Idea (index 6) both live on Level01 index 6, with separate keys
            // and separate first finds.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Daye", 1);
        }

        if (selectedWordText.text == secretWords[5].text && ObscuredPrefs.GetInt("Daye") == 1  &&
            !SecretWordCoin.gameObject.activeSelf &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 6)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Idea.../////
        if (selectedWordText.text == secretWords[6].text && ObscuredPrefs.GetInt("Idea") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 6)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Idea", 1);
        }

        if (selectedWordText.text == secretWords[6].text && ObscuredPrefs.GetInt("Idea") == 1 &&
           !SecretWordCoin.gameObject.activeSelf && 
           GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 6)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Kayt.../////
        if (selectedWordText.text == secretWords[7].text && ObscuredPrefs.GetInt("Kayt") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 9)
        {
            // Categories are compared as exact strings. The Tutorial, Level01 and Level02
            // spellings used here must match what GameManager stores in ActiveCategory character
            // for character, or no check on that category can fire.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Kayt", 1);
        }

        if (selectedWordText.text == secretWords[7].text && ObscuredPrefs.GetInt("Kayt") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 9)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Bavar.../////
        if (selectedWordText.text == secretWords[8].text && ObscuredPrefs.GetInt("Bavar") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 10)
        {
            // The level index is matched with ==, so each word is live on exactly one index.
            // Forming secretWords[8].text on Level01 index 11 changes nothing and leaves Bavar at
            // 0.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Bavar", 1);
        }

        if (selectedWordText.text == secretWords[8].text && ObscuredPrefs.GetInt("Bavar") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 10)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Ketab.../////
        if (selectedWordText.text == secretWords[9].text && ObscuredPrefs.GetInt("Ketab") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 12)
        {
            // Ketab uses index 9 on Level01 index 12. Once its key is 1, matching here again only
            // reaches the repeat branch below.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Ketab", 1);
        }

        if (selectedWordText.text == secretWords[9].text && ObscuredPrefs.GetInt("Ketab") == 1 &&
           !SecretWordCoin.gameObject.activeSelf && 
           GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 12)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Tones.../////
        if (selectedWordText.text == secretWords[10].text && ObscuredPrefs.GetInt("Tones") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 21)
        {
            // Tones uses index 10 on Level01 index 21. The level indexes in this list are not in
            // the same order as the array indexes, so a new entry needs both chosen explicitly.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Tones", 1);
        }

        if (selectedWordText.text == secretWords[10].text && ObscuredPrefs.GetInt("Tones") == 1 &&
           !SecretWordCoin.gameObject.activeSelf && 
           GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 21)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Hefaz.../////
        if (selectedWordText.text == secretWords[11].text && ObscuredPrefs.GetInt("Hefaz") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 23)
        {
            // Hefaz uses index 11 on Level01 index 23, and Siah, which follows, uses the next
            // level index, 24. Each is still live on only its own level.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Hefaz", 1);
        }

        if (selectedWordText.text == secretWords[11].text && ObscuredPrefs.GetInt("Hefaz") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 23)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Siah.../////
        if (selectedWordText.text == secretWords[12].text && ObscuredPrefs.GetInt("Siah") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 24)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Siah", 1);
        }

        if (selectedWordText.text == secretWords[12].text && ObscuredPrefs.GetInt("Siah") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 24)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Ziba.../////
        if (selectedWordText.text == secretWords[13].text && ObscuredPrefs.GetInt("Ziba") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 30)
        {
            // A key that has never been written reads as 0 through GetInt's default. On a fresh
            // install, the first matching frame on Level01 index 30 takes this branch.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Ziba", 1);
        }

        if (selectedWordText.text == secretWords[13].text && ObscuredPrefs.GetInt("Ziba") == 1 &&
           !SecretWordCoin.gameObject.activeSelf && 
           GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 30)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Chare.../////
        if (selectedWordText.text == secretWords[14].text && ObscuredPrefs.GetInt("Chare") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 31)
        {
            // Chare uses index 14 on Level01 index 31. As in every pair, the key is set only here
            // and never lowered anywhere in this class.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Chare", 1);
        }

        if (selectedWordText.text == secretWords[14].text && ObscuredPrefs.GetInt("Chare") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 31)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Majale.../////
        if (selectedWordText.text == secretWords[15].text && ObscuredPrefs.GetInt("Majale") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 38)
        {
            // Majale uses index 15 on Level01 index 38. It is the last Level01 entry before the
            // checks move to Level02, though more Level01 entries follow further down.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Majale", 1);
        }

        if (selectedWordText.text == secretWords[15].text && ObscuredPrefs.GetInt("Majale") == 1 &&
           !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 38)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Shire.../////
        if (selectedWordText.text == secretWords[16].text && ObscuredPrefs.GetInt("Shire") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            // Shire (index 16) shares Level02 index 3 with Shahir (index 35, further down). Each
            // has its own key.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Shire", 1);
        }

        if (selectedWordText.text == secretWords[16].text && ObscuredPrefs.GetInt("Shire") == 1 &&
       !SecretWordCoin.gameObject.activeSelf && 
         GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Pahna.../////
        if (selectedWordText.text == secretWords[17].text && ObscuredPrefs.GetInt("Pahna") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 7)
        {
            // Pahna uses index 17 on Level02 index 7. The repeat branch below needs SecretWordCoin
            // inactive, whichever word opened it.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Pahna", 1);
        }

        if (selectedWordText.text == secretWords[17].text && ObscuredPrefs.GetInt("Pahna") == 1 &&
       !SecretWordCoin.gameObject.activeSelf && 
         GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 7)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Tabesh.../////
        if (selectedWordText.text == secretWords[18].text && ObscuredPrefs.GetInt("Tabesh") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 12)
        {
            // Tabesh uses index 18 on Level02 index 12. The Tutorial and Level01 checks above and
            // these Level02 checks never apply on the same frame, because each one needs its own
            // category.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Tabesh", 1);
        }

        if (selectedWordText.text == secretWords[18].text && ObscuredPrefs.GetInt("Tabesh") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 12)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Malt.../////
        if (selectedWordText.text == secretWords[19].text && ObscuredPrefs.GetInt("Malt") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 40)
        {
            // Malt (Level02 index 40) and Barge (Level02 index 41) sit on adjacent levels. Each
            // can only be found on its own index, even though their checks follow one another.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Malt", 1);
        }

        if (selectedWordText.text == secretWords[19].text && ObscuredPrefs.GetInt("Malt") == 1 &&
        !SecretWordCoin.gameObject.activeSelf && 
         GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 40)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Barge.../////
        if (selectedWordText.text == secretWords[20].text && ObscuredPrefs.GetInt("Barge") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 41)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Barge", 1);
        }

        if (selectedWordText.text == secretWords[20].text && ObscuredPrefs.GetInt("Barge") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 41)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        //.....Madar.../////
        if (selectedWordText.text == secretWords[21].text && ObscuredPrefs.GetInt("Madar") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 49)
        {
            // Madar (index 21) shares Level02 index 49 with Morad (index 37), which is the last
            // check in Update.
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Madar", 1);
        }

        if (selectedWordText.text == secretWords[21].text && ObscuredPrefs.GetInt("Madar") == 1 &&
           !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 49)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // vared joins Davar and Ordoo on Level01 index 3. Its first-find branch follows theirs, so
        // all three are tested on every frame spent on that level.
        if (selectedWordText.text == secretWords[27].text && ObscuredPrefs.GetInt("vared") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("vared", 1);
        }

        if (selectedWordText.text == secretWords[27].text && ObscuredPrefs.GetInt("vared") == 1 &&
         !SecretWordCoin.gameObject.activeSelf && 
         GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 3)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Etod uses index 28 on Level01 index 29, a level that no earlier check uses.
        if (selectedWordText.text == secretWords[28].text && ObscuredPrefs.GetInt("Etod") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 29)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Etod", 1);
        }

        if (selectedWordText.text == secretWords[28].text && ObscuredPrefs.GetInt("Etod") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 29)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Moin (index 29) and Nayim (index 34) both count on Level01 index 41, with independent
        // keys.
        if (selectedWordText.text == secretWords[29].text && ObscuredPrefs.GetInt("Moin") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 41)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Moin", 1);
        }

        if (selectedWordText.text == secretWords[29].text && ObscuredPrefs.GetInt("Moin") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 41)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Ravan uses index 30 on Level02 index 2, the lowest Level02 index in the list.
        if (selectedWordText.text == secretWords[30].text && ObscuredPrefs.GetInt("Ravan") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 2)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Ravan", 1);
        }

        if (selectedWordText.text == secretWords[30].text && ObscuredPrefs.GetInt("Ravan") == 1 &&
        !SecretWordCoin.gameObject.activeSelf && 
        GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 2)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Namad uses index 32 on Level02 index 47. Its popups are the same shared objects as every
        // other word's.
        if (selectedWordText.text == secretWords[32].text && ObscuredPrefs.GetInt("Namad") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 47)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Namad", 1);
        }

        if (selectedWordText.text == secretWords[32].text && ObscuredPrefs.GetInt("Namad") == 1 &&
        !SecretWordCoin.gameObject.activeSelf && 
        GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 47)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Ashor uses index 33 on Level01 index 16. Its place after Level02 checks does not matter,
        // because the conditions do not depend on one another.
        if (selectedWordText.text == secretWords[33].text && ObscuredPrefs.GetInt("Ashor") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 16)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Ashor", 1);
        }

        if (selectedWordText.text == secretWords[33].text && ObscuredPrefs.GetInt("Ashor") == 1 &&
       !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 16)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Nayim's check uses the same Level01 index 41 as Moin above. Whichever text the player
        // forms decides which key changes.
        if (selectedWordText.text == secretWords[34].text && ObscuredPrefs.GetInt("Nayim") == 0 &&
            GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 41)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Nayim", 1);
        }

        if (selectedWordText.text == secretWords[34].text && ObscuredPrefs.GetInt("Nayim") == 1 &&
        !SecretWordCoin.gameObject.activeSelf && 
        GameManager.Instance.ActiveCategory == "Level01" && GameManager.Instance.ActiveLevelIndex == 41)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Shahir is the second word on Level02 index 3, alongside Shire.
        if (selectedWordText.text == secretWords[35].text && ObscuredPrefs.GetInt("Shahir") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Shahir", 1);
        }

        if (selectedWordText.text == secretWords[35].text && ObscuredPrefs.GetInt("Shahir") == 1 &&
       !SecretWordCoin.gameObject.activeSelf && 
         GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 3)
        {
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Namaz uses index 36 on Level02 index 25.
        if (selectedWordText.text == secretWords[36].text && ObscuredPrefs.GetInt("Namaz") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 25)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Namaz", 1);
        }

        if (selectedWordText.text == secretWords[36].text && ObscuredPrefs.GetInt("Namaz") == 1 &&
          !SecretWordCoin.gameObject.activeSelf && 
          GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 25)
        {            
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

        // Last check. Index 37 is the highest one read, which is what sets the 38-entry minimum
        // for secretWords.
        if (selectedWordText.text == secretWords[37].text && ObscuredPrefs.GetInt("Morad") == 0 &&
            GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 49)
        {
            SecretWordCoin.gameObject.SetActive(true);
            SecretMusic.gameObject.SetActive(true);
            ObscuredPrefs.SetInt("Morad", 1);
        }

        if (selectedWordText.text == secretWords[37].text && ObscuredPrefs.GetInt("Morad") == 1 &&
        !SecretWordCoin.gameObject.activeSelf && 
        GameManager.Instance.ActiveCategory == "Level02" && GameManager.Instance.ActiveLevelIndex == 49)
        {            
            // Closing this popup is left to HideOld. Update never turns either popup off itself.
            OldSecretWord.gameObject.SetActive(true);
            OldSecretMusic.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Closes the first-find popup and calls GameManager.Instance.AddHint3 on every call. It does
    /// not check whether the popup was open, so two calls make two AddHint3 calls.
    /// </summary>
    public void Hide()
    {
        // Turning SecretWordCoin off also reopens the repeat path. On the next frame, if the same
        // text still matches on its level and its key is 1, Update shows OldSecretWord and
        // OldSecretMusic.
        SecretWordCoin.gameObject.SetActive(false);
        SecretMusic.gameObject.SetActive(false);
        // Runs after both objects are off. The first-find branches in Update do not call it, so
        // this is the only AddHint3 call in this class.
        GameManager.Instance.AddHint3();
    }

    /// <summary>
    /// Closes the repeat popup without touching any key or calling GameManager. Update reopens it
    /// on any later frame whose text still matches an already found word on its level.
    /// </summary>
    public void HideOld()
    {
        OldSecretWord.gameObject.SetActive(false);
        OldSecretMusic.gameObject.SetActive(false);
    }
}
