/*
 * Rebuilds the redeem summary list. It destroys every previous row under itemListRoot, then
 * creates one RewardListItem row for each non-zero currency, each equipment entry and each hero
 * id, in that order. Rows are stacked 32 units apart, handed to the UIGrid for final placement,
 * and the mask backdrop is resized to the row count.
 */
using UnityEngine;

namespace UI
{
    public class ExchangeResultWindow : MonoBehaviour
    {
        public GameObject itemListRoot;
        public GameObject maskWindow;
        public GameObject coinTemplate;
        public GameObject heroTemplate;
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

        public void Init(int coin, int uranium, System.Collections.Generic.Dictionary<int, int> dictEq, System.Collections.Generic.List<int> heroIds)
        {
            // Children are gathered into a list first and destroyed in a second pass, leaving the
            // enumeration over itemListRoot untouched.
            System.Collections.Generic.List<GameObject> listtoRemove = new System.Collections.Generic.List<GameObject>();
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
                GameObject go = GameObject.Instantiate(coinTemplate) as GameObject;
                // Arguments mirror the tally in ExchangeInputWindow. Class 0 with prop id 1 is the
                // first currency, and -1 fills the unused object id. The uranium row below uses
                // prop id 2.
                go.GetComponent<RewardListItem>().Init(0, -1, 1, coin);
                go.transform.parent = itemListRoot.transform;
                // Each row is shifted left by half its Width so it is centred on the root. originY
                // drops 32 per row, though repositionNow later lets UIGrid place the rows.
                go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY, 0);
                go.transform.localScale = Vector3.one;
                originY -= 32f;
                itemCount++;
            }
            if (uranium > 0)
            {
                GameObject go = GameObject.Instantiate(coinTemplate) as GameObject;
                go.GetComponent<RewardListItem>().Init(0, -1, 2, uranium);
                go.transform.parent = itemListRoot.transform;
                go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY, 0);
                go.transform.localScale = Vector3.one;
                originY -= 32f;
                itemCount++;
            }

            // 装备和证物
            foreach (System.Collections.Generic.KeyValuePair<int, int> kv in dictEq)
            {
                GameObject go = GameObject.Instantiate(equipmentTemplate) as GameObject;
                // Equipment rows pass class 2 with the equipment id and its summed count. Hero
                // rows below pass class 1 with a count of 1.
                go.GetComponent<RewardListItem>().Init(2, kv.Key, -1, kv.Value);
                go.transform.parent = itemListRoot.transform;
                go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY, 0);
                go.transform.localScale = Vector3.one;
                originY -= 32f;
                itemCount++;
            }

            foreach (int heroId in heroIds)
            {
                GameObject go = GameObject.Instantiate(heroTemplate) as GameObject;
                go.GetComponent<RewardListItem>().Init(1, heroId, -1, 1);
                go.transform.parent = itemListRoot.transform;
                go.transform.localPosition = new Vector3(-go.GetComponent<RewardListItem>().Width / 2f, originY, 0);
                go.transform.localScale = Vector3.one;
                originY -= 32f;
                itemCount++;
            }

            itemListRoot.GetComponent<UIGrid>().repositionNow = true;

            // Height grows 16 per row through integer arithmetic. For 5 rows, 32 * 5 / 2 = 80, so
            // the mask becomes 400 by 300.
            maskWindow.GetComponent<UISprite>().SetDimensions(400, 32 * itemCount / 2 + 220);
        }
    }
}
