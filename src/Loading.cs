/*
 * Loads the loading scene first, then starts the target scene's asynchronous load.
 */
using UnityEngine.SceneManagement;

public class Loading {
    public static void LoadScene(string sceneName, string loadingScene)
    {
        SceneManager.LoadScene(loadingScene);
        SceneManager.LoadSceneAsync(sceneName);
    }
}
