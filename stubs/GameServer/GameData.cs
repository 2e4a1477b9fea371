// Stands in for the game's server: what it holds. The settings, the zones and a new player's
// starting state come from its data file (data.json); accounts and players are made in memory
// from the requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace GameServer
{
	public partial class GameData
	{
		static readonly JsonSerializerOptions json = new JsonSerializerOptions { IncludeFields = true };

		/// <summary>The database version: a client that sends another one is told to download it.</summary>
		public string version = "";
		/// <summary>"force" or "optional" asks the client to update the app; empty asks nothing.</summary>
		public string update = "";
		/// <summary>Audit mode: the client then posts to appUrl.</summary>
		public bool audit;
		/// <summary>The app's download address, and the address used in audit mode; empty: this server.</summary>
		public string appUrl = "";
		public List<Zone> zones = new List<Zone>();
		public PlayerState newPlayer = new PlayerState();
		/// <summary>The arena's ladder: the rivals standing at its ranks.</summary>
		public List<ArenaRival> arena = new List<ArenaRival>();
		/// <summary>The expedition's stages, in order: the player holding each.</summary>
		public List<ArenaRival> expedition = new List<ArenaRival>();

		public readonly Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
		public readonly List<Player> Players = new List<Player>();
		public long LastId = 10000;

		public static GameData Load(string path)
		{
			return JsonSerializer.Deserialize<GameData>(File.ReadAllText(path), json);
		}

		public long NextId()
		{
			return ++LastId;
		}

		public Account AccountById(long id)
		{
			foreach (Account account in Accounts.Values)
				if (account.id == id)
					return account;
			return null;
		}

		public Player PlayerById(long id)
		{
			return Players.Find(p => p.pid == id);
		}

		/// <summary>A player made from the data file's new-player state, with ids of its own.</summary>
		public Player NewPlayer(Account account, int zoneId)
		{
			Player player = JsonSerializer.Deserialize<Player>(JsonSerializer.Serialize(newPlayer, json), json);
			player.pid = NextId();
			player.accountId = account.id;
			player.zoneId = zoneId;
			player.registerTime = Now();
			foreach (Mail mail in player.mails)
			{
				mail.id = NextId();
				mail.time = player.registerTime;
				foreach (Annex annex in mail.annex)
					annex.id = NextId();
			}
			Players.Add(player);
			return player;
		}

		/// <summary>The time as the client reads it: milliseconds since 1970 (UTC).</summary>
		public static long Now()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}

	public class Zone
	{
		public int id;
		public string name = "";
		public bool isNew;
		public bool isHot;
	}

	public class Account
	{
		public long id;
		public string name;
		public string password;
		public string deviceKey;
		public int platformId;
		/// <summary>Given at each log in; begin game must bring it back.</summary>
		public string key;
		public long registerTime;
		public long lastLoginTime;
	}

	/// <summary>A player's state: the data file's new player, and each player made from it.</summary>
	public partial class PlayerState
	{
		public string nickName = "";
		public int iconHeroId;
		public int level;
		public int exp;
		public int power;
		public int skillPoints;
		public int vipLevel;
		public int money;
		public int ruby;
		public List<Hero> heroes = new List<Hero>();
		public List<Goods> goods = new List<Goods>();
		public List<Copy> copies = new List<Copy>();
		public List<Mail> mails = new List<Mail>();
		public SignIn signIn = new SignIn();
		/// <summary>How far the player is in each of the four guides.</summary>
		public List<int> guideSteps = new List<int> { 0, 0, 0, 0 };
		/// <summary>The expedition's stages won.</summary>
		public int expeditionWins;
	}

	public class Player : PlayerState
	{
		public long pid;
		public long accountId;
		public int zoneId;
		public long registerTime;
	}

	public class ArenaRival
	{
		public int rank;
		public string nickName = "";
		public int headPhotoId;
		public List<Hero> heroes = new List<Hero>();
	}

	public class Hero
	{
		public int heroId;
		public int levelExp;
		public int qualityId;
		public int starId;
		public int soulStone;
		public List<HeroSkill> skills = new List<HeroSkill>();
		public List<HeroEquip> equips = new List<HeroEquip>();
	}

	public class HeroSkill
	{
		public int skillId;
		public int level;
	}

	public class HeroEquip
	{
		public int goodsId;
		public int position;
	}

	public class Goods
	{
		public int goodsId;
		public int num;
	}

	/// <summary>A copy of the player's: its best score (stars) and attempts as the data file or the sweeps leave them.</summary>
	public class Copy
	{
		public int copyId;
		public int maxScore;
		/// <summary>The attempts the sweeps used since the last reset (the server sees no battle's end).</summary>
		public int exitNum;
		/// <summary>The resets bought.</summary>
		public int buyTimes;
	}

	public partial class Mail
	{
		public long id;
		public string title = "";
		public string text = "";
		public long time;
		public bool read;
		public List<Annex> annex = new List<Annex>();
	}

	public class Annex
	{
		public long id;
		public int classId;
		public int objId;
		public int propId;
		public int valNum;
		public string valType = "num";
	}

	public class SignIn
	{
		/// <summary>The Dict_Sign_In_Reward rows of this month's rewards.</summary>
		public List<int> rewardIds = new List<int>();
		public int times;
		/// <summary>The day of the last sign-in.</summary>
		public DateTime signedOn;
	}
}
