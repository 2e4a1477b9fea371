using UnityEngine;
using System.Collections.Generic;
using Battle;

namespace UI
{
    /// <summary>
    /// The team choice's view. itemList holds an item for each of the player's heroes, shown
    /// through grid (which the position filters refill); heroList holds the team's items under
    /// teamRoot, in the order of the team's list of hero ids. Items are SelectHeroItems made from
    /// heroItemPrefab; they tell the page above the view (SelectHeroCtrl) when clicked.
    /// </summary>
    public class SelectHeroUI : MonoBehaviour
    {
        public SimpleGrid grid;
        public Transform teamRoot;
        public GameObject heroItemPrefab;
        /// <summary>The filters: all, front, middle, rear.</summary>
        public UIToggle[] toggles;
        public UILabel scoreLabel;
        public float teamSpace = 110f;

        public List<GameObject> itemList = new List<GameObject>();
        public List<GameObject> heroList = new List<GameObject>();

        public void ShowToggle(int _index)
        {
            for (int i = 0; i < toggles.Length; i++)
            {
                toggles[i].value = i == _index;
            }
        }

        /// <summary>
        /// Lays the team out in a row, in its order.
        /// </summary>
        public void Reposition()
        {
            for (int i = 0; i < heroList.Count; i++)
            {
                heroList[i].transform.localPosition = new Vector3(i * teamSpace, 0, 0);
            }
        }

        /// <summary>
        /// A hero's item in the list; a hero already in the team also gets its item there.
        /// </summary>
        public void AddHero(UIHero _hero, bool _isSelected)
        {
            itemList.Add(MakeItem(_hero, _isSelected, false, grid.transform));
            if (_isSelected)
            {
                heroList.Add(MakeItem(_hero, true, true, teamRoot));
            }
        }

        /// <summary>
        /// A hero joins the team: its id goes into the team's list after the heroes of its row and
        /// those before it (front, middle, rear), and its item into the team at the same place.
        /// </summary>
        public void AddHero(UIHero _hero, List<int> _listSelected)
        {
            int index = 0;
            while (index < _listSelected.Count && (int)UIHero.GetHeroById(_listSelected[index]).position <= (int)_hero.position)
            {
                index++;
            }
            _listSelected.Insert(index, _hero.heroId);
            heroList.Insert(index, MakeItem(_hero, true, true, teamRoot));
            Reposition();
            ComScore();
        }

        /// <summary>
        /// A hero leaves the team (its id is already out of the list): its team item goes and its
        /// list item shows it unselected.
        /// </summary>
        public void DeleteHero(UIHero _hero, List<int> _listSelected)
        {
            GameObject teamItem = Find(heroList, _hero);
            if (teamItem != null)
            {
                heroList.Remove(teamItem);
                Destroy(teamItem);
            }
            GameObject listItem = Find(itemList, _hero);
            if (listItem != null)
            {
                listItem.GetComponent<SelectHeroItem>().Select(false);
            }
            Reposition();
            ComScore();
        }

        /// <summary>
        /// The list in the heroes' order (UIHero.Comparetor); the team in the order of its list.
        /// </summary>
        public void SortListGoAfterAdd()
        {
            itemList.Sort((a, b) => UIHero.Comparetor(a.GetComponent<SelectHeroItem>().hero, b.GetComponent<SelectHeroItem>().hero));
            Reposition();
        }

        public void CleanAllItem()
        {
            foreach (GameObject go in itemList)
            {
                Destroy(go);
            }
            foreach (GameObject go in heroList)
            {
                Destroy(go);
            }
            itemList.Clear();
            heroList.Clear();
            grid.dataList.Clear();
        }

        /// <summary>
        /// The team's fighting power: the sum of its heroes'.
        /// </summary>
        public void ComScore()
        {
            int score = 0;
            foreach (GameObject go in heroList)
            {
                score += go.GetComponent<SelectHeroItem>().hero.fightPower;
            }
            scoreLabel.text = score.ToString();
        }

        private GameObject MakeItem(UIHero _hero, bool _isSelected, bool _inTeam, Transform _parent)
        {
            GameObject go = Instantiate(heroItemPrefab) as GameObject;
            go.name = _hero.heroId.ToString();
            go.transform.parent = _parent;
            go.transform.localScale = Vector3.one;
            go.SetActive(true);
            go.GetComponent<SelectHeroItem>().Init(_hero, _isSelected, transform.parent.GetComponent<SelectHeroCtrl>(), _inTeam);
            return go;
        }

        private static GameObject Find(List<GameObject> _list, UIHero _hero)
        {
            foreach (GameObject go in _list)
            {
                if (go.GetComponent<SelectHeroItem>().hero.heroId == _hero.heroId)
                {
                    return go;
                }
            }
            return null;
        }
    }
}
