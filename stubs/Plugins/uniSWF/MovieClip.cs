// Stand-in for the uniSWF plug-in (pumpkin.*): swf files, movie clips and the behaviour that shows one,
// written from the project's calls. The swf art is not here: a clip is a blank placeholder that keeps
// its frame and whether it plays.
using System.Collections.Generic;
using UnityEngine;

namespace pumpkin.display
{
    public class MovieClip : DisplayObject
    {
        public readonly string symbol;
        public object tag;
        public int currentFrame = 1;
        public bool isPlaying;

        public MovieClip(string symbol) { this.symbol = symbol; }
        public void gotoAndPlay(int frame) { currentFrame = frame; isPlaying = true; }
        public void gotoAndStop(int frame) { currentFrame = frame; isPlaying = false; }
    }
}

namespace pumpkin.swf
{
    /// <summary>The swf files preloaded by name ("TownAni/qizi.swf").</summary>
    public static class MovieClipPlayer
    {
        static readonly HashSet<string> loaded = new HashSet<string>();
        public static void preloadSWF(string fileName) { loaded.Add(fileName); }
        public static void unloadSwf(string fileName) { loaded.Remove(fileName); }
        public static void clearContextCache() { loaded.Clear(); }
        public static bool isLoaded(string fileName) { return loaded.Contains(fileName); }
    }
}

/// <summary>Shows one clip, "file.swf:symbol", on its object.</summary>
public class MovieClipBehaviour : MonoBehaviour
{
    public pumpkin.display.MovieClip movieClip;
    public bool stateForLoader;

    public void loadMovieClip(string path)
    {
        movieClip = new pumpkin.display.MovieClip(path);
    }
}
