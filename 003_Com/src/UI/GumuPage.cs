using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// The mine page (the town opens it as "Gumu"): on opening it asks the list
    /// (GumuData.AskMineralList) and, once answered, shows each mine (under mines, named by its pmId)
    /// with its defender slots (slotTemplate, named by MNum: the defender's name; own marks the
    /// player's) and the player's heroes that stand in no mine (heroTemplate under heros, named by
    /// hero id; a tap picks or unpicks one). A tap on a slot not the player's makes it the target,
    /// the mine it shows and the defender there, and puts the fight button on it, which attacks it
    /// with the heroes picked (GumuData.AttackMineral).
    /// </summary>
    public class GumuPage : Page
    {
        public static MineralInfo curMineral;
        public static MineralDefender myDefender;

        public GameObject slotTemplate;
        public GameObject heroTemplate;
        public GameObject mines;
        public GameObject heros;
        public GameObject fight;

        private List<int> picked = new List<int>();

        protected override void DoOpen()
        {
            if (StaticData.playerMineral != null)
                StaticData.playerMineral.AskDataReturn = false;
            GumuData.AskMineralList();
        }

        void Update()
        {
            GumuData data = StaticData.playerMineral;
            if (data == null || !data.AskDataReturn)
                return;
            data.AskDataReturn = false;
            foreach (MineralInfo mine in data.mineralInfos)
            {
                GameObject row = new GameObject(mine.pmId.ToString());
                row.transform.parent = mines.transform;
                foreach (MineralDefender def in mine.Defenders)
                {
                    GameObject slot = Add(slotTemplate, row, def.MNum, def.myName);
                    bool own = def.instPlayerId == StaticData.userData.playerId;
                    slot.transform.Find("own").gameObject.SetActive(own);
                    if (!own)
                        UIEventListener.Get(slot).onClick = OnSlot;
                }
            }
            foreach (MineralDefensHero hero in data.MyHeros.Values)
                if (!hero.inMineral)
                    UIEventListener.Get(Add(heroTemplate, heros, hero.heroId, hero.name)).onClick = OnHero;
        }

        GameObject Add(GameObject template, GameObject parent, int id, string text)
        {
            GameObject go = NGUITools.AddChild(parent, template);
            go.name = id.ToString();
            go.SetActive(true);
            go.GetComponent<UILabel>().text = text ?? string.Empty;
            return go;
        }

        void OnSlot(GameObject slot)
        {
            curMineral = StaticData.playerMineral.GetMineralInfoByPMId(long.Parse(slot.transform.parent.name));
            myDefender = curMineral.GetDefenderById(int.Parse(slot.name));
            fight.transform.parent = slot.transform;
            fight.SetActive(true);
        }

        void OnHero(GameObject go)
        {
            GameObject mark = go.transform.Find("picked").gameObject;
            mark.SetActive(!mark.activeSelf);
            if (mark.activeSelf) picked.Add(int.Parse(go.name)); else picked.Remove(int.Parse(go.name));
        }

        public void Fight()
        {
            StaticData.playerMineral.AttackMineral(curMineral, myDefender, picked);
        }
    }
}
