using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Reuses battle objects (particles, word tips, projectiles): Spawn hands out an inactive copy
    /// of a prefab or makes a new one, Unspawn hides a copy and gives it back.
    /// </summary>
    public static class ObjectPoolManager
    {
        private static Dictionary<GameObject, List<GameObject>> mFree = new Dictionary<GameObject, List<GameObject>>();
        private static Dictionary<GameObject, GameObject> mPrefabOf = new Dictionary<GameObject, GameObject>();
        private static List<GameObject> mPrefabs = new List<GameObject>();

        public static void Init()
        {
            mFree = new Dictionary<GameObject, List<GameObject>>();
            mPrefabOf = new Dictionary<GameObject, GameObject>();
            mPrefabs = new List<GameObject>();
        }

        /// <summary>
        /// Registers an object made at load time as a prefab the pool copies from.
        /// </summary>
        public static void New(GameObject prefab)
        {
            if (!mPrefabs.Contains(prefab))
            {
                mPrefabs.Add(prefab);
                mFree[prefab] = new List<GameObject>();
            }
            prefab.SetActive(false);
        }

        public static GameObject Spawn(GameObject prefab)
        {
            List<GameObject> free;
            if (!mFree.TryGetValue(prefab, out free))
            {
                free = new List<GameObject>();
                mFree[prefab] = free;
            }
            // Copies destroyed with their parent are dropped on the way.
            while (free.Count > 0)
            {
                GameObject go = free[free.Count - 1];
                free.RemoveAt(free.Count - 1);
                if (go != null)
                {
                    return go;
                }
            }
            GameObject copy = Object.Instantiate(prefab) as GameObject;
            mPrefabOf[copy] = prefab;
            return copy;
        }

        public static void Unspawn(GameObject go)
        {
            if (go == null)
                return;
            go.SetActive(false);
            GameObject prefab;
            if (mPrefabOf.TryGetValue(go, out prefab) && !mFree[prefab].Contains(go))
            {
                mFree[prefab].Add(go);
            }
        }

        /// <summary>
        /// Gives the copy back after delay seconds of battle time.
        /// </summary>
        public static void Unspawn(GameObject go, float delay)
        {
            EventDelayManger.GetInstance().CreateEvent(() => Unspawn(go), delay);
        }

        /// <summary>
        /// Destroys every copy of the prefab and forgets it.
        /// </summary>
        public static void DestoryObjOfPool(GameObject prefab)
        {
            if (prefab == null)
                return;
            foreach (KeyValuePair<GameObject, GameObject> pair in new List<KeyValuePair<GameObject, GameObject>>(mPrefabOf))
            {
                if (pair.Value == prefab)
                {
                    mPrefabOf.Remove(pair.Key);
                    Object.Destroy(pair.Key);
                }
            }
            mFree.Remove(prefab);
            mPrefabs.Remove(prefab);
        }
    }
}
