using UnityEngine;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// The town's side menu: its entries (_menuChilds) show while it is open. While news waits
    /// that the menu has not shown yet, the tip (ITipable) beside it shows.
    /// </summary>
    public class PopupMenu : MonoBehaviour
    {
        public List<GameObject> _menuChilds = new List<GameObject>();
        public bool _isOpen;

        public void Open()
        {
            _isOpen = true;
            foreach (GameObject child in _menuChilds) child.SetActive(true);
            changedTags.Clear();
        }

        public void Close()
        {
            _isOpen = false;
            foreach (GameObject child in _menuChilds) child.SetActive(false);
        }

        /// <summary>The menu button: opens or closes the menu through the scripts beside it (the side bar
        /// moves its guide marker as it does).</summary>
        public void OnMenuClick()
        {
            if (_isOpen) SendMessage("Close");
            else SendMessage("Open", true);
        }

        void Update()
        {
            ITipable tip = GetComponent<ITipable>();
            if (tip != null && tip.TipVisable != (changedTags.Count > 0)) tip.TipVisable = changedTags.Count > 0;
        }

        /// <summary>
        /// Tags of the menu with news (a red point) since the menu last showed them.
        /// </summary>
        public static List<int> changedTags = new List<int>();

        /// <summary>
        /// The message is the number of the tag that has news.
        /// </summary>
        public static void OnTagChangeHandler(object message)
        {
            int tag = (int)message;
            if (!changedTags.Contains(tag))
                changedTags.Add(tag);
        }
    }
}
