/*
 * Loads bclip into bplayer at start so that bplay can replay it on demand.
 */
using UnityEngine;

public class Button_play_audio : MonoBehaviour
{
    public AudioSource bplayer;
    public AudioClip bclip;

    // Use this for initialization
    void Start ()
    {
        bplayer.clip = bclip;
    }
    public void bplay()
    {
        bplayer.Play();
    }
}
