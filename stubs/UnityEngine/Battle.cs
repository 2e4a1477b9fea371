// Stand-in for the parts of the Unity engine (UnityEngine) the battle scripts call: audio clips and
// sources. Sound is not here: a clip is an empty asset object, and playing a sound does nothing audible.
using System;

namespace UnityEngine
{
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

}
