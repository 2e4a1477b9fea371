/*
 * Holds the setup of the next battle: enemy waves, per-wave music and timing, targets, star
 * counters and global speed factors. Every Set… method first calls ClearData, which empties the
 * lists in place and clears StaticData.selectedTeam. It then fills the fields for one battle type:
 * expedition, mineral mini-game, PVP, PVP replay, story copy, guard or sweep. Enemies are built as
 * UI.UIHero objects wrapped in CharactorData, one inner list per wave. The replay and guard
 * setters also write shared StaticData state: both replace StaticData.userTeam, and guard sets the
 * enemy move and attack speeds.
 */
using UnityEngine;

using System.Xml.Serialization;
using System.Collections.Generic;
using System;

using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using DictCopyLevelStory = Com.Cyvenex.H1.DbModel.DictCopyLevelStory;
using InstPlayerHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;
using InstHeroEquip = Com.Cyvenex.H1.DbModel.InstHeroEquip;
using InstHeroSkill = Com.Cyvenex.H1.DbModel.InstHeroSkill;
using DictHero = Com.Cyvenex.H1.DbModel.DictHero;
using DictCopyLev = Com.Cyvenex.H1.DbModel.DictCopyLev;
using DictCopyEnemy = Com.Cyvenex.H1.DbModel.DictCopyEnemy;
using Com.Cyvenex.H1.Blo;



#region 关卡数据。
namespace Battle
{
	public class LevelData
	{
		/// <summary>
		/// Number of waves in 敌方英雄数据. SetData takes it from CopyLevels.Count, the guard, PVP,
		/// mineral and expedition setters fix it at 1, and ClearData leaves it unchanged.
		/// </summary>
		public int 总回合数  ;				//总共有的回合数
		public int 目标总战力 ;
		public int 总战力 ;
		public int 目标回合数 ;				//本关最少回合数
		/// <summary>
		/// In SetData this is the sum of DropMoney over every enemy in every wave. In SetSweepData
		/// it holds the money argument, and every other setter sets it to 0.
		/// </summary>
		public int 初始星星 ;
		public int 目标星级 ;
		public int 当前回合 ;

		public int copyId;						//所打的副本
		public int chapterType;
		public int gold;						//本关消耗
		public int exp;							//本关经验
		public int i_StarLevel;					//打出的星级
		public CopyType 副本类型 = CopyType.LEVEL;			// 	普通关卡   	绝技试练/  防守
		public bool 是否是PVP回放 = false;
		/// <summary>
		/// 敌方英雄数据，每个回合一组
		/// </summary>
		public List< List<CharactorData> > 敌方英雄数据  =  null;
		public List<float> 音乐时间表;            //每个回合音乐开始的时间
		/// <summary>
		/// Maps an enemy HeroId to that enemy's DropMoney. Only SetData fills it, and
		/// GetEnemyDropMoney reads it.
		/// </summary>
		public Dictionary<int,int> 英雄复活偏移位置 = null;
		public List<String> 关卡音乐;

		public SpecialCopyType specialCopyType;
		public float 全局攻击加速 = 1f;
		public float 全局技能加速 = 1f;
		public bool 是否是免费回合;
		public SimplePlayerInfoData 对手当前英雄信息;
		public SimplePlayerInfoData 对手信息;

		//经过剧情的ID
		public List<List<DictCopyLevelStory>> 剧情ID = new List<List<DictCopyLevelStory>>();

		#region 各种数据
		/// <summary>
		/// Builds a single wave from expedition enemies, casting each entry to UI.UIHero. Current
		/// HP and anger are scaled by the percentages currLife and currPower.
		/// </summary>
		public void SetYuanZhengData(List<UI.ExpeditionEnemyHeroInfo> data) {
			ClearData();

			全局攻击加速 = 1f;
			全局技能加速 = 1f;

			副本类型 = CopyType.CRUSADE;

			// 关卡音乐
			关卡音乐 = new List<string>();
			关卡音乐.Add("shamo");

			// 音乐时间表
			音乐时间表 = new List<float>();
			音乐时间表.Add(90);

			// 总回合数
			总回合数 = 1;

			// 目标总战力
			目标总战力 = -1;

			// 敌方英雄数据
			敌方英雄数据 = new List<List<CharactorData> > (总回合数 );
			音乐时间表 = new List<float>();
			英雄复活偏移位置 = new Dictionary<int, int>();
			初始星星=0;
			敌方英雄数据.Add(new List<CharactorData>(data.Count));
			for (int i=0;i<data.Count;i++){
				CharactorData hero =new CharactorData((UI.UIHero)data[i]);
				// The percentage is applied and then truncated by the int cast: hp 2000 with
				// currLife 35 gives curHp 700.
				hero.curHp =(int)(hero.hp*((float)data[i].currLife/100f));
				hero.curAnger = (int)(hero.maxAnger*((float)data[i].currPower/100f));
				List<CharactorData> listTemp = new List<CharactorData>();
				listTemp.Add(hero);
				敌方英雄数据[0].Add(hero);
			}
			是否是免费回合 = false;
		}

