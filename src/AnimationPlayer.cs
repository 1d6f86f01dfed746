/*
 * Plays the assigned Animation's default clip once when this component starts.
 */
using UnityEngine;

public class AnimationPlayer : MonoBehaviour {
    public Animation anime;

    void Start()
    {
        anime.Play();
    }
}
