/*
 * Plays the Animator state named by tweenName on the same object.
 */
using UnityEngine;

public class UITween : MonoBehaviour {
    public string tweenName;
    public void Show()
    {
        GetComponent<Animator>().Play(tweenName);
    }
}
