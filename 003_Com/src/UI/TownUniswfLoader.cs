/*
 * Starts the town's animated parts once their assets are loaded. On enable, a coroutine on the
 * ResourceManager singleton loads the two town SWF assets one after the other, checking once per
 * frame whether each is ready. It then activates each named part whose matching tag object is
 * active and plays a clip chosen from the part's name through TownUniswfKit. One frame later it
 * enables RenderQueueKit on the part named yuanzheng, and OnDisable turns that component off
 * again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace UI
{
    public class TownUniswfLoader : MonoBehaviour
    {
        #region resource loader
        public ResourceManager mResourceManager;
        public GameObject[] mParts;
        public GameObject[] mTags;
        #endregion
        #region mono events
        void OnEnable()
        {
            mResourceManager = ResourceManager.GetInstance();
            // The coroutine runs on the ResourceManager, not on this object, so disabling this
            // object does not stop it.
            mResourceManager.StartCoroutine(_WaitForLoadComplete());
        }

        IEnumerator _WaitForLoadComplete()
        {
            mResourceManager.LoadSwfTown("qizi");

            while (!mResourceManager.IsLoadedAssetTown("qizi"))
                yield return null;

            mResourceManager.LoadSwfTown("changjingdonghua");

            while (!mResourceManager.IsLoadedAssetTown("changjingdonghua"))
                yield return null;

            int index = 0;
            foreach (GameObject game in mParts)
            {
                if (game.name.Length == 0) continue;
                // index advances only for parts with a non-empty name, so mTags lines up with the
                // named parts. A part whose tag is inactive keeps its current active state and
                // gets no clip.
                if (mTags[index++].gameObject.activeSelf == false) continue;

                game.SetActive(true);
                if (game.name == "feige")
                {
                    game.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:feigechuanshu");
                    game.GetComponent<TownUniswfKit>().Play();
                }
                else if (game.name == "jinglian")
                {
                    game.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:zhuangbeijinglian");
                    game.GetComponent<TownUniswfKit>().Play();
                }
                else if (game.name == "shenmishangdian")
                {
                    game.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:shenmishangren");
                    game.GetComponent<TownUniswfKit>().Play();
                }
                else if (game.name == "shangdian")
                {
                    game.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:qizhenge");
                    game.GetComponent<TownUniswfKit>().Play();
                }
                else if (game.name == "yuanzheng")
                {
                    game.GetComponent<TownUniswfKit>().SetClip("qizi.swf:yuanzheng");
                    game.GetComponent<TownUniswfKit>().Play();
                }
                else if (game.name == "huanshanlunjian")
                {
                    game.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:huashanlunjian");
                    game.GetComponent<TownUniswfKit>().Play();
                }
                else
                {
                    // Unlisted parts use their own name as the symbol; for example, a part named
                    // gumu loads changjingdonghua.swf:gumu, which SetClip turns into
                    // TownAni/changjingdonghua.swf:gumu.
                    game.GetComponent<TownUniswfKit>().SetClip("changjingdonghua.swf:" + game.name);
                    game.GetComponent<TownUniswfKit>().Play();
                }
            }

            // Yielding a plain value waits one frame before the render-queue component is enabled.
            yield return 1;
            index = 0;

            foreach (GameObject game in mParts)
            {
                if (game.name == "yuanzheng")
                {
                    game.GetComponent<RenderQueueKit>().enabled = true;
                    break;
                }
            }
        }
        void OnDisable()
        {
            foreach (GameObject game in mParts)
            {
                if (game.name == "yuanzheng")
                {
                    game.GetComponent<RenderQueueKit>().enabled = false;
                    break;
                }
            }
        }
        #endregion
    }
}
