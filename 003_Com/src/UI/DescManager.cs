using UnityEngine;

namespace UI
{
    /// <summary>
    /// The one tooltip of the pages: a hero's (heroDesc) or an item's (itemDesc), shown at an icon
    /// (the icon's position plus an offset) while the icon is held down, hidden on release.
    /// </summary>
    public class DescManager : MonoBehaviour
    {
        public static DescManager Instance { get; private set; }

        public HeroDesc heroDesc;
        public ItemDesc itemDesc;

        void Awake()
        {
            Instance = this;
        }

        public void CallHeroDesc(Transform _icon, Vector3 _offset, SimpleHeroInfo _info)
        {
            HideDesc();
            Place(heroDesc.gameObject, _icon, _offset);
            heroDesc.Init(_info);
        }

        public void CallItemDesc(Transform _icon, Vector3 _offset, UIEquipment _equipment)
        {
            HideDesc();
            Place(itemDesc.gameObject, _icon, _offset);
            itemDesc.Init(_equipment);
        }

        public void HideDesc()
        {
            heroDesc.gameObject.SetActive(false);
            itemDesc.gameObject.SetActive(false);
        }

        private void Place(GameObject _desc, Transform _icon, Vector3 _offset)
        {
            _desc.transform.position = _icon.position;
            _desc.transform.localPosition += _offset;
            _desc.SetActive(true);
        }
    }
}
