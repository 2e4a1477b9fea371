/*
 * Holds one effect entry: a file name, a time value and whether it sits on the map, either set all
 * together or left at their defaults.
 */
using UnityEngine;

namespace Battle
{
    public class EffectData
    {
        public string fileName;
        public float timeDT;
        public bool onMap;
        public EffectData()
        {

        }
        public EffectData(string fileName, float timeDT, bool onMap)
        {
            this.fileName = fileName;
            this.timeDT = timeDT;
            this.onMap = onMap;
        }
    }
}