		/// <summary>
		/// 设置小游戏的战斗数据
		/// </summary>
		public void SetMineralData(List<HeroInfo> data,bool IsPvpEnemy) {
			ClearData();

			全局攻击加速 = 1f;
			全局技能加速 = 1f;

			副本类型 = CopyType.TREASURE;

			// 目标回合数 ， 当前回合
			目标回合数 = 6;
			当前回合 = 6;

			// 关卡音乐
			关卡音乐 = new List<string>();
			关卡音乐.Add("shamo");

			// 音乐时间表
			音乐时间表 = new List<float>();
			音乐时间表.Add(90);

			// 总回合数 ， 目标总战力
			总回合数 = 1;
			目标总战力 = -1;

			// 敌方英雄数据
			敌方英雄数据 = new List<List<CharactorData> > (总回合数 );
			音乐时间表 = new List<float>();
			英雄复活偏移位置 = new Dictionary<int, int>();
			初始星星=0;
			敌方英雄数据.Add(new List<CharactorData>(data.Count));
			for (int i=0;i<data.Count;i++){
				// Heroes with no HP left are skipped, so the wave can be shorter than data.
				if(data[i].spareHP<=0) continue;
				InstPlayerHero instPlayerHero = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstPlayerHero(data[i].instPlayerHeros);
				List<InstHeroEquip> instHeroEquips = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstHeroEquips(data[i].instHeroEquips);
				List<InstHeroSkill> instHeroSkills = Com.Cyvenex.H1.Communication.Model.ProtoToModel.toInstHeroSkills(data[i].instHeroSkills);
				
				DictHero selecHero = DictHeroDataBlo.GetDictHeroByHeroId(instPlayerHero.HeroId);
				
				UI.UIHero uiHero= new UI.UIHero (selecHero);
				uiHero.SetMineralEnemyData(instPlayerHero);
				foreach (InstHeroSkill instHeroSkill in instHeroSkills){
					uiHero.SetSkill(instHeroSkill);
				}
				// For PVP enemies every level-1 skill is marked as owned. Equipment is applied
				// only for non-PVP enemies, after RefreshHeroAttribute has run on the skills.
				if(IsPvpEnemy){
					foreach (UI.UIHeroSkill skill in uiHero.uiSkill){
						if(skill.skillLevel==1)skill.hasGot=true;
					}
				}
				uiHero.RefreshHeroAttribute();
				if(!IsPvpEnemy){
					foreach (InstHeroEquip equip in instHeroEquips){
						uiHero.SetEquip(equip);
					}
					uiHero.RefreshEqupmentsState();
				}
				CharactorData hero =new CharactorData (uiHero);
				// spareHP is a percentage: hp 3000 with spareHP 40 gives curHp 1200.
				hero.curHp =(int)(hero.hp*data[i].spareHP*0.01f);
				hero.curAnger =(int)( hero.maxAnger*data[i].sparePower*0.01f);
				List<CharactorData> listTemp = new List<CharactorData>();
				listTemp.Add(hero);
				敌方英雄数据[0].Add(hero);
			}
			是否是免费回合 = false;
		}


