// Stand-in for Unity's assets and the components that show or play them: Sprite, Texture, AudioClip,
// Material, Renderer, SpriteRenderer, AudioSource, Animator, ParticleAnimator. They hold their values; nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object { public Sprite(string name) { this.name = name; } }

    public class Texture : Object { }

    public class Texture2D : Texture { public Texture2D(string name) { this.name = name; } }

    public class AudioClip : Object { public AudioClip(string name) { this.name = name; } }

    public class Material : Object
    {
        public Color color = Color.white;
        public readonly Dictionary<string, Vector2> textureOffsets = new Dictionary<string, Vector2>();
        public void SetTextureOffset(string propertyName, Vector2 offset) { textureOffsets[propertyName] = offset; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public float pitch = 1;
        /// <summary>The clips played, in order.</summary>
        public readonly List<AudioClip> played = new List<AudioClip>();
        public void PlayOneShot(AudioClip clip) { played.Add(clip); }
        /// <summary>
        /// volumeScale is ignored in this stub, and the clip is only recorded, as in the other
        /// overload; Unity plays it at the source's volume times that scale.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale) { played.Add(clip); }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool value) && value; }
    }

    public class ParticleAnimator : Component
    {
        public bool doesAnimateColor;
        public float sizeGrow;
    }
}
