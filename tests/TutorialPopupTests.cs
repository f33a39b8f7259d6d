/*
 * Checks the tutorial pages. Next buttons should move the single shown entry in the picture, text
 * and Done arrays. Close should hide the tutorial, and OpenPage should open an address.
 */
using UnityEngine;
using Xunit;

public class TutorialPopupTests : SceneTest
{
    /// <summary>
    /// Passes only when exactly the entry at shown is active; for example, shown 2 among four
    /// entries means only index 2.
    /// </summary>
    private static void AssertOnly(GameObject[] page, int shown)
    {
        for (int i = 0; i < page.Length; i++)
        {
            Assert.Equal(i == shown, page[i].activeSelf);
        }
    }

    /// <summary>
    /// Next05 swaps the text and Done button but leaves the picture as it was.
    /// </summary>
    [Theory]
    [InlineData("Next01", 1, 1)]
    [InlineData("Next02", 1, 1)]
    [InlineData("Next01 Next03", 2, 2)]
    [InlineData("Next01 Next03 Next04", 3, 3)]
    [InlineData("Next05", 0, 1)]
    public void NextButtonsTurnThePage(string buttons, int picture, int page)
    {
        // Buttons are pressed left to right from the first page; for example, "Next01 Next03" ends
        // on picture 2 and page 2.
        foreach (string button in buttons.Split(' '))
        {
            Click("TutorialPopup." + button);
        }

        AssertOnly(Host.TutorialPopup.TutorialsPic, picture);
        AssertOnly(Host.TutorialPopup.TutorialsText, page);
        AssertOnly(Host.TutorialPopup.Done, page);
    }

    [Fact]
    public void CloseHidesTheTutorial()
    {
        Click("TutorialPopup.Close");

        Assert.False(Host.TutorialPopup.Background.activeSelf);
        Assert.False(Host.TutorialPopup.TutorialUi.activeSelf);
    }

    [Fact]
    public void OpenPageOpensTheStudiosAddress()
    {
        Click("TutorialPopup.OpenPage");

        // Only the start of the address is checked.
        Assert.StartsWith("https://www.instagram.com/", Application.OpenedUrl);
    }
}
