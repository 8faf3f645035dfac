// Stand-in for Unity's asset types: TextAsset, Texture/Texture2D (size from the PNG header), AudioClip (length from
// the WAV header), Material, Font, Renderer. Nothing is drawn or played.
using System;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;

        public TextAsset() : this("") { }

        public TextAsset(string text) { data = Encoding.UTF8.GetBytes(text ?? ""); }

        internal TextAsset(byte[] bytes) { data = bytes; }

        public byte[] bytes { get { return (byte[])data.Clone(); } }

        public string text
        {
            get
            {
                int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(data, skip, data.Length - skip);
            }
        }

        public override string ToString() { return text; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        internal byte[] encoded;

        /// <summary>
        /// Only the size is kept; Unity's constructor also allocates the texture's pixels, and this
        /// stub holds none.
        /// </summary>
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>Takes the size from a PNG (or JPEG) header; false when the bytes are no image.</summary>
        public bool LoadImage(byte[] data)
        {
            int w, h;
            // Only the header is read for the size, and the bytes are kept as given; Unity decodes
            // the pixels, so here corrupt data after a valid header still returns true.
            if (!ReadSize(data, out w, out h)) return false;
            width = w;
            height = h;
            encoded = data;
            return true;
        }

        internal static Texture2D FromBytes(byte[] data, string name)
        {
            Texture2D t = new Texture2D(8, 8);
            if (!t.LoadImage(data)) Debug.LogWarning("Texture '" + name + "' is not a PNG or JPEG image");
            t.name = name;
            return t;
        }

        static bool ReadSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null) return false;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                w = BigEndian(d, 16);
                h = BigEndian(d, 20);
                return true;
            }
            if (d.Length < 4 || d[0] != 0xFF || d[1] != 0xD8) return false;
            int i = 2;
            while (i + 9 < d.Length && d[i] == 0xFF)
            {
                byte marker = d[i + 1];
                int len = (d[i + 2] << 8) | d[i + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    h = (d[i + 5] << 8) | d[i + 6];
                    w = (d[i + 7] << 8) | d[i + 8];
                    return true;
                }
                i += 2 + len;
            }
            return false;
        }

        static int BigEndian(byte[] d, int at) { return (d[at] << 24) | (d[at + 1] << 16) | (d[at + 2] << 8) | d[at + 3]; }
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }
        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }

        /// <summary>Reads channels, rate and the data size from a RIFF/WAVE header.</summary>
        internal static AudioClip FromWav(byte[] d, string name)
        {
            AudioClip clip = new AudioClip();
            clip.name = name;
            if (d.Length < 12 || Encoding.ASCII.GetString(d, 0, 4) != "RIFF" || Encoding.ASCII.GetString(d, 8, 4) != "WAVE")
            {
                Debug.LogWarning("Audio clip '" + name + "' is not a WAV file");
                return clip;
            }
            int blockAlign = 0;
            for (int i = 12; i + 8 <= d.Length;)
            {
                string id = Encoding.ASCII.GetString(d, i, 4);
                int size = BitConverter.ToInt32(d, i + 4);
                if (id == "fmt " && i + 24 <= d.Length)
                {
                    clip.channels = BitConverter.ToInt16(d, i + 10);
                    clip.frequency = BitConverter.ToInt32(d, i + 12);
                    blockAlign = BitConverter.ToInt16(d, i + 20);
                }
                else if (id == "data" && blockAlign > 0 && clip.frequency > 0)
                {
                    clip.samples = size / blockAlign;
                    clip.length = clip.samples / (float)clip.frequency;
                    break;
                }
                i += 8 + size + (size & 1);
            }
            return clip;
        }
    }

    /// <summary>
    /// Unity builds a Material from a shader or another material; this stub can be made with no
    /// arguments and has no shader at all.
    /// </summary>
    public class Material : Object
    {
        public Texture mainTexture { get; set; }
        public Vector2 mainTextureScale { get; set; } = Vector2.one;
        public Vector2 mainTextureOffset { get; set; }
    }

    public class Font : Object
    {
        public Font() { }
    }

    /// <summary>A renderer device: keeps its material, draws nothing.</summary>
    public class Renderer : Component
    {
        [SerializeField] Material m_Material;

        public Material sharedMaterial
        {
            get { return m_Material; }
            set { m_Material = value; }
        }

    }
}
