/*
 * Builds count new button objects, each with a SceneButton, an UnlockAnimate and an Animator that
 * the animate component finds through GetComponent.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelListMaker : MonoBehaviour {
    public List<GameObject> MakeList(int count)
    {
        List<GameObject> list = new List<GameObject>();
        // A count of zero or less gives an empty list.
        for (int i = 0; i < count; i++)
        {
            GameObject button = new GameObject();
            button.AddComponent<SceneButton>();
            button.AddComponent<UnlockAnimate>();
            button.AddComponent<Animator>();
            list.Add(button);
        }
        return list;
    }
}