		/// <summary>
		/// PVP玩家战斗数据.
		/// </summary>
		public void SetPvpData(List<UI.UIHero> ids) {
			ClearData();

			全局攻击加速 = 1f;
			全局技能加速 = 1f;

			副本类型 = CopyType.PVP;
			// 关卡音乐
			关卡音乐 = new List<string>();
			关卡音乐.Add("huashan");
			
			// 音乐时间表
			音乐时间表 = new List<float>();
			音乐时间表.Add(90);
			
			// 总回合数 ， 目标总战力
			总回合数 = 1;
			目标总战力 = -1;
			
			// 设置总战力
			总战力 = 0;
			// 敌方英雄数据
			敌方英雄数据 = new List<List<CharactorData> > (总回合数 );
			音乐时间表 = new List<float>();
			英雄复活偏移位置 = new Dictionary<int, int>();
			初始星星=0;

			敌方英雄数据.Add(new List<CharactorData>(ids.Count));
			for (int i=0;i<ids.Count;i++){
				CharactorData hero =new CharactorData (ids[i]);
				
				List<CharactorData> listTemp = new List<CharactorData>();
				listTemp.Add(hero);
				敌方英雄数据[0].Add(hero);
				// Each hero counts double toward 总战力: fightPower values of 1000 and 1500 give
				// 5000.
				总战力+=ids[i].fightPower*2;
			}
			是否是免费回合 = false;
		}
		
		
		
		
		
		
		/// <summary>
		/// Replay: enemies make one wave and the player's own side goes into StaticData.userTeam,
		/// replacing what was there.
		/// </summary>
		public void SetPvpReplayData(List<UI.UIHero> regularIds,List<UI.UIHero> pvpEnemyIds,bool IsWin) {
			ClearData();
			
			全局攻击加速 = 1f;
			全局技能加速 = 1f;
			
			副本类型 = CopyType.PVP;
			// 关卡音乐
			关卡音乐 = new List<string>();
			关卡音乐.Add("huashan");
			
			// 音乐时间表
			音乐时间表 = new List<float>();
			音乐时间表.Add(90);
			
			// 总回合数 ， 目标总战力
			总回合数 = 1;
			目标总战力 = -1;
			
			// This flag marks the battle as a replay, whatever IsWin is.
			是否是PVP回放 = true;
			// 敌方英雄数据
			敌方英雄数据 = new List<List<CharactorData> > (总回合数 );
			音乐时间表 = new List<float>();
			英雄复活偏移位置 = new Dictionary<int, int>();
			初始星星=0;
			
			敌方英雄数据.Add(new List<CharactorData>(pvpEnemyIds.Count));
			// 总战力 stays 0 here, because the replay does not add up enemy fightPower as SetPvpData
			// does.
			总战力 = 0;
			for (int i=0;i<pvpEnemyIds.Count;i++){
				CharactorData hero =new CharactorData (pvpEnemyIds[i]);
				List<CharactorData> listTemp = new List<CharactorData>();
				listTemp.Add(hero);
				敌方英雄数据[0].Add(hero);
			}
			StaticData.userTeam.Clear();
			for (int i=0;i<regularIds.Count;i++){
				CharactorData hero =new CharactorData (regularIds[i]);
				StaticData.userTeam.Add(hero);
			}
			// Of all the setters, only the replay marks the round as free.
			是否是免费回合 = true;
		}
		
		
		
