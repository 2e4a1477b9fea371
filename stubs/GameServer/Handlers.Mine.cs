// Stands in for the game's server: the mines. The list (the mines the player has taken, as his to
// defend, then the data file's mines he has not, to attack, with their defenders), the attack begun
// (a defended slot of a mine not his, with one to five of his own heroes: the seeds) and its end (a
// won attack takes the mine under a new pmId, the player in the slot won; a lost one answers -1),
// computed from the player it holds.
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>MineralInfo.Type: the player's own mine, and one he may attack.</summary>
		const int MineDefend = 1;
		const int MineSearch = 2;

		SCAskPlayerMineralList AskPlayerMineralList(Request request, CSAskPlayerMineralList ask)
		{
			Player player = PlayerOf(request);
			SCAskPlayerMineralList reply = new SCAskPlayerMineralList();
			foreach (MineTaken taken in player.minesTaken)
			{
				MineralInfo info = new MineralInfo { PMId = taken.pmId, MId = taken.mId, Type = MineDefend };
				List<Hero> heroes = player.heroes.FindAll(h => taken.heroIds.Contains(h.heroId));
				info.defenders.Add(Defender(taken.pmId, taken.mNum, player.pid, player.nickName, player.headPhotoId, player.level, heroes));
				reply.mineralInfos.Add(info);
			}
			foreach (Mine mine in Data.mines)
			{
				if (player.minesTaken.Exists(t => t.fromPmId == mine.pmId))
					continue;
				MineralInfo info = new MineralInfo { PMId = mine.pmId, MId = mine.mId, Type = MineSearch };
				foreach (MineDefender defender in mine.defenders)
					info.defenders.Add(Defender(mine.pmId, defender.mNum, 0, defender.nickName, defender.headPhotoId, defender.level, defender.heroes));
				reply.mineralInfos.Add(info);
			}
			return reply;
		}

		static MineralDefender Defender(long pmId, int mNum, long pid, string name, int headPhotoId, int level, List<Hero> heroes)
		{
			MineralDefender defender = new MineralDefender { heroIcon = headPhotoId, playerLev = level, playerName = name };
			defender.defenders = new InstMineralDefenderPlayer { PMId = pmId, MNum = mNum, PId = pid };
			defender.defenderFightObj = new PlayerFightingObj();
			foreach (Hero hero in heroes)
			{
				HeroInfo info = FightingHero(hero);
				// Life and power left, in percent.
				info.spareHP = 100f;
				defender.defenderFightObj.heroInfos.Add(info);
			}
			return defender;
		}

		SCBeginAttackMineral BeginAttackMineral(Request request, CSBeginAttackMineral ask)
		{
			Player player = PlayerOf(request);
			Mine mine = Data.mines.Find(m => m.pmId == ask.PMId);
			if (mine == null || player.minesTaken.Exists(t => t.fromPmId == mine.pmId))
				throw new Refusal("no mine " + ask.PMId + " to attack");
			if (mine.defenders.Find(d => d.mNum == ask.MNum) == null)
				throw new Refusal("no one defends slot " + ask.MNum + " of mine " + ask.PMId);
			if (ask.heroIds.Count == 0 || ask.heroIds.Count > 5)
				throw new Refusal("a team has one to five heroes");
			foreach (int heroId in ask.heroIds)
				if (player.heroes.Find(h => h.heroId == heroId) == null)
					throw new Refusal("no hero " + heroId);
			player.mineAttack = new MineAttack { pmId = ask.PMId, mNum = ask.MNum, heroIds = new List<int>(ask.heroIds) };
			SCBeginAttackMineral reply = new SCBeginAttackMineral();
			reply.seed = Seeds.Next();
			reply.randomSeed = Seeds.Next();
			return reply;
		}

		SCEndAttackMineral EndAttackMineral(Request request, CSEndAttackMineral ask)
		{
			Player player = PlayerOf(request);
			MineAttack attack = player.mineAttack;
			if (attack == null || attack.pmId != ask.PMId || attack.mNum != ask.MNum)
				throw new Refusal("no attack begun on slot " + ask.MNum + " of mine " + ask.PMId);
			player.mineAttack = null;
			if (!ask.isWin)
				return new SCEndAttackMineral { PMId = -1 };
			Mine mine = Data.mines.Find(m => m.pmId == attack.pmId);
			MineTaken taken = new MineTaken { pmId = Data.NextId(), fromPmId = mine.pmId, mId = mine.mId, mNum = attack.mNum, heroIds = attack.heroIds };
			player.minesTaken.Add(taken);
			return new SCEndAttackMineral { PMId = taken.pmId };
		}
	}
}
