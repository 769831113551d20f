/*
 * Plays the Shake state on the same object's Animator.
 */
using UnityEngine;

public class UnlockAnimate : MonoBehaviour {
    public void shake()
    {
        GetComponent<Animator>().Play("Shake");
    }
}