		/// <summary>
		/// Story battle: one wave per CopyLevels entry, with that level's music and time.
		/// </summary>
		public void SetData(CopyData copyData) {
			ClearData();
			copyId = copyData.copyId;
			chapterType = copyData.copyData.copyType;

			全局攻击加速 = copyData.attackSpeedUp;
			全局技能加速 = copyData.skillSpeedUp;
			目标总战力 = copyData.targetPower;
			总战力 = copyData.totalPower;
			目标回合数 = copyData.targetRound;
			当前回合 = copyData.currentRound;
			副本类型 = copyData.copyData.type;

			specialCopyType = SpecialCopyType.NONE;
			// Only TRIAL copies get a special type: ctType 47 maps to PHYSICS_IMMUNE and 48 to
			// MAGIC_IMMUNE. Any other value leaves NONE.
			if (副本类型 == CopyType.TRIAL) {
				if(copyData.copyData.ctType == 47) {
					specialCopyType = SpecialCopyType.PHYSICS_IMMUNE;
				} else if(copyData.copyData.ctType == 48) {
					specialCopyType = SpecialCopyType.MAGIC_IMMUNE;
				}
			}

			总回合数 = copyData.CopyLevels.Count;

			敌方英雄数据 = new List<List<CharactorData>>(总回合数);
			音乐时间表 = new List<float>(总回合数);
			英雄复活偏移位置 = new Dictionary<int, int>();
			关卡音乐 = new List<string>();
			初始星星=0;
			// The dictionary indexer throws KeyNotFoundException if copyId has no entry.
			目标星级 = StaticData.dictCopyDataDic[copyData.copyId].maxScore;

			//获取关卡故事剧情数据
			剧情ID.Clear();
			for (int i = 0; i < copyData.CopyLevels.Count; i++) {
				DictCopyLev copyLev = copyData.CopyLevels[i];
				音乐时间表.Add((float)copyLev.MusicTime);
				关卡音乐.Add(copyLev.Music);
				List<DictCopyEnemy> copyEnemys = DictCopyEnemyBlo.GetCopyEnemysByCopyLev(copyLev.CLId);
				
				敌方英雄数据.Add(new List<CharactorData>(copyEnemys.Count));
				for (int j = 0; j < copyEnemys.Count; j++) {
					DictCopyEnemy copyEnemy = copyEnemys[j];
					// Dictionary.Add throws ArgumentException if the same HeroId appears twice,
					// whether within one wave or across waves.
					英雄复活偏移位置.Add(copyEnemy.HeroId,copyEnemy.DropMoney);
					// Enemies dropping 10, 20 and 5 across all waves leave 初始星星 at 35.
					初始星星+=copyEnemy.DropMoney;
					UI.UIHero hero = UI.UIHero.GetHeroInfo(copyEnemy);
					
					CharactorData charactorData = new CharactorData(hero);
					敌方英雄数据[i].Add(charactorData);
				}
				//本地没有记录关闭该关卡剧情时，取关卡剧情
				string storyKey = "P" + StaticData.userData.playerId + "CLS" + copyLev.CLId;

				// A stored 0, which is the default when the key is absent, means the story has not
				// been recorded as closed. When the level has no stories, 1 is written so later
				// calls skip the lookup. Every branch adds exactly one entry, so 剧情ID index i
				// matches wave i.
				if(PlayerPrefs.GetInt(storyKey, 0) == 0) {
					List<DictCopyLevelStory> storys = DictCopyLevelStoryBlo.GetCopyStorys(copyLev.CLId);
					if(storys == null || storys.Count == 0) {
						PlayerPrefs.SetInt(storyKey, 1);
						剧情ID.Add (null);
					}else{
						剧情ID.Add (storys);
					}
				}else{
					剧情ID.Add (null);
				}
			}
			是否是免费回合 = false;
		}
		
