// Stands in for the game's server: its answers to the login, from the accounts it holds and its
// data file's settings and zones.
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		SCGameVersion GameVersion(Request request, CSGameVersion ask)
		{
			// The client sends "<its database version>|<platform id>" and reads back flags joined
			// with '|': 1 download the database, 3 a forced update, 4 an optional one, 6 audit mode.
			List<string> flags = new List<string>();
			if (ask.version.Split('|')[0] != Data.version)
				flags.Add("1");
			if (Data.update == "force")
				flags.Add("3");
			else if (Data.update == "optional")
				flags.Add("4");
			if (Data.audit)
				flags.Add("6");
			SCGameVersion reply = new SCGameVersion();
			reply.currentVer = Data.version;
			reply.downloadData = string.Join("|", flags);
			reply.sqliteUrl = request.BaseUrl + "/" + DictDatabase.ZipName;
			reply.appUrl = Data.appUrl != "" ? Data.appUrl : request.BaseUrl + "/";
			return reply;
		}

		SCRegister Register(Request request, CSRegister ask)
		{
			if (Data.Accounts.ContainsKey(ask.username))
				throw new Refusal("the name " + ask.username + " is taken");
			Account account = NewAccount(ask.username, ask.password, ask.deviceKey, 0);
			SCRegister reply = new SCRegister();
			reply.accountInfo = AccountInfo(account);
			reply.accountKey = account.key;
			return reply;
		}

		SCLogin Login(Request request, CSLogin ask)
		{
			Account account;
			if (!Data.Accounts.TryGetValue(ask.username, out account))
				throw new Refusal("no account named " + ask.username);
			if (account.password != ask.password)
				throw new Refusal("wrong password");
			account.key = Guid.NewGuid().ToString("N");
			account.lastLoginTime = GameData.Now();
			account.deviceKey = ask.deviceKey;
			SCLogin reply = new SCLogin();
			reply.accountInfo = AccountInfo(account);
			reply.accountKey = account.key;
			return reply;
		}

		SCAskZoneList AskZoneList(Request request, CSAskZoneList ask)
		{
			SCAskZoneList reply = new SCAskZoneList();
			foreach (Zone zone in Data.zones)
			{
				ConfigZone config = new ConfigZone();
				config.ZoneId = zone.id;
				config.ZoneName = zone.name;
				config.IsNew = zone.isNew;
				config.IsHot = zone.isHot;
				config.IsRunning = true;
				config.path = request.BaseUrl + "/zone/" + zone.id;
				reply.zoneList.Add(config);
			}
			return reply;
		}

		/// <summary>
		/// The phone SDK's sign-in string names the platform's user: the first sign-in makes an
		/// account for it, later ones find it.
		/// </summary>
		SCCheckSDK CheckSDK(Request request, CSCheckSDK ask)
		{
			if (ask.platformLoginStr == "")
				throw new Refusal("no sign-in from the platform");
			string name = ask.platformId + ":" + ask.platformLoginStr;
			Account account;
			if (!Data.Accounts.TryGetValue(name, out account))
				account = NewAccount(name, Guid.NewGuid().ToString("N"), "", ask.platformId);
			account.key = Guid.NewGuid().ToString("N");
			account.lastLoginTime = GameData.Now();
			SCCheckSDK reply = new SCCheckSDK();
			reply.platformUserId = account.id;
			reply.token = account.key;
			reply.loginmd5 = account.password;
			return reply;
		}

		/// <summary>
		/// Billing stands in as unpaid: of the orders the client lists (comma-separated), only those
		/// a test has put in PaidOrders are confirmed, with the player's state.
		/// </summary>
		SCCheckOrder CheckOrder(Request request, CSCheckOrder ask)
		{
			Player player = PlayerOf(request);
			List<string> paid = new List<string>();
			foreach (string order in ask.orderStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
				if (PaidOrders.Contains(order))
					paid.Add(order);
			SCCheckOrder reply = new SCCheckOrder();
			reply.successOrder = string.Join(",", paid);
			reply.player = PlayerInfo(player, Data.AccountById(player.accountId));
			reply.playerEconomy = Economy(player);
			return reply;
		}

		/// <summary>
		/// The GM panel's grant, as the client applies it too: class 0 a player value by prop id
		/// (0 exp, 1 money, 2 ruby, 24 power), class 1 exp to the hero objecId, class 2 goods.
		/// </summary>
		SCAddObject AddObject(Request request, CSAddObject ask)
		{
			Player player = PlayerOf(request);
			if (ask.classId == 1)
			{
				Hero hero = player.heroes.Find(h => h.heroId == ask.objecId);
				if (hero == null)
					throw new Refusal("no hero " + ask.objecId);
				hero.levelExp += ask.valNum;
			}
			else
				Give(player, ask.classId, ask.objecId, ask.propId, ask.valNum);
			return new SCAddObject();
		}

		Account NewAccount(string name, string password, string deviceKey, int platformId)
		{
			Account account = new Account();
			account.id = Data.NextId();
			account.name = name;
			account.password = password;
			account.deviceKey = deviceKey;
			account.platformId = platformId;
			account.key = Guid.NewGuid().ToString("N");
			account.registerTime = GameData.Now();
			account.lastLoginTime = account.registerTime;
			Data.Accounts.Add(name, account);
			return account;
		}

		static PlatformAccount AccountInfo(Account account)
		{
			PlatformAccount info = new PlatformAccount();
			info.AccountId = account.id;
			info.UserName = account.name;
			info.PlatformId = account.platformId;
			info.RegisterTime = account.registerTime;
			info.LastLoginTime = account.lastLoginTime;
			return info;
		}

		/// <summary>The player the request's user id names: one that has begun a game.</summary>
		Player PlayerOf(Request request)
		{
			Player player = Data.PlayerById(request.UserId);
			if (player == null)
				throw new Refusal("user " + request.UserId + " has not begun a game");
			return player;
		}
	}
}
