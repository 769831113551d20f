/*
 * Holds a level's data, fetched from Main by key, and on click posts FreashInfo with the button as
 * sender.
 */
using UnityEngine;

public class SceneData {
    public string sceneName;
    public string info;
}

public class SceneButton : MonoBehaviour {
    public SceneData data;
    public void LoadData(string key)
    {
        data = (SceneData)Main.Sington().GetData(key);
    }
    public void OnClick()
    {
        NotificationCenter.DefaultCenter.PostNotification(this, "FreashInfo");
    }
}
