/*
 * Checks how CutScenes reacts, within one frame, to saved flags. A flag of exactly 1 under
 * UnlockCS0N or BuylockCS0N should swap only icon N from Lock to UnLock. An earned cutscene 0 to 2
 * should delete its chapter's bonus-word keys, while a bought one deletes none. Flags are written
 * through ObscuredPrefs.
 */
using System.Collections.Generic;
using System.Linq;
using CodeStage.AntiCheat.ObscuredTypes;
using Xunit;

public class CutScenesTests : SceneTest
{
    /// <summary>
    /// The bonus-word keys that each earned cutscene, UnlockCS00 to UnlockCS02, deletes.
    /// </summary>
    private static readonly string[][] Chapters =
    {
        new[] { "Malake", "Kiloo" },
        new[]
        {
            "Davar", "Ordoo", "Mahib", "Daye", "Idea", "Kayt", "Bavar", "Ketab", "Tones", "Hefaz", "Siah",
            "Ziba", "Chare", "Majale", "vared", "Etod", "Moin", "Ashor", "Nayim"
        },
        new[] { "Shire", "Pahna", "Tabesh", "Malt", "Barge", "Madar", "vared", "Ravan", "Namad", "Shahir", "Namaz", "Morad" }
    };

    public static IEnumerable<object[]> Flags()
    {
        // Eighteen cases: both prefixes with indexes 0 to 8, giving keys from UnlockCS00 to
        // BuylockCS08.
        return from prefix in new[] { "UnlockCS0", "BuylockCS0" }
               from index in Enumerable.Range(0, 9)
               select new object[] { prefix, index };
    }

    private static void SaveEveryBonusWord()
    {
        // Sets every key of every chapter to 1, including vared, which is listed in both chapter 1
        // and chapter 2.
        foreach (string key in Chapters.SelectMany(keys => keys))
        {
            ObscuredPrefs.SetInt(key, 1);
        }
    }

    [Theory]
    [MemberData(nameof(Flags))]
    public void FlagOfOneSwapsOnlyItsIcon(string prefix, int index)
    {
        ObscuredPrefs.SetInt(prefix + index, 1);

        Host.Frame();

        for (int i = 0; i < 9; i++)
        {
            // Every Lock starts shown and every UnLock hidden, so only the flagged index may
            // differ.
            Assert.Equal(i != index, Host.CutScenes.Lock[i].activeSelf);
            Assert.Equal(i == index, Host.CutScenes.UnLock[i].activeSelf);
        }
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    public void EarnedCutsceneDeletesItsOwnChaptersKeys(int chapter)
    {
        SaveEveryBonusWord();
        ObscuredPrefs.SetInt("UnlockCS0" + chapter, 1);

        Host.Frame();

        foreach (string key in Chapters.SelectMany(keys => keys))
        {
            // A key in the earned chapter must read 0, which GetInt returns for a deleted key.
            // vared is expected to be deleted when either chapter 1 or chapter 2 is earned.
            Assert.Equal(Chapters[chapter].Contains(key) ? 0 : 1, ObscuredPrefs.GetInt(key));
        }
    }

    [Fact]
    public void BoughtCutsceneDeletesNoKey()
    {
        SaveEveryBonusWord();
        // Bought flags for the first three cutscenes must leave every bonus key at 1.
        ObscuredPrefs.SetInt("BuylockCS00", 1);
        ObscuredPrefs.SetInt("BuylockCS01", 1);
        ObscuredPrefs.SetInt("BuylockCS02", 1);

        Host.Frame();

        Assert.All(Chapters.SelectMany(keys => keys), key => Assert.Equal(1, ObscuredPrefs.GetInt(key)));
    }

    [Fact]
    public void OnlyTheExactValueOneUnlocks()
    {
        ObscuredPrefs.SetInt("Malake", 1);
        // 2 and -1 are not 1, so icons 0 and 1 stay locked and Malake, a chapter 0 key, is kept.
        ObscuredPrefs.SetInt("UnlockCS00", 2);
        ObscuredPrefs.SetInt("BuylockCS01", -1);

        Host.Frame();

        Assert.True(Host.CutScenes.Lock[0].activeSelf);
        Assert.True(Host.CutScenes.Lock[1].activeSelf);
        Assert.Equal(1, ObscuredPrefs.GetInt("Malake"));
    }
}
