// The start's scene code: it makes the objects the first scene would hold and wires them as the
// scene would. The program's start and the tests both build the scene through it.
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>The tagged ResourceManager the pages and the battle load with, made when the scene has none yet.</summary>
        static void MakeResourceManager()
        {
            if (GameObject.FindWithTag("ResourceManager") != null)
                return;
            GameObject resource = new GameObject("ResourceManager");
            resource.tag = "ResourceManager";
            resource.AddComponent<ResourceManager>();
        }

        /// <summary>An object made from the layout at path, named name, under parent.</summary>
        static GameObject Place(string path, string name, GameObject parent)
        {
            GameObject go = (GameObject)Object.Instantiate(Resources.Load(path));
            go.name = name;
            go.transform.SetParent(parent.transform, false);
            return go;
        }
    }
}
