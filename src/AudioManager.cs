/*
 * Plays the game's sound clips by name and tracks which sources are still sounding so that muting
 * can reach all of them. The static ins is set in Awake, so other scripts call it through that
 * field. Every request ends in play(), which picks the clip, applies loop, volume and the current
 * mute flag, and adds the source to playingList. For a non-looping clip, it also removes the
 * source from the list after one clip length and, for temporary objects, destroys them. The
 * background source self fades in and out through coroutines started by name, and the mute methods
 * flip every listed source plus self.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AudioManager : MonoBehaviour
{
    public static AudioManager ins;

    public GameObject audioTemp;
    public bool mute;
    public  AudioSource self;

    public AudioClip BgGame;
    public AudioClip pistalFire;
    public AudioClip gunfire;
    public AudioClip metalHit;
    public AudioClip sandHit;

    public  List<AudioSource> playingList;

    public Image sound;


    void Awake()
    {
        ins = this;
    }
    private void Start()
    {
        playAudio("bg",self,1, false ,true);
    }
    public  void playAudio(string clipName, AudioSource source, float volume = 0, bool destroy = false, bool loopType = false)
    {
        play(clipName, source, volume, destroy, loopType);
    }
    /// <summary>
    /// Each call spawns a new child object from audioTemp. A non-looping one is destroyed when its
    /// clip ends; a looping one is kept.
    /// </summary>
    public  void playAudio(string clipName, float volume = 0, bool looptype = false)
    {
        GameObject g = Instantiate(audioTemp);
        g.transform.SetParent(transform);
        AudioSource s = g.GetComponent<AudioSource>();
        s.playOnAwake = false;
        s.loop = looptype;
        play(clipName, s, volume, !looptype, looptype);
    }
    /// <summary>
    /// An unknown clipName leaves source.clip unchanged, so the source replays whatever clip it
    /// already held. For "bg", the method returns early when the source is already playing, so
    /// repeated calls do not restart the music.
    /// </summary>
    void play(string clipName, AudioSource source, float volume = 0, bool destroy = false, bool loop = false)
    {
        switch (clipName)
        {
            case "bg":
                if (source.isPlaying)
                    return;
                source.clip = BgGame;
                break;
            case "pistalFire":
                source.clip = pistalFire;
                break;
            case "gunfire":
                source.clip = gunfire;
                break;
            case "metalHit":
                source.clip = metalHit;
                break;
            case "sandHit":
                source.clip = sandHit;
                break;
        }
        source.loop = loop;
        source.volume = volume;
        source.Play();
        // Sources started while muted get the mute here, because muteScene only touched the
        // sources listed at that moment.
        if (mute)
            source.mute = true;
        if (!playingList.Contains(source))
            playingList.Add(source);
        // Looping sources stay listed, so a later mute still reaches them.
        if (!loop)
            removeObj(source);
        if (destroy)
            Destroy(source.gameObject, source.clip.length);
    }

    void removeObj(AudioSource sorce)
    {
        StartCoroutine(_removeObj(sorce));
    }
    IEnumerator _removeObj(AudioSource sorce)
    {
        yield return new WaitForSeconds(sorce.clip.length);
        playingList.Remove(sorce);
    }
    public  void playBg()
    {
        // A fade-out still running would otherwise stop the restarted music.
        StopCoroutine("_stopBg");
        StartCoroutine("_playBg");
    }
    IEnumerator _playBg()
    {
        if (!playingList.Contains(self))
            playingList.Add(self);
        self.Play();
        // Eleven steps of 0.1, each followed by a 0.3 s wait, ramp the volume from 0 to 1 over
        // about 3.3 s.
        for (int i = 0; i <= 10; i++)
        {
            self.volume = i * .1f;
            yield return new WaitForSeconds(.3f);
        }
        self.volume = 1;
    }
    public void stopBg()
    {
        StartCoroutine("_stopBg");
    }
    IEnumerator _stopBg()
    {
        // self leaves playingList here, which is why the mute methods also set self.mute directly.
        if (playingList.Contains(self))
            playingList.Remove(self);
        // The loop waits before each step, so the volume reaches 0 after eleven 0.3 s waits, about
        // 3.3 s, and only then is the source stopped.
        for (int i = 10; i >= 0; i--)
        {
            yield return new WaitForSeconds(.3f);
            self.volume= i* .1f; 
        }
        self.Stop();
    }
    public  void toggleMute()
    {
        if (mute)
        {
            unMuteScene();
        }
        else
        {
            muteScene();
        }


    }
    public  void muteScene()
    {
        foreach (AudioSource source in playingList)
        {
            source.mute = true;
        }
        mute = true;
        self.mute = true;
        // The sound image turns red to show the muted state and black when unmuted.
        sound.color = Color.red;
    }//mute
    public  void unMuteScene()
    {
        foreach (AudioSource source in playingList)
        {
            source.mute = false;
        }
        mute = false;
        self.mute = false;
        sound.color = Color.black;
    }//unmute
}
