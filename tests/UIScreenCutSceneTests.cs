/*
 * Checks the cutscene screen's handlers. OnMain should ask for the main menu scene. Each of the
 * eight story parts should ask for its loading scene and give 150 hints on its first click only.
 */
using UnityEngine.SceneManagement;
using Xunit;

public class UIScreenCutSceneTests : SceneTest
{
    [Fact]
    public void OnMainAsksForTheMainMenu()
    {
        Click("UIScreenCutScene.OnMain");

        Assert.Equal("Lemon_Main", SceneManager.RequestedScene);
    }

    [Theory]
    [InlineData("OnCS01_1", "Loading_CS01_1")]
    [InlineData("OnCS01_2", "Loading_CS01_2")]
    [InlineData("OnCS02_1", "Loading_CS02_1")]
    [InlineData("OnCS02_2", "Loading_CS02_2")]
    [InlineData("OnCS03_1", "Loading_CS03_1")]
    [InlineData("OnCS03_2", "Loading_CS03_2")]
    [InlineData("OnCS04_1", "Loading_CS04_1")]
    [InlineData("OnCS04_2", "Loading_CS04_2")]
    public void StoryPartGivesItsBonusOnTheFirstVisitOnly(string handler, string scene)
    {
        Click("UIScreenCutScene." + handler);
        Assert.Equal(150, Host.GameManager.NumHints);
        Assert.Equal(scene, SceneManager.RequestedScene);

        // A second click on the same part still asks for the scene but adds no hints.
        Click("UIScreenCutScene." + handler);

        Assert.Equal(150, Host.GameManager.NumHints);
        Assert.Equal(scene, SceneManager.RequestedScene);
    }

    [Fact]
    public void EachPartKeepsItsOwnMark()
    {
        foreach (string part in new[] { "01_1", "01_2", "02_1", "02_2", "03_1", "03_2", "04_1", "04_2" })
        {
            Click("UIScreenCutScene.OnCS" + part);
        }

        // Eight parts at 150 hints each give 1200, so one part's first visit does not mark any
        // other part as visited.
        Assert.Equal(8 * 150, Host.GameManager.NumHints);
    }
}
