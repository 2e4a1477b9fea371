// The first scene's UI: "UI Root" with the PageManager that opens the pages under it, and the guide.
using UI;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>Makes "UI Root" with its PageManager and the guide (from the layout UI/Guide) under it.</summary>
        public static PageManager MakeUI()
        {
            GameObject root = new GameObject("UI Root");
            root.AddComponent<UIRoot>();
            PageManager pages = root.AddComponent<PageManager>();
            GameObject guide = Object.Instantiate(Resources.Load("UI/Guide")) as GameObject;
            guide.name = "Guide";
            guide.transform.SetParent(root.transform, false);
            return pages;
        }
    }
}
