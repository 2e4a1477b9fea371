// The battle's part of the first scene: the tagged BattleManager with the roots and prefabs it reads,
// the tagged AudioManager, and the battle UI under "UI Root".
using System.Collections.Generic;
using Battle;
using UnityEngine;

namespace Host
{
    public static partial class Scene
    {
        /// <summary>
        /// Makes the battle's objects as the first scene holds them and returns the BattleManager;
        /// BattleManager.StartBattle() then fights the level in StaticData.battleLevelData with
        /// StaticData.userTeam as the frames run.
        /// </summary>
        public static BattleManager MakeBattle()
        {
            if (GameObject.FindWithTag("AudioManager") == null)
            {
                GameObject audio = new GameObject("AudioManager");
                audio.tag = "AudioManager";
                audio.AddComponent<AudioManager>().bg = audio.AddComponent<AudioSource>();
            }
            if (GameObject.FindWithTag("ResourceManager") == null)
            {
                GameObject resource = new GameObject("ResourceManager");
                resource.tag = "ResourceManager";
                resource.AddComponent<ResourceManager>();
            }

            GameObject uiRoot = GameObject.Find("UI Root") ?? new GameObject("UI Root");
            BattleUIObj ui = Child(uiRoot, "BattleUI").AddComponent<BattleUIObj>();
            ui.mHUD = Child(ui.gameObject, "mHUD").AddComponent<BattleHUD>();
            ui.mHUD.mPortraitPanel = Child(ui.mHUD.gameObject, "mPortraitPanel").AddComponent<PortraitPanel>();
            ui.mAutoBtn = Child(ui.mHUD.gameObject, "mAutoBtn").AddComponent<AutoBattleBtn>();
            ui.mAutoBtn.gameObject.AddComponent<UISprite>();
            ui.mAutoBtn.mPortraitPanel = ui.mHUD.mPortraitPanel;
            ui.mAutoBtn.connectTip = Child(ui.mAutoBtn.gameObject, "connectTip").AddComponent<TweenAlpha>();
            ui.mAutoBtn.tipLabel = Child(ui.mAutoBtn.connectTip.gameObject, "tipLabel").AddComponent<UILabel>();
            ui.mAutoBtn.connectTip.gameObject.SetActive(false);
            ui.mWordTip = MakeWordsTip(Child(ui.gameObject, "mWordTip"));
            ui.mDialogPanel = Child(ui.gameObject, "mDialogPanel").AddComponent<DialogPanel>();
            ui.mDialogPanel.mText = Child(ui.mDialogPanel.gameObject, "mText").AddComponent<UILabel>();
            ui.mDialogPanel.gameObject.SetActive(false);
            ui.mBackgroundForwardBtn = Child(ui.gameObject, "mBackgroundForwardBtn");
            ui.mMoneyLabel = Child(ui.gameObject, "mMoneyLabel").AddComponent<UILabel>();
            ui.mDropLabel = Child(ui.gameObject, "mDropLabel").AddComponent<UILabel>();
            ui.mResultLabel = Child(ui.gameObject, "mResultLabel").AddComponent<UILabel>();

            GameObject go = new GameObject("BattleManager");
            go.tag = "BattleManager";
            BattleManager bm = go.AddComponent<BattleManager>();
            bm.mUIMgr = ui;
            bm.mCopyLevelObj = Child(go, "mCopyLevelObj");
            bm.mParticlesRoot = Child(go, "mParticlesRoot").transform;
            bm.mWordsTipRoot = Child(go, "mWordsTipRoot").transform;
            bm.mBgParticlesRoot = Child(go, "mBgParticlesRoot").transform;
            bm.mDropRoot = Child(go, "mDropRoot").transform;
            bm.mCoinEndPostion = Child(ui.gameObject, "mCoinEndPostion").transform;
            bm.mCoinParticle = new List<GameObject>();
            bm.mScriptParticle = new List<GameObject>();
            // The prefabs the battle copies: inactive templates, kept apart as assets are.
            GameObject prefabs = new GameObject("BattlePrefabs");
            bm.mBattleParticlePref = Child(prefabs, "BattleParticle");
            bm.mBattleParticlePref.AddComponent<UniParticalTool>();
            bm.mWordsTipPref = MakeWordsTip(Child(prefabs, "WordsTip")).gameObject;
            bm.mDropPref = Child(prefabs, "Drop");
            bm.mDropPref.AddComponent<DropKit>();
            prefabs.SetActive(false);
            bm.enabled = false;
            return bm;
        }

        static GameObject Child(GameObject parent, string name)
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go;
        }

        static WordsTip MakeWordsTip(GameObject go)
        {
            WordsTip tip = go.AddComponent<WordsTip>();
            tip.mLabel = Child(go, "mLabel").AddComponent<UILabel>();
            return tip;
        }
    }
}
