/*
 * Checks the screen through Host.Open: a saved scene's info text, the Shake state after Sake, null
 * text for an unknown scene, and the scenes loaded by back then next.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SceneSelectTests {
    [Fact]
    public void OpenShowsSavedLevelAndSakeShakesIt()
    {
        SceneSelect screen = Host.Open("City");
        Assert.Equal("Night streets", screen.info.text);
        screen.Sake();
        Assert.Equal("Shake", screen.nowButton.GetComponent<Animator>().state);
        Assert.Null(Host.Open("Moon").info.text);
    }
    [Fact]
    public void BackThenNextLoadCoverLoadingGarage()
    {
        // The loaded list is static, so earlier loads must be cleared first.
        SceneManager.loaded.Clear();
        SceneSelect screen = Host.Open(null);
        screen.OnBack();
        screen.OnNext();
        Assert.Equal(new[] { "Cover", "Loading", "Garage" }, SceneManager.loaded);
    }
}
