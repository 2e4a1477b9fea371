// The battle's part of the first scene: the tagged BattleManager with the roots and prefabs it reads,
// the tagged AudioManager and ResourceManager, and the battle UI (layout UI/BattleUI) under "UI Root".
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
            MakeResourceManager();

            GameObject uiRoot = GameObject.Find("UI Root") ?? new GameObject("UI Root");
            GameObject ui = Place("UI/BattleUI", "BattleUI", uiRoot);
            ui.SetActive(false);    // shown while a battle runs (BattleUIObj.EnterBattle to ExitBattle)

            GameObject go = new GameObject("BattleManager");
            go.tag = "BattleManager";
            BattleManager bm = go.AddComponent<BattleManager>();
            bm.mUIMgr = ui.GetComponent<BattleUIObj>();
            bm.mCoinEndPostion = bm.mUIMgr.transform.Find("mCoinEndPostion");
            bm.mCopyLevelObj = Child(go, "mCopyLevelObj");
            bm.mParticlesRoot = Child(go, "mParticlesRoot").transform;
            bm.mWordsTipRoot = Child(go, "mWordsTipRoot").transform;
            bm.mBgParticlesRoot = Child(go, "mBgParticlesRoot").transform;
            bm.mDropRoot = Child(go, "mDropRoot").transform;
            bm.mCoinParticle = new List<GameObject>();
            bm.mScriptParticle = new List<GameObject>();
            bm.mBattleParticlePref = Resources.Load("Battle/BattleParticle") as GameObject;
            bm.mWordsTipPref = Resources.Load("Battle/WordsTip") as GameObject;
            bm.mDropPref = Resources.Load("Battle/Drop") as GameObject;
            bm.enabled = false;
            return bm;
        }

        static GameObject Child(GameObject parent, string name)
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go;
        }
    }
}
