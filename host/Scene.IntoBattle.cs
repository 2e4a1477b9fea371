// The way into battle's part of the first scene: the pages' tooltips (DescManager, from the layout
// UI/Desc) under "UI Root".
using UI;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>Makes the tooltips that the before-battle icons show while held down.</summary>
        public static DescManager MakeTips()
        {
            GameObject root = GameObject.Find("UI Root") ?? new GameObject("UI Root");
            GameObject tips = Object.Instantiate(Resources.Load("UI/Desc")) as GameObject;
            tips.name = "Desc";
            tips.transform.SetParent(root.transform, false);
            return tips.GetComponent<DescManager>();
        }
    }
}