		/// <summary>
		/// Requires at least 10 enemies under CLId 100000. Entries 0–4 become the player's team and
		/// entries 5–9 become the single enemy wave, and each side then gets hard-coded stat
		/// changes.
		/// </summary>
		public void SetGuardData() {
			ClearData();

			全局攻击加速 = 1f;
			全局技能加速 = 1f;

			总回合数 = 1;
			总战力 = 0;
			目标总战力 = 0;
			目标回合数 = 0;
			当前回合 = 0;

			副本类型 = CopyType.GUARD;
			specialCopyType = SpecialCopyType.NONE;

			//记录音乐设置。
			音乐时间表 = new List<float>(1);
			音乐时间表.Add(90);
			
			关卡音乐 = new List<string>(1);
			关卡音乐.Add("wuding");
			
			//先读取关卡所有怪物数据。
			敌方英雄数据 = new List<List<CharactorData> >(1);

			初始星星=0;
			List<DictCopyEnemy> copyEnemys = DictCopyEnemyBlo.GetCopyEnemysByCopyLev(100000);
			// This check only logs. With fewer than 10 entries the indexing below throws
			// ArgumentOutOfRangeException, and entries past index 9 are ignored.
			if(copyEnemys.Count != 10)
				Debug.Log("hero count too small!!!");

			剧情ID.Clear();
			// Unlike SetData, this adds the story list as returned, with no PlayerPrefs check.
			剧情ID.Add (DictCopyLevelStoryBlo.GetCopyStorys(100000));

			List<CharactorData> myHeros = new List<CharactorData>(5);
			for(int i = 0; i < 5; i++) {
				UI.UIHero hero = UI.UIHero.GetHeroInfo(copyEnemys[i]);
				CharactorData charactorData =new CharactorData(hero);
				myHeros.Add(charactorData);
			}
			//缓冲客户端，不使用策划数据
			myHeros[0].maxAnger=20000;
			myHeros[1].curAnger=0;
			myHeros[1].maxAnger=1000;	
			myHeros[1].curHp*=60; 
			myHeros[1].hp*=60; 
			myHeros[2].curAnger=2400;
			myHeros[2].maxAnger=3000;
			myHeros[3].curAnger=1000;
			myHeros[3].maxAnger=1500;
			// The result is truncated after scaling: curHp 1001 becomes 1501.
			myHeros[4].curHp=(int)(myHeros[4].curHp*1.5f);
			myHeros[4].hp=(int)(myHeros[4].hp*1.5f);
			myHeros[4].curAnger=0;
			myHeros[4].maxAnger=500;
			// The setter assigns a new list rather than filling the old one, so code still holding
			// the previous userTeam list does not see this team.
			StaticData.userTeam = myHeros;
			
			敌方英雄数据.Add(new List<CharactorData>(5));

			for(int i = 5; i < 10; i++) {
				UI.UIHero hero = UI.UIHero.GetHeroInfo(copyEnemys[i]);
				CharactorData charactorData = new CharactorData(hero);
				敌方英雄数据[0].Add(charactorData);
			}

			// Overrides apply to enemy positions 0–3, which come from copyEnemys 5–8. Position 4
			// keeps its dictionary values.
			敌方英雄数据[0][0].curHp *= 2;
			敌方英雄数据[0][0].hp *= 2;
			敌方英雄数据[0][0].curAnger = 500;
			
			敌方英雄数据[0][1].curHp *= 30;
			敌方英雄数据[0][1].hp *= 30;
			敌方英雄数据[0][1].curAnger = 7600;
			敌方英雄数据[0][1].maxAnger = 8000;
			敌方英雄数据[0][1].speed *= 10;
			
			敌方英雄数据[0][2].curHp *= 2;
			敌方英雄数据[0][2].hp *= 2;
			敌方英雄数据[0][2].atkRange *= 0.8f;
			
			敌方英雄数据[0][3].curHp *= 10;
			敌方英雄数据[0][3].hp *= 10;

			是否是免费回合 = false;

			// These StaticData speeds are not reset by ClearData, so they stay set after this
			// battle.
			GuardBattleSpecialData();
		}

		/// <summary>
		/// 战场博弈的战斗数据控制
		/// </summary>
		public void GuardBattleSpecialData() {
			StaticData.enemyMoveSpeed = 690;
			StaticData.enemyAttackSpeed = 690;
		}
		#endregion
		
		#region 公用数据
		/// <summary>
		/// Empties lists in place instead of dropping them, so any outside reference sees the same
		/// cleared lists. It also clears StaticData.selectedTeam.
		/// </summary>
		public void ClearData() {
			// Fields it does not touch, such as 副本类型, specialCopyType, 是否是PVP回放, 剧情ID and 总回合数,
			// keep their values until a setter assigns them.
			copyId = 0;
			目标总战力 = 0 ;
			总战力 = 0 ;
			目标回合数 = 0 ;				//本关最少回合数
			当前回合 = 0 ;
			StaticData.selectedTeam.Clear();
			if(敌方英雄数据 != null) {
				foreach(List<CharactorData> item in 敌方英雄数据) {
					item.Clear();
				}
				敌方英雄数据.Clear();
			}
			if(音乐时间表 != null) {
				音乐时间表.Clear();
			}
			if(英雄复活偏移位置 != null) {
				英雄复活偏移位置.Clear();
			}
			if(关卡音乐 != null) {
				关卡音乐.Clear();
			}
			初始星星 = 0;
			目标星级 = 0;
			全局攻击加速 = 1f;
			全局技能加速 = 1f;
		}

		/// <summary>
		/// After ClearData the battle fields are reused for sweep values: 目标总战力 holds round and
		/// 初始星星 holds money.
		/// </summary>
		public void SetSweepData(int round, int targetRound, int count, int money) {
			ClearData();
			目标总战力  = round ;
			目标回合数 = targetRound ;				//本关最少回合数
			当前回合 = count;	//连扫次数
			初始星星=money;
		}

		/// <summary>
		/// Returns 0 for an id not in the map. The map is still null until a battle setter other
		/// than SetSweepData has run, and calling this before then throws NullReferenceException.
		/// </summary>
		public int GetEnemyDropMoney(int id) {
			if(英雄复活偏移位置.ContainsKey(id)) {
				return 英雄复活偏移位置[id];
			}
			return 0;
		}
		#endregion
	}
}
#endregion
