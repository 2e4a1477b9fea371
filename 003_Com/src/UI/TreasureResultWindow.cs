/*
 * Rebuilds a reward summary list. Previous rows under itemListRoot are destroyed, then one
 * RewardListItem row is created for each non-zero currency, each equipment entry and each hero id.
 * Equipment of type SOUL_STONE uses soulRuneTemplate and other equipment uses equipmentTemplate.
 * Currency rows are cloned from heroTemplate and hero rows from soulRuneTemplate. The UIGrid then
 * repositions the rows, and the mask backdrop is resized from the row count.
 */
using UnityEngine;
using System.Collections.Generic;

namespace UI
{
    public class TreasureResultWindow : MonoBehaviour
    {
        public GameObject itemListRoot;
        public GameObject maskWindow;
        public GameObject heroTemplate;
        public GameObject soulRuneTemplate;
        public GameObject equipmentTemplate;
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void OnConfirmClick()
        {
            this.gameObject.SetActive(false);
        }

        public void Init(int coin, int uranium, Dictionary<int, int> dictEq, List<int> heroIds)
        {
            // Children are collected first and destroyed in a second pass, so the loop over the
            // root's transform is not disturbed.
            List<GameObject> listtoRemove = new List<GameObject>();
            foreach (Transform child in itemListRoot.transform)
            {
                listtoRemove.Add(child.gameObject);
            }
            foreach (GameObject gotoRemove in listtoRemove)
            {
                GameObject.Destroy(gotoRemove);
            }
            listtoRemove.Clear();

            // 计算高度。
            int itemCount = 0;
            float originY = 0;

            // 月光灵晶
            if (coin > 0)
            {
                GameObject go = GameObject.Instantiate(heroTemplate) as GameObject;
                // Class 0 rows carry the prop id: 1 for coin here and 28 for uranium below. -1
                // fills the unused object id.
                go.GetComponent<RewardListItem>().Init(0, -1, 1, coin);
                go.transform.parent = itemListRoot.transform;
                // Each row is offset left by half its Width and placed 32 below the previous one,
                // before UIGrid repositions them.
                go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY, 0);
                go.transform.localScale = Vector3.one;
                originY -= 32f;
                itemCount++;
            }
            if (uranium > 0)
            {
                GameObject go = GameObject.Instantiate(heroTemplate) as GameObject;
                go.GetComponent<RewardListItem>().Init(0, -1, 28, uranium);
                go.transform.parent = itemListRoot.transform;
                go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY, 0);
                go.transform.localScale = Vector3.one;
                originY -= 32f;
                itemCount++;
            }

            // 装备和证物
            foreach (KeyValuePair<int, int> kv in dictEq)
            {
                // Each dictionary key is an equipment id. Its type only picks the template, and
                // both branches pass the same class 2, id and count to Init.
                UIEquipment uie = UIEquipment.GetEquipById(kv.Key);
                // UIEquipment.GetEquipById must return an item for every key, or reading uie.equipType
                // fails.
                if (uie.equipType == EquipmentType.SOUL_STONE)
                {
                    GameObject go = GameObject.Instantiate(soulRuneTemplate) as GameObject;
                    go.GetComponent<RewardListItem>().Init(2, kv.Key, -1, kv.Value);
                    go.transform.parent = itemListRoot.transform;
                    go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY,
                                                             0);
                    go.transform.localScale = Vector3.one;
                    originY -= 32f;
                    itemCount++;
                }
                else
                {
                    GameObject go = GameObject.Instantiate(equipmentTemplate) as GameObject;
                    go.GetComponent<RewardListItem>().Init(2, kv.Key, -1, kv.Value);
                    go.transform.parent = itemListRoot.transform;
                    go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY,
                                                             0);
                    go.transform.localScale = Vector3.one;
                    originY -= 32f;
                    itemCount++;

                }

            }

            foreach (int heroId in heroIds)
            {
                GameObject go = GameObject.Instantiate(soulRuneTemplate) as GameObject;
                // Each hero id gives one row with a count of 1, so an id listed twice gets two
                // rows.
                go.GetComponent<RewardListItem>().Init(1, heroId, -1, 1);
                go.transform.parent = itemListRoot.transform;
                go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY, 0);
                go.transform.localScale = Vector3.one;
                originY -= 32f;
                itemCount++;
            }

            itemListRoot.GetComponent<UIGrid>().repositionNow = true;

            // Height grows by a third of 32 per row using integer division. For 4 rows, 128 / 3 =
            // 42, so the mask becomes 400 by 262.
            maskWindow.GetComponent<UISprite>().SetDimensions(400, 32 * itemCount / 3 + 220);
        }
    }
}
