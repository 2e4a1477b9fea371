// Stand-in for the uniSWF plug-in's swf cache (pumpkin.swf.MovieClipPlayer): the swf files are art and
// not here, so preloading only records the name until it is unloaded.
using System.Collections.Generic;

namespace pumpkin.swf
{
    public class MovieClipPlayer
    {
        public static readonly HashSet<string> preloaded = new HashSet<string>();

        public static void preloadSWF(string fileName) { preloaded.Add(fileName); }
        public static void unloadSwf(string fileName) { preloaded.Remove(fileName); }
        public static void clearContextCache() { preloaded.Clear(); }
    }
}
