// The first scene's UI: "UI Root" with the PageManager that opens the pages under it, the side bar
// beside the pages (hidden until the UI shows), the tooltips, the guide and the FPS label; the tagged
// ResourceManager the pages load with, when the scene has none yet.
using UI;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>Makes "UI Root" with its PageManager, the side bar, the tooltips and the guide (from their layouts)
        /// and the FPS label (a label with FpsTool) under it.</summary>
        public static PageManager MakeUI()
        {
            MakeResourceManager();
            GameObject root = GameObject.Find("UI Root") ?? new GameObject("UI Root");
            if (root.GetComponent<UIRoot>() == null) root.AddComponent<UIRoot>();
            PageManager pages = root.AddComponent<PageManager>();
            Place("UI/Guide", "Guide", root);
            GameObject bar = Place("UI/SiderBar", "SiderBar", root);
            bar.SetActive(false);
            pages.siderBar = bar.GetComponent<SiderBar>();
            Place("UI/Desc", "Desc", root);
            GameObject fps = new GameObject("FpsLabel");
            fps.transform.SetParent(root.transform, false);
            fps.AddComponent<UILabel>();
            fps.AddComponent<FpsTool>();
            return pages;
        }
    }
}
