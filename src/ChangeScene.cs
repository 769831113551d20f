/*
 * Switches straight to the named scene through the scene manager.
 */
using UnityEngine.SceneManagement;

public class ChangeScene {
    public static void StartChange(string sceneName, float time)
    {
        SceneManager.LoadScene(sceneName);
    }
}
