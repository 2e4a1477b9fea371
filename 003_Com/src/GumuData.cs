/*
 * Keeps the client's view of the player's mines: the mine list sorted with held mines first, the
 * player's heroes that can defend, and the HP and MP left to heroes from earlier attacks.
 * AskMineralList fetches the list, and its callback builds StaticData.playerMineral once, then
 * merges later answers into it by pmId. An attack runs in order: AttackMineral stores the mine,
 * slot and heroes; its reply seeds the battle and switches to it; EndAttack reports the result,
 * and that reply updates the current mine. GumuPage.curMineral and GumuPage.myDefender carry the
 * attacked mine and slot between these calls, and the two bool flags mark when a reply has been
 * applied.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using DictMineral = Com.Cyvenex.H1.DbModel.DictMineral;
using InstPlayerHero = Com.Cyvenex.H1.DbModel.InstPlayerHero;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication.Model;
using UI;
using UnityEngine;
using NetWork.Layer;

public class GumuData
{
	/// <summary>
	/// Set true once a mine-list answer has been applied; nothing in this class sets it back to
	/// false.
	/// </summary>
	public bool		AskDataReturn;
	/// <summary>
	/// Cleared by EndAttack and set by BatttleOverRefresh, so it stays false while the
	/// end-of-battle reply is pending or after that reply fails.
	/// </summary>
	public bool		BattleOverReturn;

	/// <summary>
	/// True only when the server's hasDefendPower is exactly 1.
	/// </summary>
	public bool				 hasDefendPowe;
	public List<MineralInfo> mineralInfos;
	/// <summary>
	/// Hero id to the player's gained heroes, rebuilt by RefreshDefendHeros.
	/// </summary>
	public Dictionary<int, MineralDefensHero> MyHeros;
	/// <summary>
	/// Hero id to the HP and MP records from attacks; MineralAttackHero(int) reads these when a
	/// team is built.
	/// </summary>
	public Dictionary<int, MineralAttackHero> MyDeadHeros;

	public GumuData(SCAskPlayerMineralList scData)
	{
		hasDefendPowe = scData.hasDefendPower == 1;
		mineralInfos  = new List<MineralInfo>();
		foreach(Com.Cyvenex.H1.Communication.MineralInfo info in scData.mineralInfos)
		{
			MineralInfo mInfo = new MineralInfo(info);
			mineralInfos.Add(mInfo);
		}
		ReSort();

		MyDeadHeros = new Dictionary<int, MineralAttackHero>();
		foreach(InstAttackDeadHeroRecord dead in scData.playerDeadInfo )
		{
			MineralAttackHero attackHero = new MineralAttackHero( dead );
			// Dictionary.Add throws if the server sends the same hero id twice among the dead
			// records.
			MyDeadHeros.Add( attackHero.heroId, attackHero );
		}

		// mineralInfos must be filled and MyHeros created before RefreshDefendHeros runs, because
		// it fills MyHeros and reads the mines.
		MyHeros   = new Dictionary<int, MineralDefensHero>();
		RefreshDefendHeros();
	}

	/// <summary>
	/// Merges by pmId instead of rebuilding, so existing MineralInfo objects are kept and updated
	/// in place. For local mines [1, 2] and server mines [2, 3], mine 1 is removed, mine 2 is
	/// refreshed and mine 3 is added.
	/// </summary>
	public void Refresh( SCAskPlayerMineralList scData)
	{
		hasDefendPowe = scData.hasDefendPower == 1;
		for(int i = 0; i < mineralInfos.Count; i++)
		{
			bool isExist = false;
			foreach(Com.Cyvenex.H1.Communication.MineralInfo info in scData.mineralInfos)
			{
				if(mineralInfos[i].pmId == info.PMId)
				{
					isExist = true;
					// There is no break here, so if the server lists a pmId twice, the later
					// entry's data is the one kept.
					mineralInfos[i].Refresh(info);
				}
			}
			if(!isExist)
			{
				mineralInfos.RemoveAt(i);
				// Steps back so the element that shifted into index i is checked too.
				i--;
			}
		}
		foreach(Com.Cyvenex.H1.Communication.MineralInfo info in scData.mineralInfos)
		{
			bool isExist = false;
			foreach(MineralInfo minInfo in mineralInfos)
			{
				if(minInfo.pmId == info.PMId)
				{
					isExist = true;
					break;
				}
			}
			if(!isExist)
			{
				MineralInfo mInfo = new MineralInfo(info);
				mineralInfos.Add(mInfo);
			}
		}
		ReSort();

		// Dead records are replaced wholesale, unlike the mines.
		MyDeadHeros.Clear();
		foreach (InstAttackDeadHeroRecord dead in scData.playerDeadInfo)
		{
			MineralAttackHero attackHero = new MineralAttackHero( dead );
			MyDeadHeros.Add( attackHero.heroId, attackHero );
		}
		RefreshDefendHeros();
	}

	/// <summary>
	/// A pmId of -1 puts the current mine into cooldown. Any other value makes the current mine a
	/// held (Defend) mine under that new pmId, with its output reset and the player's own details
	/// in the attacked slot.
	/// </summary>
	public void BatttleOverRefresh(long pmId)
	{
		BattleOverReturn = true;
		Debug.Log("PMId Result: " + pmId);
		if(pmId == -1L)
		{
			GumuPage.curMineral.inCD = true;
		}
		else
		{
			MyDeadHeros.Clear();
			GumuPage.curMineral.canSearch = false;
			GumuPage.curMineral.type     = MineralInfo.MineralType.Defend;
			GumuPage.curMineral.USDYield     = 0f;
			GumuPage.curMineral.pmId    = pmId;
			GumuPage.curMineral.canDefendMine = true;
			foreach(MineralDefender def in GumuPage.curMineral.Defenders)
			{
				// Empty slots built from only an index have no hero list, hence the null check.
				if(def.myDefHero != null)
				{
					def.myDefHero.Clear();
				}
			}
			GumuPage.myDefender.adr = 0f;
			GumuPage.myDefender.myHeroHP = StaticData.userData.spriteName;
			GumuPage.myDefender.myName = StaticData.userData.name;
			GumuPage.myDefender.myPlayerLev = StaticData.userData.level;
		}
	}

	/// <summary>
	/// Asks the server for the player's mines: StaticData.playerMineral is made from the first
	/// answer and refreshed from the ones after.
	/// </summary>
	public static void AskMineralList()
	{
		NetManager.instance.SendHttp((int)NetUrl.AskPlayerMineralList, new CSAskPlayerMineralList(), AskMineralListDone, true);
	}

	/// <summary>
	/// On failure nothing changes and AskDataReturn is not set.
	/// </summary>
	private static void AskMineralListDone(Packet packet, bool success)
	{
		if (success)
		{
			SCAskPlayerMineralList data = (SCAskPlayerMineralList)packet.Body;
			if (StaticData.playerMineral == null)
				StaticData.playerMineral = new GumuData(data);
			else
				StaticData.playerMineral.Refresh(data);
			StaticData.playerMineral.AskDataReturn = true;
		}
	}

	private List<int> attackHeroIds;

	/// <summary>
	/// Attacks a defender's slot of a mine with the heroes given: with the server's seeds, to the
	/// battle against the defender's heroes (the mine's copy type).
	/// </summary>
	public void AttackMineral(MineralInfo mineral, MineralDefender defender, List<int> heroIds)
	{
		GumuPage.curMineral = mineral;
		GumuPage.myDefender = defender;
		// Kept for AttackMineralDone, which builds the team from these ids, so it must be set
		// before the request goes out.
		attackHeroIds = heroIds;
		CSBeginAttackMineral send = new CSBeginAttackMineral();
		send.PMId = mineral.pmId;
		send.MNum = defender.MNum;
		send.heroIds.AddRange(heroIds);
		NetManager.instance.SendHttp((int)NetUrl.BeginAttackMineral, send, AttackMineralDone, true);
	}

	private void AttackMineralDone(Packet packet, bool success)
	{
		if (success)
		{
			SCBeginAttackMineral data = (SCBeginAttackMineral)packet.Body;
			StaticData.seed = data.seed;
			StaticData.battleRandomSeed = data.randomSeed;
			StaticData.displayRandomSeed = data.randomSeed;
			// Battle and display randomness both start from the server's seed.
			Battle.BattleRandom.Seed(StaticData.battleRandomSeed, StaticData.displayRandomSeed);
			List<MineralAttackHero> team = new List<MineralAttackHero>();
			foreach (int heroId in attackHeroIds)
				team.Add(new MineralAttackHero(heroId));
			StaticData.PrepairPlayerHeros(team);
			StaticData.battleLevelData.SetMineralData(GumuPage.myDefender.myDefHero, true);
			// The mine's battle is no copy's (SetMineralData clears the copy id): no drops of one.
			StaticData.dropGoodsKit.SetData(new List<Com.Cyvenex.H1.DbModel.DictCopyDrop>());
			ManagerController.instance.UIToBattle();
		}
		// Refused: the reply holds no reason, so the player is told the one the attack had.
		else if (attackHeroIds.Count == 0 || !GumuPage.myDefender.hasInfo)
			BoxManager.CreatePopupTextBox(LanguageTools.GetText(attackHeroIds.Count == 0 ? 2021 : 2022));
	}

	/// <summary>
	/// The attack's battle is over: the server is told how it went and answers the mine's new pmId
	/// (-1 for an attack lost), which BatttleOverRefresh applies.
	/// </summary>
	public void EndAttack(Battle.BattleResult result)
	{
		BattleOverReturn = false;
		CSEndAttackMineral send = new CSEndAttackMineral();
		send.PMId = GumuPage.curMineral.pmId;
		send.MNum = GumuPage.myDefender.MNum;
		send.isWin = result.isWin;
		NetManager.instance.SendHttp((int)NetUrl.EndAttackMineral, send, EndAttackDone, true);
	}

	private void EndAttackDone(Packet packet, bool success)
	{
		if (success)
			BatttleOverRefresh(((SCEndAttackMineral)packet.Body).PMId);
	}

	/// <summary>
	/// Counts held mines, that is, those of type Defend.
	/// </summary>
	public int DefendCount()
	{
		int i = 0;
		foreach(MineralInfo info in mineralInfos)
		{
			if(info.type == MineralInfo.MineralType.Defend)
			{
				i++;
			}
		}
		return i;
	}

	/// <summary>
	/// Linear search that returns the first match, or null if there is none.
	/// </summary>
	public MineralInfo GetMineralInfoByPMId( long pmId )
	{
		foreach(MineralInfo info in mineralInfos)
		{
			if(pmId == info.pmId)
			{
				return info;
			}	
		}
		return null;
	}

	public void RemoveMineral( long pmId )
	{
		foreach(MineralInfo info in mineralInfos)
		{
			if( pmId == info.pmId )
			{
				mineralInfos.Remove( info );
				// The break is required: removing from the list inside foreach would make the next
				// step throw InvalidOperationException.
				break;
			}
		}
	}

	public void ReSort()
	{
		mineralInfos.Sort(Comp);
	}

	/// <summary>
	/// Clears only the attack records; MyHeros is left as it is.
	/// </summary>
	public void ResetMyHeros()
	{
		MyDeadHeros.Clear();
	}

	/// <summary>
	/// Rebuilds the hero list from StaticData.heroList_Handle, using only heroes whose visit flag is
	/// set. It then marks as inMineral any hero standing as the player's own defender on a held
	/// mine.
	/// </summary>
	public void RefreshDefendHeros()
	{
		MyHeros.Clear();
		foreach(UIHero hero in StaticData.heroList_Handle)
		{
			// MyHeros is cleared just above, so this branch only runs when heroList_Handle holds the
			// same heroId twice.
			if(MyHeros.ContainsKey( hero.heroId ))
			{
				int heroId = hero.heroId;
				MyHeros[heroId].inMineral = false;
				MyHeros[heroId].hp = hero.hp;
				MyHeros[heroId].type = hero.type;
				MyHeros[heroId].sharp = hero.star;
				MyHeros[heroId].hp = hero.hp;
			}
			else if (hero.isGain)
			{
				MineralDefensHero defHero = new MineralDefensHero();
				defHero.inMineral = false;
				defHero.name = hero.heroName;
				defHero.hp = hero.hp;
				defHero.type = hero.type;
				defHero.sharp = hero.star;
				defHero.heroId = hero.heroId;
				defHero.jobIcon = hero.heroPic;
				MyHeros.Add(defHero.heroId, defHero);
			}
		}
		foreach(MineralInfo info in mineralInfos)
		{
			foreach(MineralDefender def in info.Defenders)
			{
				// Only slots held by the current player mark heroes; placeholder slots keep the
				// default instPlayerId of 0.
				if(def.instPlayerId == StaticData.userData.playerId)
				{
					foreach(HeroInfo hInfo in def.myDefHero)
					{
						// Each defending HeroInfo is converted to a model only to read its HeroId.
						InstPlayerHero ipHero = ProtoToModel.toInstPlayerHero(hInfo.instPlayerHeros);
						if(MyHeros.ContainsKey(ipHero.HeroId))
						{
							MyHeros[ipHero.HeroId].inMineral = true;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Orders by type first, Defend (1) before Search (2), then by ascending pmId. For example,
	/// (Search, 3), (Defend, 9), (Defend, 4) sort as (Defend, 4), (Defend, 9), (Search, 3).
	/// </summary>
	private int Comp ( MineralInfo a , MineralInfo b)
	{
		if(a.type != b.type)
		{
			return ((int)a.type).CompareTo((int)b.type);
		}
		return a.pmId.CompareTo( b.pmId );
	}
}

/// <summary>
/// One mine as the client shows it: fixed values from the mine table looked up by mId, plus the
/// server's changing state.
/// </summary>
public class MineralInfo
{
	public enum MineralType
	{
		Defend = 1,
		Search = 2,
	}
	public long              pmId;
	public MineralType       type;
	public int               lastMinue;
	public bool              inCD;
	public bool              canDefendMine;
	public bool              canSearch;
	public System.DateTime   cdTime;
	public List<MineralDefender> Defenders;
	public int       mId;

	public int       totlePosition;
	public int       mineralReserves;
	public float     goldYield;
	public float     USDYield;
	public int       consumption;
	public int       waterYield;
	public int       itemId;
	public string    minePic;

	/// <summary>
	/// SetDictData must run before SetInstData, because the slot count that SetInstData reads,
	/// totlePosition, comes from the table entry.
	/// </summary>
	public MineralInfo ( Com.Cyvenex.H1.Communication.MineralInfo scData )
	{
		pmId = scData.PMId;
		mId = scData.MId;
		Defenders = new List<MineralDefender>();
		DictMineral tempMineData = DictMineralBlo.GetMineralByMId(mId);
		inCD = false;
		canDefendMine = false;
		SetDictData(tempMineData);
		SetInstData(scData);
	}

	/// <summary>
	/// Only the server state is re-read; the table values stay those of the mId given at
	/// construction.
	/// </summary>
	public void Refresh( Com.Cyvenex.H1.Communication.MineralInfo scData )
	{
		SetInstData( scData );
	}

	/// <summary>
	/// True when no slot has a defender, and also when there are no slots at all.
	/// </summary>
	public bool NoDefender()
	{
		bool emptyMine = true;
		foreach(MineralDefender def in Defenders)
		{
			if(def.hasInfo)
			{
				emptyMine = false;
				break;
			}
		}
		return emptyMine;
	}

	public MineralDefender GetDefenderById(int Num)
	{
		foreach(MineralDefender def in Defenders)
		{
			if(def.MNum == Num)
			{
				return def;
			}
		}
		return null;
	}

	private void SetInstData( Com.Cyvenex.H1.Communication.MineralInfo item )
	{
		type = (MineralType)item.Type;
		lastMinue = item.alreadyProduct;

		// A mine can be searched only while its produced amount is zero.
		canSearch = lastMinue == 0;
		Debug.Log ("CD: " + item.cd);
		// cd counts seconds from now: cd 90 puts cdTime 90 seconds past the server clock, while cd
		// 0 means no cooldown and sets cdTime to now.
		if(item.cd == 0)
		{
			inCD        = false;
			cdTime      = ServerTimerTool.mgTimeNow;
		}
		else
		{
			inCD        = true;
			cdTime      = ServerTimerTool.mgTimeNow.AddSeconds( item.cd );
		}
		Defenders.Clear();

		// Rebuilds exactly totlePosition slots numbered from 1, each holding the first server
		// defender with that MNum or an empty placeholder. With 3 slots and server MNums {2, 5},
		// the result is empty 1, defender 2, empty 3, and defender 5 is dropped.
		for(int i = 1; i <= totlePosition; i ++ )
		{
			bool findObject = false;
			foreach(Com.Cyvenex.H1.Communication.MineralDefender defender in item.defenders)
			{
				if(defender.defenders.MNum == i)
				{
					MineralDefender temp = new MineralDefender(defender);
					Defenders.Add( temp );
					findObject = true;
					break;
				}
			}
			if(!findObject)
			{
				MineralDefender temp = new MineralDefender(i);
				Defenders.Add(temp);
			}
		}
	}

	/// <summary>
	/// Each .Value throws InvalidOperationException if that table field is null, so every one of
	/// these fields must be set.
	/// </summary>
	public void SetDictData(DictMineral item )
	{
		totlePosition = item.mineralDefenderCount.Value;
		mineralReserves = item.resource1.Value;
		goldYield = (float)item.resource2.Value;
		USDYield = (float)item.resource3.Value;
		consumption = item.resource4.Value;
		waterYield = item.resource5.Value;
		itemId      = item.itemId.Value;
		minePic = item.name;
	}
}

/// <summary>
/// One defending slot of a mine; hasInfo tells a filled slot from an empty placeholder.
/// </summary>
public class MineralDefender
{
	public bool            hasInfo;
	public string          myHeroHP;
	public int             myHeroIcon;
	public int             myPlayerLev;
	public string          myName;
	public string          gangName;
	public List<HeroInfo>  myDefHero;
	public float           adr;
	public float           dps;
	public long            pmDId;
	public long            pmId;
	public long            instPlayerId;
	public int             MNum;
	public int             cId;

	/// <summary>
	/// Empty placeholder: only the slot number is set, and myDefHero stays null.
	/// </summary>
	public MineralDefender( int index )
	{
		hasInfo = false;
		MNum    = index;
	}

	public MineralDefender( Com.Cyvenex.H1.Communication.MineralDefender scData )
	{
		hasInfo = true;
		myHeroIcon = scData.heroIcon;
		// The icon id is kept as it is and also turned into a head-photo resource name.
		myHeroHP = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId( scData.heroIcon );
		myPlayerLev  = scData.playerLev;
		myName     = scData.playerName;
		gangName      = scData.fromGuild;
		adr        = scData.alreadyProductNum;
		dps        = scData.myProductSpeed;
		myDefHero  = scData.defenderFightObj.heroInfos;
		pmDId      = scData.defenders.MDPId;
		pmId       = scData.defenders.PMId;
		instPlayerId = scData.defenders.PId;
		MNum       = scData.defenders.MNum;
		cId        = scData.defenders.CId;
	}

	/// <summary>
	/// True when every defending hero's spareHP is 0 or less, and also when the list is empty. It
	/// needs a filled slot, since iterating a placeholder's null hero list throws.
	/// </summary>
	public bool BattleOver()
	{
		bool battleover = true;
		foreach(HeroInfo info in myDefHero)
		{
			if(info.spareHP > 0f )
			{
				battleover = false;
				break;
			}
		}
		return battleover;
	}
}


/// <summary>
/// A gained hero the player can place as a defender; inMineral marks a hero already defending a
/// held mine.
/// </summary>
public class MineralDefensHero
{
	public int   heroId;
	public bool  inMineral;
	public int   hp;
	public int   type;
	public int   sharp;
	public string jobIcon;
	public string name;
	public MineralDefensHero()
	{

	}
}

/// <summary>
/// HP and MP state of an attacking hero; dead means attackValue is 0 or less.
/// </summary>
public class MineralAttackHero
{
	public int   heroId;
	public bool  dead;
	public float attackValue;
	public float attackMP;
	/// <summary>
	/// Percent of its own attack and move speed the hero fights at.
	/// </summary>
	public float attackScale = 100f;
	public float moveScale = 100f;

	/// <summary>
	/// Built from the server's record of a hero after an attack.
	/// </summary>
	public MineralAttackHero(InstAttackDeadHeroRecord msg)
	{
		attackValue = msg.CurrentHp;
		attackMP    = msg.CurrentMp;
		heroId      = msg.HeroId;
		dead        = attackValue <= 0;
	}

	/// <summary>
	/// Reads StaticData.playerMineral, so that must exist first. A recorded hero at or below 0 is
	/// dead, with attackValue left at 0, and a recorded hero above 0 keeps its values. An
	/// unrecorded hero starts at 100 with MP 0.
	/// </summary>
	public MineralAttackHero(int Id)
	{
		heroId      = Id;
		if(StaticData.playerMineral.MyDeadHeros.ContainsKey( heroId ))
		{
			if(StaticData.playerMineral.MyDeadHeros[heroId].attackValue <= 0)
			{
				dead = true;
			}
			else
			{
				dead = false;
				attackValue = StaticData.playerMineral.MyDeadHeros[heroId].attackValue;
				attackMP    = StaticData.playerMineral.MyDeadHeros[heroId].attackMP;
			}
		}
		else
		{
			dead        = false;
			attackValue = 100f;
			attackMP    = 0;
		}
	}


	/// <summary>
	/// Built from a defender's hero info, taking its remaining HP and power.
	/// </summary>
	public MineralAttackHero( Com.Cyvenex.H1.Communication.HeroInfo info )
	{
		heroId      = info.instPlayerHeros.HeroId;
		attackValue = info.spareHP;
		attackMP    = info.sparePower;

		if(attackValue <= 0)
		{
			dead = true;
		}
		else
		{
			dead = false;
		}
	}

	/// <summary>
	/// Overwrites both values and recomputes dead, so a hero comes back alive when freshVal is
	/// above 0.
	/// </summary>
	public void refresh( float freshVal, float freshMp)
	{
		attackValue = freshVal;
		attackMP    = freshMp;
		if(attackValue <= 0)
		{
			dead = true;
		}
		else
		{
			dead = false;
		}
	}
}
