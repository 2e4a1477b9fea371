// The first scene's UI: "UI Root" with the PageManager that opens the pages under it, the side bar
// beside the pages (hidden until the UI shows), the tooltips and the guide; the tagged ResourceManager
// the pages load with, when the scene has none yet.
using UI;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>Makes "UI Root" with its PageManager, the side bar, the tooltips and the guide (from their layouts) under it.</summary>
        public static PageManager MakeUI()
        {
            if (GameObject.FindWithTag("ResourceManager") == null)
            {
                GameObject resource = new GameObject("ResourceManager");
                resource.tag = "ResourceManager";
                resource.AddComponent<ResourceManager>();
            }
            GameObject root = GameObject.Find("UI Root") ?? new GameObject("UI Root");
            if (root.GetComponent<UIRoot>() == null) root.AddComponent<UIRoot>();
            PageManager pages = root.AddComponent<PageManager>();
            GameObject guide = Object.Instantiate(Resources.Load("UI/Guide")) as GameObject;
            guide.name = "Guide";
            guide.transform.SetParent(root.transform, false);
            GameObject bar = Object.Instantiate(Resources.Load("UI/SiderBar")) as GameObject;
            bar.name = "SiderBar";
            bar.SetActive(false);
            bar.transform.SetParent(root.transform, false);
            pages.siderBar = bar.GetComponent<SiderBar>();
            GameObject desc = Object.Instantiate(Resources.Load("UI/Desc")) as GameObject;
            desc.name = "Desc";
            desc.transform.SetParent(root.transform, false);
            return pages;
        }
    }
}
