// Stand-in for the Unity engine's audio (not the engine itself): a source plays a clip for the
// clip's length; nothing is heard.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }
        /// <summary>Host hook: a silent clip of the given length.</summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = lengthSamples / (float)frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool loop;
        public bool mute;
        public bool playOnAwake = true;
        long playingUntil = -1;

        public bool isPlaying { get { return playingUntil != -1 && (playingUntil == long.MaxValue || Engine.now < playingUntil); } }
        public void Play() { Start(clip, loop); }
        public void PlayOneShot(AudioClip oneShot) { Start(oneShot, false); }
        public void Stop() { playingUntil = -1; }
        void Start(AudioClip played, bool looping)
        {
            if (!played) return;
            playingUntil = looping ? long.MaxValue : Engine.now + Engine.Ticks(played.length);
        }
    }
}
