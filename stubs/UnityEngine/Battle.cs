// Stand-in for the parts of the Unity engine (UnityEngine) the battle scripts call: audio clips and
// sources, textures, and the inspector attributes. Art and sound are not here: a clip or texture is
// an empty asset object, and playing a sound does nothing audible.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float time;
        public bool isPlaying;

        public void Play() { isPlaying = true; }
        public void Pause() { isPlaying = false; }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }
}
