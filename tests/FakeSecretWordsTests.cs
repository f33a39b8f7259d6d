/*
 * Checks the Level03 decoy words. Matching a FakeWords03 entry on its own level should show the
 * AhromeFake marker. Clearing the word straight from the matched decoy should open the
 * FakeSecretWord panel with OldSecretMusic. Match and Type set the shared Host's state by hand and
 * run one Frame per typed word.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class FakeSecretWordsTests : SceneTest
{
    /// <summary>
    /// Each FakeWords03 index with its Level03 level index.
    /// </summary>
    public static IEnumerable<object[]> Decoys()
    {
        // Each row is {level index, first FakeWords03 index, last index}, so row {1, 0, 4} yields
        // (0, 1) through (4, 1). The rows are contiguous and cover indexes 0 to 111, each of the
        // 112 Texts exactly once.
        int[,] ranges =
        {
            { 1, 0, 4 }, { 2, 5, 8 }, { 3, 9, 11 }, { 5, 12, 14 }, { 6, 15, 15 }, { 7, 16, 19 }, { 9, 20, 22 },
            { 10, 23, 26 }, { 11, 27, 28 }, { 12, 29, 35 }, { 13, 36, 37 }, { 14, 38, 42 }, { 15, 43, 44 },
            { 16, 45, 49 }, { 18, 50, 56 }, { 19, 57, 58 }, { 20, 59, 61 }, { 21, 62, 66 }, { 22, 67, 72 },
            { 23, 73, 78 }, { 24, 79, 84 }, { 25, 85, 90 }, { 26, 91, 93 }, { 27, 94, 99 }, { 28, 100, 102 },
            { 29, 103, 104 }, { 30, 105, 111 }
        };
        for (int r = 0; r < ranges.GetLength(0); r++)
        {
            for (int index = ranges[r, 1]; index <= ranges[r, 2]; index++)
            {
                yield return new object[] { index, ranges[r, 0] };
            }
        }
    }

    private void Match(int index, int level, string category = "Level03")
    {
        Host.GameManager.ActiveCategory = category;
        Host.GameManager.ActiveLevelIndex = level;
        // Only this one decoy Text carries a word; the others have no text.
        Host.FakeSecretWords.FakeWords03[index].text = "DECOY";
        Type("DECOY");
    }

    private void Type(string word)
    {
        Host.SelectedWord.text = word;
        // Each typed word gets exactly one frame, so each test step is one change of word.
        Host.Frame();
    }

    [Theory]
    [MemberData(nameof(Decoys))]
    public void ClearingAMatchedDecoyOpensThePanel(int index, int level)
    {
        Match(index, level);
        Assert.True(Host.FakeSecretWords.AhromeFake.activeSelf);

        // Going straight from the decoy to the empty word is the step that should open the panel.
        Type(string.Empty);

        Assert.True(Host.FakeSecretWords.FakeSecretWord.activeSelf);
        Assert.True(Host.FakeSecretWords.OldSecretMusic.activeSelf);
        Assert.False(Host.FakeSecretWords.AhromeFake.activeSelf);
    }

    [Fact]
    public void HideFakeClosesPanelMusicAndMarker()
    {
        Match(0, 1);
        Type(string.Empty);
        Type("DECOY");

        // HideFake is called directly, with no frame run after it.
        Host.FakeSecretWords.HideFake();

        Assert.False(Host.FakeSecretWords.FakeSecretWord.activeSelf);
        Assert.False(Host.FakeSecretWords.OldSecretMusic.activeSelf);
        Assert.False(Host.FakeSecretWords.AhromeFake.activeSelf);
    }

    [Fact]
    public void MarkerGoesOffWhenTheWordChanges()
    {
        Match(12, 5);

        // DECOX differs from the decoy by one letter, so the marker should go off and no panel
        // should open.
        Type("DECOX");

        Assert.False(Host.FakeSecretWords.AhromeFake.activeSelf);
        Assert.False(Host.FakeSecretWords.FakeSecretWord.activeSelf);
    }

    [Fact]
    public void RemovingLettersOneAtATimeShowsNoPanel()
    {
        Match(0, 1);

        // Deleting one letter at a time never goes from the full decoy to empty in a single step,
        // so no panel is expected.
        foreach (string word in new[] { "DECO", "DEC", "DE", "D", string.Empty })
        {
            Type(word);
        }

        Assert.False(Host.FakeSecretWords.FakeSecretWord.activeSelf);
    }

    [Fact]
    public void DecoyOutsideLevel03ShowsNothing()
    {
        // Level index 1 matches row {1, 0, 4}, but in category Level02 neither the marker nor the
        // panel should show.
        Match(0, 1, "Level02");
        Assert.False(Host.FakeSecretWords.AhromeFake.activeSelf);

        Type(string.Empty);

        Assert.False(Host.FakeSecretWords.FakeSecretWord.activeSelf);
    }
}
