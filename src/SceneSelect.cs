/*
 * Builds the scene-selection screen from the "SceneData" keys that Main returns. Start has
 * LevelListMaker create one object per key and loads each key into that object's SceneButton. It
 * then listens for "FreashInfo", posts "FreashSceneChoose", and calls OnClick on any button whose
 * sceneName matches the user's saved nowScene. FreashInfo stores the sending button as nowButton
 * and shows its info text; Sake shakes that button. onLeft and onRight move index within the list,
 * and OnBack and OnNext leave the screen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SceneSelect : MonoBehaviour {
    public LevelListMaker sceneCreator;
    public SceneButton nowButton;
    List<GameObject> levelList = new List<GameObject>();
    int index;
    public Text info;
    // Use this for initialization
    void Start() {
        List<string> list = Main.Sington().GetKeysBySchema("SceneData");
        // levelList is indexed in step with list below, so MakeList must return at least
        // list.Count objects.
        levelList = sceneCreator.MakeList(list.Count);
        for (int i = 0; i < list.Count; i++)
        {
            levelList[i].GetComponent<SceneButton>().LoadData(list[i]);
        }
        // The observer is added before the saved scene's button is clicked below, so any
        // FreashInfo sent during that click reaches this object.
        NotificationCenter.DefaultCenter.AddObserver(this, "FreashInfo");
        NotificationCenter.DefaultCenter.PostNotification(this, "FreashSceneChoose");
        string nowScene = Main.Sington().GetUserData().nowScene;
        for (int i = 0; i < list.Count; i++)
        {
            if (levelList[i].GetComponent<SceneButton>().data.sceneName == nowScene)
            {
                levelList[i].GetComponent<SceneButton>().OnClick();
            }
        }
    }
    void transformIndex(int importIndex)
    {
        // Keeps index within 0 to Count - 1; with 4 scenes, onRight at index 3 gives 4, which is
        // clamped back to 3.
        index = Mathf.Clamp(importIndex, 0, levelList.Count - 1); 
    }
    void FreashInfo(NotificationCenter.Notification note)
    {
        // The sender must carry a SceneButton component.
        nowButton = note.sender.gameObject.GetComponent<SceneButton>();
        info.text = note.sender.gameObject.GetComponent<SceneButton>().data.info;
    }
    public void onLeft()
    {
        index--;
        transformIndex(index);
    }
    public void onRight()
    {
        index++;
        transformIndex(index);
    }
    void sceneButtonIndex(int importIndex)
    {
        // Both the argument and index are divided by the list size before comparing. Each UITween
        // whose tweenName matches the case (Front, Left, Right or Behind) is shown.
        importIndex /= levelList.Count;
        UITween[] logs = levelList[importIndex].GetComponents<UITween>();
        if (importIndex == index / levelList.Count)
        {
            for (int i = 0; i < logs.Length; i++)
            {
                if (logs[i].tweenName == "Front")
                {
                    logs[i].Show();
                }
            }
        }
        else if (importIndex == (index - 1) / levelList.Count)
        {
            for (int i = 0; i < logs.Length; i++)
            {
                if (logs[i].tweenName == "Left")
                {
                    logs[i].Show();
                }
            }
        }
        else if (importIndex == (index + 1) / levelList.Count)
        {
            for (int i = 0; i < logs.Length; i++)
            {
                if (logs[i].tweenName == "Right")
                {
                    logs[i].Show();
                }
            }
        }
        else
        {
            for (int i = 0; i < logs.Length; i++)
            {
                if (logs[i].tweenName == "Behind")
                {
                    logs[i].Show();
                }
            }
        }
    }
    public void Sake()
    {
        nowButton.GetComponent<UnlockAnimate>().shake();
    }
    public void OnBack()
    {
        ChangeScene.StartChange("Cover", 2f);
    }
    public void OnNext()
    {
        Loading.LoadScene("Garage", "Loading");
    }
}
