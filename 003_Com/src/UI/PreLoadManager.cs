using UnityEngine;

namespace UI
{
    /// <summary>
    /// Loads ahead the layouts the hero list and the bag instantiate many times.
    /// </summary>
    public class PreLoadManager
    {
        public static Object heroListItem;
        public static Object itemIcon;

        public static void PreLoadAllHeroListItems(object message)
        {
            if (heroListItem == null)
                heroListItem = Resources.Load("UI/HeroListItem");
        }

        public static void OnPreLoadEquipmentHandler(object message)
        {
            if (itemIcon == null)
                itemIcon = Resources.Load("UI/ItemIcon");
        }
    }
}
