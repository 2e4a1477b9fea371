using UnityEngine;
using System.Collections.Generic;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    /// <summary>
    /// The sweep ("SweepResult"): a copy passed with three stars is fought count times at once on
    /// the server (CSJumpBattle), and each run's goods are listed, one label per run made from
    /// resultPrefab under results. The runs take their power and attempts, and their sweep scrolls
    /// or, where the player agreed to pay rubies (StaticData.gSweepCopyRubyCost), a ruby a run.
    /// </summary>
    public class SweepControl : Page
    {
        public UIGrid results;
        public GameObject resultPrefab;

        private int mCopyId;

        protected override void DoOpen()
        {
            mCopyId = int.Parse(options["copyId"]);
            CSJumpBattle ask = new CSJumpBattle();
            ask.copyId = mCopyId;
            ask.times = int.Parse(options["count"]);
            NetManager.instance.SendHttp((int)NetUrl.JumpBattle, ask, JumpBattleDone);
            base.DoOpen();
        }

        private void JumpBattleDone(Packet pak, bool ok)
        {
            int rubyCost = StaticData.gSweepCopyRubyCost;
            StaticData.gSweepCopyRubyCost = 0;
            if (!ok)
            {
                Close();
                return;
            }
            SCJumpBattle data = (SCJumpBattle)pak.Body;
            CopyData copy = StaticData.dictCopyDataDic[mCopyId];
            int times = data.results.Count;
            copy.surplusExitNum += times;
            StaticData.userData.AddPower(-copy.cost * times);
            if (rubyCost > 0)
            {
                StaticData.userData.AddRuby(-rubyCost);
            }
            else
            {
                foreach (UIEquipment one in StaticData.equipList_Handle)
                {
                    if (one.equipType == EquipmentType.SWEEP_ROULEAU)
                    {
                        one.haveCount -= times;
                        break;
                    }
                }
            }

            Dictionary<int, int> goods = new Dictionary<int, int>();
            for (int i = 0; i < times; i++)
            {
                List<string> names = new List<string>();
                foreach (CopyDropItem item in data.results[i].items)
                {
                    goods[item.goodsId] = (goods.ContainsKey(item.goodsId) ? goods[item.goodsId] : 0) + item.goodsNum;
                    names.Add(item.goodsId + " x" + item.goodsNum);
                }
                GameObject go = Instantiate(resultPrefab) as GameObject;
                go.name = i.ToString();
                go.SetActive(true);
                go.GetComponent<UILabel>().text = string.Format(LanguageTools.GetText(2018), i + 1) + " " + string.Join(", ", names.ToArray());
                results.AddChild(go.transform);
            }
            StaticData.AddEquipment(goods);
        }

        /// <summary>
        /// e.g. GetOptions(101, 10) gives "copyId=101&amp;count=10".
        /// </summary>
        public static string GetOptions(int copyId, int count)
        {
            return "copyId=" + copyId + "&count=" + count;
        }
    }
}
