// Stand-in for Unity's AudioSource (a sound device): keeps clip, volume and loop; Play logs the clip. No sound.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        [SerializeField] float m_Volume = 1f;
        public AudioClip clip;
        public bool loop;

        public float volume
        {
            get { return m_Volume; }
            set { m_Volume = Mathf.Clamp01(value); }
        }

        public void Play()
        {
            Debug.Log("AudioSource.Play " + (clip == null ? "(no clip)" : clip.name) + " on " + name);
        }
    }
}
