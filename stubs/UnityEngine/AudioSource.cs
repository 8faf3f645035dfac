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
        public bool playOnAwake = true;
        public float pitch = 1f;
        bool playing;
        float startedAt, offset;

        public float volume
        {
            get { return m_Volume; }
            set { m_Volume = Mathf.Clamp01(value); }
        }

        /// <summary>Seconds into the clip.</summary>
        public float time
        {
            get { return playing ? offset + (Time.time - startedAt) : offset; }
            set { offset = value; startedAt = Time.time; }
        }

        public bool isPlaying
        {
            get { return playing && clip != null && (loop || time < clip.length); }
        }

        public void Play()
        {
            Debug.Log("AudioSource.Play " + (clip == null ? "(no clip)" : clip.name) + " on " + name);
            offset = 0f;
            startedAt = Time.time;
            playing = clip != null;
        }

        public void Stop()
        {
            playing = false;
            offset = 0f;
        }

        public void Pause()
        {
            if (!playing) return;
            offset = time;
            playing = false;
        }

        public void UnPause()
        {
            if (playing || clip == null) return;
            startedAt = Time.time;
            playing = true;
        }

        public void PlayOneShot(AudioClip oneShot) { PlayOneShot(oneShot, 1f); }

        public void PlayOneShot(AudioClip oneShot, float volumeScale)
        {
            Debug.Log("AudioSource.PlayOneShot " + (oneShot == null ? "(no clip)" : oneShot.name) + " on " + name);
        }
    }
}
