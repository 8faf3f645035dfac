// Stand-in for Unity's AudioSource (a sound device): keeps clip, volume, loop, mute and play state; no sound.
// A clip that is not looped stops "playing" once its length has passed in game time.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        [SerializeField] float m_Volume = 1f;
        public AudioClip clip;
        public bool loop;
        public bool mute;
        bool playing;
        float startedAt, playedBefore;

        public float volume
        {
            get { return m_Volume; }
            set { m_Volume = Mathf.Clamp01(value); }
        }

        float Played { get { return playedBefore + (playing ? Time.time - startedAt : 0f); } }

        public bool isPlaying
        {
            get { return playing && clip != null && (loop || Played < clip.length); }
        }

        public void Play()
        {
            Debug.Log("AudioSource.Play " + (clip == null ? "(no clip)" : clip.name) + " on " + name);
            playedBefore = 0f;
            startedAt = Time.time;
            playing = clip != null;
        }

        public void Stop()
        {
            playing = false;
            playedBefore = 0f;
        }

        public void Pause()
        {
            if (!playing) return;
            playedBefore = Played;
            playing = false;
        }
    }
}
