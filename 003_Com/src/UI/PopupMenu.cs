using UnityEngine;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// The town's side menu.
    /// </summary>
    public class PopupMenu : MonoBehaviour
    {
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
