/*
 * Watches a displayed word every frame and, while the game is in the "Level03" category, raises a
 * marker object whenever that word equals one of the decoy entries tied to the current level
 * index. Update runs one guarded comparison per FakeWords03 entry and records which entry matched
 * last. It uses that record to drop the marker once the word no longer equals that entry. When the
 * word is cleared while the marker is still up, a panel and a music object are switched on. Update
 * never turns those two off; HideFake turns all three objects off together.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// State lives in the Inspector-assigned references plus lastMatchedIndex. GameManager is only read
/// here, through SingletonComponent, for its ActiveCategory and ActiveLevelIndex, and only after a
/// text comparison has already succeeded.
/// </summary>
public class FakeSecretWords : MonoBehaviour
{
    /// <summary>
    /// Holds the word under test. Update reads its text up to 114 times per frame: against each of
    /// the 112 entries, against string.Empty, and against the recorded entry. It must be assigned
    /// before the first Update, because every comparison dereferences it.
    /// </summary>
    public Text selectedWordText;
    /// <summary>
    /// Marker whose active state carries a match from one frame to the next. Update turns it on at
    /// a match, reads activeSelf to decide whether to show the panel, and turns it off at a
    /// mismatch. Start forces it off so the first frame begins with no match.
    /// </summary>
    public GameObject AhromeFake;
    /// <summary>
    /// Decoy entries, read by Update at fixed positions 0 through 111, so the array must hold at
    /// least 112 elements or the later comparisons throw. Each position is tied to exactly one
    /// level index by its block. Inserting an entry means renumbering every later block's position
    /// and the value it writes.
    /// </summary>
    public Text[] FakeWords03;
    /// <summary>
    /// Position in FakeWords03 of the last entry that matched. It outlives the frame and is read
    /// only by the closing check in Update. Each block writes its own constant, so the value always
    /// stays within 0 to 111. Start sets it, and HideFake leaves it unchanged.
    /// </summary>
    private int lastMatchedIndex;
    /// <summary>
    /// Panel switched on by Update when the word becomes empty while the marker is still active. No
    /// code in Update switches it off, so it stays up until HideFake runs.
    /// </summary>
    public GameObject FakeSecretWord;
    /// <summary>
    /// Switched on in the same step as FakeSecretWord and switched off with it in HideFake, so the
    /// two always change state together in this class.
    /// </summary>
    public GameObject OldSecretMusic;

    /// <summary>
    /// Runs once before the first Update, leaving the marker off and the recorded index at 0. The
    /// panel and music objects are not touched here, so they keep whatever state the scene gives
    /// them.
    /// </summary>
    public void Start()
    {
        // Clearing the marker here means that, if the scene enables it and the word starts out
        // empty, the first Update does not switch the panel and music on.
        AhromeFake.gameObject.SetActive(false);
        // Index 0 is a valid position, so the closing check in the first frame compares against
        // FakeWords03[0]. With the marker already off, that comparison can only turn it off again,
        // never on.
        this.lastMatchedIndex = 0;
    }

    /// <summary>
    /// Each frame runs three phases in a fixed order: all 112 match blocks, then the empty-word
    /// check, then the mismatch check. Trace at level index 1: frame A has the word equal to
    /// FakeWords03[2].text, so block 2 writes 2 and raises the marker, and the closing check finds
    /// them equal. In frame B the word is "", no block matches, the marker is still up, so the
    /// panel and music come on; then "" differs from entry 2 and the marker drops. Swapping the
    /// last two phases would drop the marker first, and the panel would never appear.
    /// </summary>
    public void Update()
    {
        // Each condition tests the text first, then the category, then the level index. Because &&
        // short-circuits, GameManager is consulted only after the text matches. Both string tests
        // use C# string equality, which is ordinal: case, spacing and trailing characters must
        // match exactly. Level index 1 owns entries 0 to 4.
        if (this.selectedWordText.text == this.FakeWords03[0].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 1)
        {
            this.AhromeFake.gameObject.SetActive(true);
            // The blocks are not exclusive and all of them run. If two entries for the same level
            // hold the same text, the later block runs last and lastMatchedIndex ends at the higher
            // index. Both entries compare equal in the closing check, so the outcome is the same.
            this.lastMatchedIndex = 0;
        }
        // Entries 1 to 4 repeat the level-1 pattern. In every block, the array position read and
        // the value written must be the same number; otherwise the closing check would compare the
        // word against a different entry from the one that matched and drop the marker in the same
        // frame.
        if (this.selectedWordText.text == this.FakeWords03[1].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 1)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 1;
        }
        if (this.selectedWordText.text == this.FakeWords03[2].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 1)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 2;
        }
        if (this.selectedWordText.text == this.FakeWords03[3].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 1)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 3;
        }
        if (this.selectedWordText.text == this.FakeWords03[4].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 1)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 4;
        }
        // Level index 2 owns entries 5 to 8. Example: at level 2, a word equal to
        // FakeWords03[6].text matches here and writes 6. The same word at level 1 matches no
        // block, so the marker stays off even though the text appears in the array.
        if (this.selectedWordText.text == this.FakeWords03[5].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 2)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 5;
        }
        if (this.selectedWordText.text == this.FakeWords03[6].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 2)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 6;
        }
        if (this.selectedWordText.text == this.FakeWords03[7].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 2)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 7;
        }
        if (this.selectedWordText.text == this.FakeWords03[8].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 2)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 8;
        }
        // Level index 3 owns entries 9 to 11. No block uses level index 4, so at that level no
        // comparison raises the marker. Only the closing check still runs there.
        if (this.selectedWordText.text == this.FakeWords03[9].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 3)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 9;
        }
        if (this.selectedWordText.text == this.FakeWords03[10].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 3)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 10;
        }
        if (this.selectedWordText.text == this.FakeWords03[11].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 3)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 11;
        }
        // Level index 5 owns entries 12 to 14. When two entries share the same text but belong to
        // different levels, only the block for the current level index can match. The value
        // written into lastMatchedIndex therefore depends on the level, not just on the word.
        if (this.selectedWordText.text == this.FakeWords03[12].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 5)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 12;
        }
        if (this.selectedWordText.text == this.FakeWords03[13].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 5)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 13;
        }
        if (this.selectedWordText.text == this.FakeWords03[14].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 5)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 14;
        }
        // Level index 6 owns a single entry, 15, the only level with exactly one entry. At that
        // level, the marker is up only while the word equals FakeWords03[15].text.
        if (this.selectedWordText.text == this.FakeWords03[15].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 6)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 15;
        }
        // Level index 7 owns entries 16 to 19. No block uses level index 8. Moving from one
        // matched entry to another within a level causes no off frame. For example, going from
        // entry 16 to entry 17 rewrites the index to 17 before the closing check runs, so the
        // marker stays on.
        if (this.selectedWordText.text == this.FakeWords03[16].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 7)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 16;
        }
        if (this.selectedWordText.text == this.FakeWords03[17].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 7)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 17;
        }
        if (this.selectedWordText.text == this.FakeWords03[18].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 7)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 18;
        }
        if (this.selectedWordText.text == this.FakeWords03[19].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 7)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 19;
        }
        // Level index 9 owns entries 20 to 22. Trace: after entry 20 matched, the word changes to
        // unrelated non-empty text. No block matches, the empty check fails, and the closing check
        // drops the marker. Clearing the word in a later frame then finds the marker already off
        // and shows no panel.
        if (this.selectedWordText.text == this.FakeWords03[20].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 9)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 20;
        }
        if (this.selectedWordText.text == this.FakeWords03[21].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 9)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 21;
        }
        if (this.selectedWordText.text == this.FakeWords03[22].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 9)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 22;
        }
        // Level index 10 owns entries 23 to 26. Every matching block calls SetActive(true) again
        // each frame while the word keeps matching, so the marker is re-asserted on every Update
        // rather than only once.
        if (this.selectedWordText.text == this.FakeWords03[23].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 10)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 23;
        }
        if (this.selectedWordText.text == this.FakeWords03[24].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 10)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 24;
        }
        if (this.selectedWordText.text == this.FakeWords03[25].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 10)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 25;
        }
        if (this.selectedWordText.text == this.FakeWords03[26].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 10)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 26;
        }
        // Level index 11 owns entries 27 and 28. Up to 112 ordinal comparisons run every frame
        // regardless of level, since the text test comes first in each condition and is not
        // skipped for other levels.
        if (this.selectedWordText.text == this.FakeWords03[27].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 11)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 27;
        }
        if (this.selectedWordText.text == this.FakeWords03[28].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 11)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 28;
        }
        // Level index 12 owns entries 29 to 35. Its seven entries tie with levels 18 and 30 for
        // the most held by any one level index.
        if (this.selectedWordText.text == this.FakeWords03[29].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 12)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 29;
        }
        if (this.selectedWordText.text == this.FakeWords03[30].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 12)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 30;
        }
        if (this.selectedWordText.text == this.FakeWords03[31].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 12)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 31;
        }
        if (this.selectedWordText.text == this.FakeWords03[32].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 12)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 32;
        }
        if (this.selectedWordText.text == this.FakeWords03[33].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 12)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 33;
        }
        if (this.selectedWordText.text == this.FakeWords03[34].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 12)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 34;
        }
        if (this.selectedWordText.text == this.FakeWords03[35].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 12)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 35;
        }
        // Level index 13 owns entries 36 and 37. Trace: at level 12, entry 33 matched and the
        // index holds 33. The level index then becomes 13 while the word is unchanged. No block
        // matches, but the closing check still finds the word equal to entry 33, so the marker
        // stays up.
        if (this.selectedWordText.text == this.FakeWords03[36].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 13)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 36;
        }
        if (this.selectedWordText.text == this.FakeWords03[37].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 13)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 37;
        }
        // Level index 14 owns entries 38 to 42. The level value in each condition is compared with
        // == against an int, so only that exact index activates the group; there are no ranges.
        if (this.selectedWordText.text == this.FakeWords03[38].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 14)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 38;
        }
        if (this.selectedWordText.text == this.FakeWords03[39].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 14)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 39;
        }
        if (this.selectedWordText.text == this.FakeWords03[40].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 14)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 40;
        }
        if (this.selectedWordText.text == this.FakeWords03[41].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 14)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 41;
        }
        if (this.selectedWordText.text == this.FakeWords03[42].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 14)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 42;
        }
        // Level index 15 owns entries 43 and 44.
        if (this.selectedWordText.text == this.FakeWords03[43].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 15)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 43;
        }
        if (this.selectedWordText.text == this.FakeWords03[44].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 15)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 44;
        }
        // Level index 16 owns entries 45 to 49. No block uses level index 17, so that level never
        // raises the marker through these comparisons.
        if (this.selectedWordText.text == this.FakeWords03[45].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 16)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 45;
        }
        if (this.selectedWordText.text == this.FakeWords03[46].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 16)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 46;
        }
        if (this.selectedWordText.text == this.FakeWords03[47].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 16)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 47;
        }
        if (this.selectedWordText.text == this.FakeWords03[48].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 16)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 48;
        }
        if (this.selectedWordText.text == this.FakeWords03[49].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 16)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 49;
        }
        // Level index 18 owns entries 50 to 56, seven entries in a row.
        if (this.selectedWordText.text == this.FakeWords03[50].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 18)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 50;
        }
        if (this.selectedWordText.text == this.FakeWords03[51].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 18)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 51;
        }
        if (this.selectedWordText.text == this.FakeWords03[52].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 18)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 52;
        }
        if (this.selectedWordText.text == this.FakeWords03[53].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 18)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 53;
        }
        if (this.selectedWordText.text == this.FakeWords03[54].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 18)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 54;
        }
        if (this.selectedWordText.text == this.FakeWords03[55].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 18)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 55;
        }
        if (this.selectedWordText.text == this.FakeWords03[56].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 18)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 56;
        }
        // Level index 19 owns entries 57 and 58.
        if (this.selectedWordText.text == this.FakeWords03[57].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 19)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 57;
        }
        if (this.selectedWordText.text == this.FakeWords03[58].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 19)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 58;
        }
        // Level index 20 owns entries 59 to 61. If the category is anything other than "Level03",
        // every block fails after its text test. The marker then changes only through the closing
        // check, which is not gated by category.
        if (this.selectedWordText.text == this.FakeWords03[59].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 20)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 59;
        }
        if (this.selectedWordText.text == this.FakeWords03[60].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 20)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 60;
        }
        if (this.selectedWordText.text == this.FakeWords03[61].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 20)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 61;
        }
        // Level index 21 owns entries 62 to 66.
        if (this.selectedWordText.text == this.FakeWords03[62].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 21)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 62;
        }
        if (this.selectedWordText.text == this.FakeWords03[63].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 21)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 63;
        }
        if (this.selectedWordText.text == this.FakeWords03[64].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 21)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 64;
        }
        if (this.selectedWordText.text == this.FakeWords03[65].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 21)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 65;
        }
        if (this.selectedWordText.text == this.FakeWords03[66].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 21)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 66;
        }
        // Level index 22 owns entries 67 to 72.
        if (this.selectedWordText.text == this.FakeWords03[67].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 22)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 67;
        }
        if (this.selectedWordText.text == this.FakeWords03[68].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 22)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 68;
        }
        if (this.selectedWordText.text == this.FakeWords03[69].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 22)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 69;
        }
        if (this.selectedWordText.text == this.FakeWords03[70].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 22)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 70;
        }
        if (this.selectedWordText.text == this.FakeWords03[71].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 22)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 71;
        }
        if (this.selectedWordText.text == this.FakeWords03[72].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 22)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 72;
        }
        // Level index 23 owns entries 73 to 78.
        if (this.selectedWordText.text == this.FakeWords03[73].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 23)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 73;
        }
        if (this.selectedWordText.text == this.FakeWords03[74].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 23)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 74;
        }
        if (this.selectedWordText.text == this.FakeWords03[75].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 23)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 75;
        }
        if (this.selectedWordText.text == this.FakeWords03[76].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 23)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 76;
        }
        if (this.selectedWordText.text == this.FakeWords03[77].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 23)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 77;
        }
        if (this.selectedWordText.text == this.FakeWords03[78].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 23)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 78;
        }
        // Level index 24 owns entries 79 to 84.
        if (this.selectedWordText.text == this.FakeWords03[79].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 24)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 79;
        }
        if (this.selectedWordText.text == this.FakeWords03[80].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 24)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 80;
        }
        if (this.selectedWordText.text == this.FakeWords03[81].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 24)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 81;
        }
        if (this.selectedWordText.text == this.FakeWords03[82].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 24)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 82;
        }
        if (this.selectedWordText.text == this.FakeWords03[83].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 24)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 83;
        }
        if (this.selectedWordText.text == this.FakeWords03[84].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 24)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 84;
        }
        // Level index 25 owns entries 85 to 90.
        if (this.selectedWordText.text == this.FakeWords03[85].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 25)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 85;
        }
        if (this.selectedWordText.text == this.FakeWords03[86].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 25)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 86;
        }
        if (this.selectedWordText.text == this.FakeWords03[87].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 25)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 87;
        }
        if (this.selectedWordText.text == this.FakeWords03[88].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 25)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 88;
        }
        if (this.selectedWordText.text == this.FakeWords03[89].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 25)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 89;
        }
        if (this.selectedWordText.text == this.FakeWords03[90].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 25)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 90;
        }
        // Level index 26 owns entries 91 to 93.
        if (this.selectedWordText.text == this.FakeWords03[91].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 26)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 91;
        }
        if (this.selectedWordText.text == this.FakeWords03[92].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 26)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 92;
        }
        if (this.selectedWordText.text == this.FakeWords03[93].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 26)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 93;
        }
        // Level index 27 owns entries 94 to 99.
        if (this.selectedWordText.text == this.FakeWords03[94].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 27)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 94;
        }
        if (this.selectedWordText.text == this.FakeWords03[95].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 27)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 95;
        }
        if (this.selectedWordText.text == this.FakeWords03[96].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 27)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 96;
        }
        if (this.selectedWordText.text == this.FakeWords03[97].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 27)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 97;
        }
        if (this.selectedWordText.text == this.FakeWords03[98].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 27)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 98;
        }
        if (this.selectedWordText.text == this.FakeWords03[99].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 27)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 99;
        }
        // Level index 28 owns entries 100 to 102.
        if (this.selectedWordText.text == this.FakeWords03[100].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 28)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 100;
        }
        if (this.selectedWordText.text == this.FakeWords03[101].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 28)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 101;
        }
        if (this.selectedWordText.text == this.FakeWords03[102].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 28)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 102;
        }
        // Level index 29 owns entries 103 and 104.
        if (this.selectedWordText.text == this.FakeWords03[103].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 29)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 103;
        }
        if (this.selectedWordText.text == this.FakeWords03[104].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 29)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 104;
        }
        // Level index 30 owns entries 105 to 111, the last group. Position 111 is the highest one
        // read, which is why the array needs at least 112 elements.
        if (this.selectedWordText.text == this.FakeWords03[105].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 30)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 105;
        }
        if (this.selectedWordText.text == this.FakeWords03[106].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 30)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 106;
        }
        if (this.selectedWordText.text == this.FakeWords03[107].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 30)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 107;
        }
        if (this.selectedWordText.text == this.FakeWords03[108].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 30)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 108;
        }
        if (this.selectedWordText.text == this.FakeWords03[109].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 30)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 109;
        }
        if (this.selectedWordText.text == this.FakeWords03[110].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 30)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 110;
        }
        // The final block writes 111, so after this point lastMatchedIndex holds whichever of the
        // 112 positions matched last, either in this frame or an earlier one.
        if (this.selectedWordText.text == this.FakeWords03[111].text && SingletonComponent<GameManager>.Instance.ActiveCategory == "Level03" && SingletonComponent<GameManager>.Instance.ActiveLevelIndex == 30)
        {
            this.AhromeFake.gameObject.SetActive(true);
            this.lastMatchedIndex = 111;
        }
        // This check reads activeSelf, which already reflects any SetActive(true) made above in
        // the same frame. It shows the panel only when the word is empty and the marker is up. In
        // practice the word has to go from a matching entry straight to empty between two Updates,
        // since any non-matching non-empty word in between drops the marker first.
        if (this.AhromeFake.gameObject.activeSelf && this.selectedWordText.text == string.Empty)
        {
            // Both objects are only ever switched on here, never off, so the panel and music
            // remain active in later frames even after the marker drops below.
            this.FakeSecretWord.gameObject.SetActive(true);
            this.OldSecretMusic.gameObject.SetActive(true);
        }

        // Compares against the recorded entry instead of repeating the level checks. It is not
        // gated by category or level, so a word that still equals the last matched entry keeps the
        // marker up after a level change. When no block has matched yet, it compares against entry
        // 0, the value Start sets.
        if (this.selectedWordText.text != this.FakeWords03[lastMatchedIndex].text)
        {
            this.AhromeFake.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// This turns off the panel, the music and the marker together, and leaves lastMatchedIndex as
    /// it is. Without hiding the marker, a marker still up when the word empties would bring the
    /// panel straight back on the next Update. If the word still equals a decoy for the current
    /// level, the next Update turns the marker on again.
    /// </summary>
    public void HideFake()
    {
        // Update reads only the marker's activeSelf, never the panel's or the music's. After this
        // runs, the panel and music come back only when the marker is raised again by a match and
        // the word is later cleared while it is up.
        FakeSecretWord.gameObject.SetActive(false);

        OldSecretMusic.gameObject.SetActive(false);

        AhromeFake.gameObject.SetActive(false);
    }
}
