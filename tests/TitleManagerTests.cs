/*
 * Checks TitleManager's buttons on a new Example.Build(). Starting clears the saved prefs, and
 * continuing keeps Build's one entry. Both must load GameScene. Credit shows three objects, and
 * back hides them again. Build resets the static scene and stage entry that the tests share.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class TitleManagerTests
{
    [Fact]
    public void StartDeletesSave()
    {
        var title = Example.Build();
        title.PushStartButton();
        Assert.True(title.imageWhite.activeSelf);
        Assert.Empty(PlayerPrefs.saved);
        Assert.Equal("GameScene", SceneManager.loaded);
    }

    [Fact]
    public void ContinueKeepsSave()
    {
        Example.Build().PushContinueButton();
        Assert.Single(PlayerPrefs.saved);
        Assert.Equal("GameScene", SceneManager.loaded);
    }

    [Fact]
    public void CreditThenBack()
    {
        var title = Example.Build();
        var credit = new[] { title.ImageGuard, title.ImageCredit, title.ButtonBack };
        title.PushButtonCredit();
        Assert.All(credit, shown => Assert.True(shown.activeSelf));
        title.PushButtonBack();
        Assert.All(credit, shown => Assert.False(shown.activeSelf));
    }
}
