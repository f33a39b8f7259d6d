/*
 * Checks SecretWords against each bonus word's secretWords index, flag key, category and level. A
 * first find on the right category and level should show the coin with SecretMusic and save the
 * word's flag as 1. A word already flagged should show the OldSecretWord notice instead. Select
 * sets the shared Host's state by hand and runs a frame, and Click presses panel buttons, with Run
 * adding a frame after each press.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

public class SecretWordsTests : SceneTest
{
    /// <summary>
    /// Index into secretWords, flag key, category and level index of each bonus word.
    /// </summary>
    public static readonly TheoryData<int, string, string, int> BonusWords = new TheoryData<int, string, string, int>
    {
        { 1, "Malake", "Tutorial", 2 }, { 2, "Kiloo", "Tutorial", 4 }, { 3, "Davar", "Level01", 3 },
        { 4, "Ordoo", "Level01", 3 }, { 0, "Mahib", "Level01", 4 }, { 5, "Daye", "Level01", 6 },
        { 6, "Idea", "Level01", 6 }, { 7, "Kayt", "Level01", 9 }, { 8, "Bavar", "Level01", 10 },
        { 9, "Ketab", "Level01", 12 }, { 10, "Tones", "Level01", 21 }, { 11, "Hefaz", "Level01", 23 },
        { 12, "Siah", "Level01", 24 }, { 13, "Ziba", "Level01", 30 }, { 14, "Chare", "Level01", 31 },
        { 15, "Majale", "Level01", 38 }, { 16, "Shire", "Level02", 3 }, { 17, "Pahna", "Level02", 7 },
        { 18, "Tabesh", "Level02", 12 }, { 19, "Malt", "Level02", 40 }, { 20, "Barge", "Level02", 41 },
        { 21, "Madar", "Level02", 49 }, { 27, "vared", "Level01", 3 }, { 28, "Etod", "Level01", 29 },
        { 29, "Moin", "Level01", 41 }, { 30, "Ravan", "Level02", 2 }, { 32, "Namad", "Level02", 47 },
        { 33, "Ashor", "Level01", 16 }, { 34, "Nayim", "Level01", 41 }, { 35, "Shahir", "Level02", 3 },
        { 36, "Namaz", "Level02", 25 }, { 37, "Morad", "Level02", 49 }
    };

    private void Select(int index, string category, int level)
    {
        Host.GameManager.ActiveCategory = category;
        Host.GameManager.ActiveLevelIndex = level;
        // Puts "WORD" into one secretWords entry and into the selected word, so only that entry
        // can match.
        Host.SecretWords.secretWords[index].text = "WORD";
        Host.SelectedWord.text = "WORD";
        Host.Frame();
    }

    [Theory]
    [MemberData(nameof(BonusWords))]
    public void FirstFindOpensTheRewardAndStoresItsFlag(int index, string key, string category, int level)
    {
        Select(index, category, level);

        Assert.True(Host.SecretWords.SecretWordCoin.activeSelf);
        Assert.True(Host.SecretWords.SecretMusic.activeSelf);
        Assert.False(Host.SecretWords.OldSecretWord.activeSelf);
        // A first find saves exactly one pref, and that pref is this word's key.
        Assert.Equal(key, Assert.Single(PlayerPrefs.Saved).Key);
        Assert.Equal(1, ObscuredPrefs.GetInt(key));
    }

    [Theory]
    [MemberData(nameof(BonusWords))]
    public void WordFoundBeforeOpensTheNotice(int index, string key, string category, int level)
    {
        // The flag is saved before the word is selected.
        ObscuredPrefs.SetInt(key, 1);

        Select(index, category, level);

        Assert.True(Host.SecretWords.OldSecretWord.activeSelf);
        Assert.True(Host.SecretWords.OldSecretMusic.activeSelf);
        Assert.False(Host.SecretWords.SecretWordCoin.activeSelf);
    }

    [Fact]
    public void HideCollectsTheReward()
    {
        Select(1, "Tutorial", 2);

        Click("SecretWords.Hide");

        Assert.False(Host.SecretWords.SecretWordCoin.activeSelf);
        Assert.False(Host.SecretWords.SecretMusic.activeSelf);
        // 3 hints, the amount AddHint3 adds.
        Assert.Equal(3, Host.GameManager.NumHints);
    }

    [Fact]
    public void HideOldClosesTheNoticeOnly()
    {
        ObscuredPrefs.SetInt("Malake", 1);
        Select(1, "Tutorial", 2);
        // With the word cleared, the frame that Click runs after HideOld has no bonus word
        // selected.
        Host.SelectedWord.text = string.Empty;

        Click("SecretWords.HideOld");

        Assert.False(Host.SecretWords.OldSecretWord.activeSelf);
        Assert.False(Host.SecretWords.OldSecretMusic.activeSelf);
        // Closing the notice gives no hints, and the saved flag stays at 1.
        Assert.Equal(0, Host.GameManager.NumHints);
        Assert.Equal(1, Assert.Single(PlayerPrefs.Saved).Value);
    }

    [Fact]
    public void BonusWordCountsOnlyOnItsOwnCategoryAndLevel()
    {
        // Right category with the wrong level, then right level with the wrong category: neither
        // should count.
        Select(1, "Tutorial", 3);
        Select(1, "Level01", 2);

        Assert.False(Host.SecretWords.SecretWordCoin.activeSelf);
        Assert.Empty(PlayerPrefs.Saved);
    }

    [Fact]
    public void NoticeWaitsForTheRewardAndAFoundWordGivesNoSecondReward()
    {
        Select(1, "Tutorial", 2);
        // A second frame with the word still selected keeps the notice closed while the reward is
        // open.
        Host.Frame();
        Assert.False(Host.SecretWords.OldSecretWord.activeSelf);

        Click("SecretWords.Hide");
        // After Hide and the frame Click runs, one more frame with the word still selected shows
        // the notice instead of a new reward, and hints stay at 3.
        Host.Frame();

        Assert.True(Host.SecretWords.OldSecretWord.activeSelf);
        Assert.False(Host.SecretWords.SecretWordCoin.activeSelf);
        Assert.Equal(3, Host.GameManager.NumHints);
    }
}
