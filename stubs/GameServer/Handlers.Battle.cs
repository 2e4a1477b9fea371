// Stands in for the game's server: the way into a battle. Begin battle (a copy open to the player's
// level, with attempts and power left: the seeds, the drops, the cost taken), sweep (a copy fought
// times over at once: each run's drops, paid with sweep scrolls or else a ruby a run;
// more than one run at a time as the VIP level grants), reset copy attempts (the
// ruby cost of Dict_Copy_Re_Cost_Rule, as many resets a day as the VIP level grants), arena attack (a
// team of the player's own heroes against the rival at a rank of the data file's ladder: the seeds and
// the rival's team), the expedition's stages (the data file's, each open once the one before is won)
// and the guide's steps the before-battle pages send, computed from the player it holds and the
// dictionary database.
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>Dict_VIP_Auth's PropIds (ClassId 0) for the copy resets a VIP level grants, and
		/// whether it may sweep more than once at a time.</summary>
		const int ResetCopyTimesProp = 59;
		const int SweepTenProp = 60;
		/// <summary>Dict_Goods.Type of the sweep scroll.</summary>
		const int SweepScrollType = 6;

		/// <summary>Where the battles' seeds come from (a test may fix them).</summary>
		public Random Seeds = new Random();

		SCBeginBattle BeginBattle(Request request, CSBeginBattle ask)
		{
			Player player = PlayerOf(request);
			Dictionary<string, object> dict = DictCopy(ask.copyId);
			if (!CopyOpen(player, ask.copyId))
				throw new Refusal("copy " + ask.copyId + " is locked");
			Copy copy = CopyOf(player, ask.copyId);
			int maxTimes = Convert.ToInt32(dict["ExitNum"]);
			if (maxTimes > 0 && copy.exitNum >= maxTimes)
				throw new Refusal("no attempts left at copy " + ask.copyId);
			int cost = Convert.ToInt32(dict["Cost"]);
			if (player.power < cost)
				throw new Refusal("not enough power");
			// A sixth of the copy's cost (rounded up) is taken as the battle begins, as the client
			// takes it. No attempt is counted: the server sees no battle's end.
			player.power -= (cost + 5) / 6;
			SCBeginBattle reply = new SCBeginBattle();
			reply.battleRandomSeed = Seeds.Next();
			reply.displayRandomSeed = Seeds.Next();
			reply.seed = Seeds.Next();
			foreach (Dictionary<string, object> row in Dict.Rows("SELECT GoodsId, HeroId, Source, CopyDropTypeId FROM Dict_Copy_Drop WHERE CId = $1 ORDER BY CDId", ask.copyId))
			{
				DictCopyDrop drop = new DictCopyDrop();
				drop.CId = ask.copyId;
				drop.BcId = Convert.ToInt32(dict["BCId"]);
				drop.GoodsId = Convert.ToInt32(row["GoodsId"]);
				drop.HeroId = Convert.ToInt32(row["HeroId"]);
				drop.Source = Convert.ToInt32(row["Source"]);
				drop.CopyDropTypeId = Convert.ToInt32(row["CopyDropTypeId"]);
				reply.drops.Add(drop);
			}
			return reply;
		}

		SCJumpBattle JumpBattle(Request request, CSJumpBattle ask)
		{
			Player player = PlayerOf(request);
			Dictionary<string, object> dict = DictCopy(ask.copyId);
			Copy copy = CopyOf(player, ask.copyId);
			if (ask.times <= 0)
				throw new Refusal("no runs asked for");
			if (ask.times > 1 && VipGrants(player, SweepTenProp) <= 0)
				throw new Refusal("VIP level " + player.vipLevel + " sweeps once at a time");
			int maxTimes = Convert.ToInt32(dict["ExitNum"]);
			if (maxTimes > 0 && copy.exitNum + ask.times > maxTimes)
				throw new Refusal("not enough attempts left at copy " + ask.copyId);
			int cost = Convert.ToInt32(dict["Cost"]) * ask.times;
			if (player.power < cost)
				throw new Refusal("not enough power");
			Goods scrolls = null;
			foreach (Dictionary<string, object> row in Dict.Rows("SELECT GoodsId FROM Dict_Goods WHERE Type = $1", SweepScrollType))
				scrolls = scrolls ?? player.goods.Find(g => g.goodsId == Convert.ToInt32(row["GoodsId"]));
			if (scrolls != null && scrolls.num >= ask.times)
				scrolls.num -= ask.times;
			else if (player.ruby >= ask.times)
				player.ruby -= ask.times;
			else
				throw new Refusal("not enough ruby");
			player.power -= cost;
			copy.exitNum += ask.times;
			SCJumpBattle reply = new SCJumpBattle();
			for (int i = 0; i < ask.times; i++)
			{
				JumpCopyResult result = new JumpCopyResult();
				foreach (Dictionary<string, object> row in Dict.Rows("SELECT GoodsId FROM Dict_Copy_Drop WHERE CId = $1 AND GoodsId > 0 ORDER BY CDId", ask.copyId))
				{
					CopyDropItem item = new CopyDropItem();
					item.goodsId = Convert.ToInt32(row["GoodsId"]);
					item.goodsNum = 1;
					result.items.Add(item);
					Give(player, 2, item.goodsId, 0, item.goodsNum);
				}
				reply.results.Add(result);
			}
			return reply;
		}

		SCResetCopyTimes ResetCopyTimes(Request request, CSResetCopyTimes ask)
		{
			Player player = PlayerOf(request);
			DictCopy(ask.CId);
			Copy copy = CopyOf(player, ask.CId);
			int allowed = VipGrants(player, ResetCopyTimesProp);
			if (copy.buyTimes >= allowed)
				throw new Refusal("VIP level " + player.vipLevel + " allows " + allowed + " resets");
			int cost = 0;
			foreach (Dictionary<string, object> row in Dict.Rows("SELECT Cost FROM Dict_Copy_Re_Cost_Rule WHERE ReCount = $1 ORDER BY CRCRId LIMIT 1", copy.buyTimes + 1))
				cost = Convert.ToInt32(row["Cost"]);
			if (player.ruby < cost)
				throw new Refusal("not enough ruby");
			player.ruby -= cost;
			copy.buyTimes++;
			copy.exitNum = 0;
			return new SCResetCopyTimes();
		}

		SCArenaAttack ArenaAttack(Request request, CSArenaAttack ask)
		{
			Player player = PlayerOf(request);
			if (ask.heroIds.Count == 0 || ask.heroIds.Count > 5)
				throw new Refusal("a team has one to five heroes");
			foreach (int heroId in ask.heroIds)
				if (player.heroes.Find(h => h.heroId == heroId) == null)
					throw new Refusal("no hero " + heroId);
			ArenaRival rival = Data.arena.Find(r => r.rank == ask.rankNum);
			if (rival == null)
				throw new Refusal("no rival at rank " + ask.rankNum);
			SCArenaAttack reply = new SCArenaAttack();
			reply.seed = Seeds.Next();
			reply.randomSeed = Seeds.Next();
			reply.playerArenReport = new PlayerFightingObj();
			foreach (Hero hero in rival.heroes)
				reply.playerArenReport.heroInfos.Add(FightingHero(hero));
			return reply;
		}

		SCAskExpeditionInfo AskExpeditionInfo(Request request, CSAskExpeditionInfo ask)
		{
			Player player = PlayerOf(request);
			SCAskExpeditionInfo reply = new SCAskExpeditionInfo();
			for (int i = 0; i < Data.expedition.Count; i++)
			{
				ArenaRival holder = Data.expedition[i];
				ExpeditionPlayerCopy copy = new ExpeditionPlayerCopy();
				copy.copyNum = i + 1;
				copy.playerName = holder.nickName;
				copy.headPhotoId = holder.headPhotoId;
				copy.isLock = i > player.expeditionWins;
				copy.winCount = player.expeditionWins;
				foreach (Hero hero in holder.heroes)
				{
					HeroInfo info = FightingHero(hero);
					info.spareHP = 1f;
					copy.heroInfos.Add(info);
				}
				reply.copys.Add(copy);
			}
			return reply;
		}

		static HeroInfo FightingHero(Hero hero)
		{
			HeroInfo info = new HeroInfo();
			info.instPlayerHeros = HeroInfo(hero);
			foreach (HeroEquip equip in hero.equips)
				info.instHeroEquips.Add(new InstHeroEquip { HeroId = hero.heroId, GoodsId = equip.goodsId, EquipPosition = equip.position });
			info.instHeroSkills.AddRange(HeroSkills(hero));
			return info;
		}

		/// <summary>What the player's VIP level grants for a PropId of Dict_VIP_Auth; 0 nothing.</summary>
		int VipGrants(Player player, int propId)
		{
			foreach (Dictionary<string, object> row in Dict.Rows("SELECT a.ValNum FROM Dict_VIP_Auth a JOIN Dict_VIP_Level l ON a.VLId = l.VLId WHERE l.LevNum = $1 AND a.ClassId = 0 AND a.PropId = $2", player.vipLevel, propId))
				return Convert.ToInt32(row["ValNum"]);
			return 0;
		}

		SCChangeUserGuide ChangeUserGuide(Request request, CSChangeUserGuide ask)
		{
			Player player = PlayerOf(request);
			if (ask.userGuide == null)
				throw new Refusal("no guide steps");
			player.guideSteps = new List<int> { ask.userGuide.Step0, ask.userGuide.Step1, ask.userGuide.Step2, ask.userGuide.Step3 };
			return new SCChangeUserGuide();
		}

		Dictionary<string, object> DictCopy(int copyId)
		{
			List<Dictionary<string, object>> rows = Dict.Rows("SELECT * FROM Dict_Copy WHERE CId = $1", copyId);
			if (rows.Count == 0)
				throw new Refusal("no copy " + copyId);
			return rows[0];
		}

		/// <summary>The player's record of a copy, made when first asked for.</summary>
		static Copy CopyOf(Player player, int copyId)
		{
			Copy copy = player.copies.Find(c => c.copyId == copyId);
			if (copy == null)
			{
				copy = new Copy { copyId = copyId };
				player.copies.Add(copy);
			}
			return copy;
		}

		/// <summary>
		/// A copy is open when the player's level reaches each level limit of Dict_Copy_Limit
		/// (LimitType 0). The copy before it (LimitType 3) is the client's to check: the server sees
		/// no battle's end.
		/// </summary>
		bool CopyOpen(Player player, int copyId)
		{
			foreach (Dictionary<string, object> row in Dict.Rows("SELECT LimitType, NextCId, C2 FROM Dict_Copy_Limit WHERE CId = $1", copyId))
			{
				int type = Convert.ToInt32(row["LimitType"]);
				if (type == 0 && player.level < Convert.ToInt32(row["C2"]))
					return false;
			}
			return true;
		}
	}
}
