// Stands in for the game's server: begin game, from the player it holds for the account and zone
// (made from the data file's new player on the first begin), and the player's sign-in state asked
// for after it.
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		SCBeginGame BeginGame(Request request, CSBeginGame ask)
		{
			// A quick (guest) login has no account yet (-1): the device's guest account is taken.
			Account account = ask.accountId == -1 ? GuestAccount(ask.deviceKey) : Data.AccountById(ask.accountId);
			if (account == null || (ask.accountId != -1 && account.key != ask.accountKey))
				throw new Refusal("not logged in");
			if (Data.zones.Find(z => z.id == ask.zoneId) == null)
				throw new Refusal("no zone " + ask.zoneId);
			Player player = Data.Players.Find(p => p.accountId == account.id && p.zoneId == ask.zoneId);
			// A player is new (the guide's first step, 0: the guard battle) on the begin that makes him only.
			bool isNew = player == null;
			if (isNew)
				player = Data.NewPlayer(account, ask.zoneId);

			SCBeginGame reply = new SCBeginGame();
			reply.serverTime = GameData.Now();
			reply.playerBaseInfo = PlayerInfo(player, account);
			reply.playerEconomy = Economy(player);
			foreach (Copy copy in player.copies)
			{
				InstPlayerCopy inst = new InstPlayerCopy();
				// BcId is the copy's own id (Dict_Copy.CId): StaticData.InitCopys finds the copy by it.
				inst.BcId = copy.copyId;
				inst.MaxScore = copy.maxScore;
				inst.ExitNum = copy.exitNum;
				reply.playerCopys.Add(inst);
			}
			foreach (Goods goods in player.goods)
			{
				InstPlayerGoods inst = new InstPlayerGoods();
				inst.GoodsId = goods.goodsId;
				inst.GoodsNum = goods.num;
				reply.playerGoods.Add(inst);
			}
			foreach (Hero hero in player.heroes)
			{
				reply.playerHeros.Add(HeroInfo(hero));
				reply.heroSkills.AddRange(HeroSkills(hero));
				foreach (HeroEquip equip in hero.equips)
				{
					InstHeroEquip instEquip = new InstHeroEquip();
					instEquip.HeroId = hero.heroId;
					instEquip.GoodsId = equip.goodsId;
					instEquip.EquipPosition = equip.position;
					reply.heroEquip.Add(instEquip);
				}
			}
			// A mail whose annex is taken is gone, as the client's mailbox drops it on the claim.
			foreach (Mail mail in player.mails.FindAll(m => !m.annexTaken))
			{
				InstPlayerMailbox inst = new InstPlayerMailbox();
				inst.PMId = mail.id;
				inst.Title = mail.title;
				inst.Content = mail.text;
				inst.ReadState = mail.read ? 1 : 0;
				inst.SendTime = mail.time;
				reply.playerMailboxs.Add(inst);
				foreach (Annex annex in mail.annex)
				{
					InstPlayerMailAccessory instAnnex = new InstPlayerMailAccessory();
					instAnnex.PMAId = annex.id;
					instAnnex.PMId = mail.id;
					instAnnex.ClassId = annex.classId;
					instAnnex.ObjId = annex.objId;
					instAnnex.PropId = annex.propId;
					instAnnex.ValNum = annex.valNum;
					instAnnex.ValType = annex.valType;
					instAnnex.IsShow = 1;
					reply.playerMailAccessorys.Add(instAnnex);
				}
			}
			foreach (int id in player.signIn.rewardIds)
				reply.rewardItem.Add(SignInReward(Dict.Rows("SELECT * FROM Dict_Sign_In_Reward WHERE SRId = $1", id)[0]));
			reply.union = new UnionInfo();
			reply.guide = new InstPlayerUserGuide { Step0 = isNew ? 0 : Math.Max(1, player.guideSteps[0]), Step1 = player.guideSteps[1], Step2 = player.guideSteps[2], Step3 = player.guideSteps[3] };
			reply.urlPath = request.BaseUrl + "/";
			return reply;
		}

		/// <summary>Today's sign-in: State 0 may sign, 2 has signed; Times signed this month.</summary>
		SCAskSignInPlayerInfo AskSignInPlayerInfo(Request request, CSAskSignInPlayerInfo ask)
		{
			Player player = PlayerOf(request);
			SCAskSignInPlayerInfo reply = new SCAskSignInPlayerInfo();
			reply.info = new SCAskSignInInfo();
			reply.info.State = player.signIn.signedOn == Today() ? "2" : "0";
			reply.info.Times = player.signIn.times;
			return reply;
		}

		static InstPlayerEconomy Economy(Player player)
		{
			InstPlayerEconomy economy = new InstPlayerEconomy();
			economy.Gold = player.money;
			economy.Ruby = player.ruby;
			return economy;
		}

		static InstPlayer PlayerInfo(Player player, Account account)
		{
			InstPlayer info = new InstPlayer();
			info.PId = player.pid;
			info.NickName = player.nickName;
			info.IconHeroId = player.iconHeroId.ToString();
			info.AccountId = account.id;
			info.DeviceKey = account.deviceKey;
			info.PlatformId = account.platformId;
			info.RegisterTime = player.registerTime;
			info.LastLoginTime = account.lastLoginTime;
			info.PLId = player.level;
			info.PCurrentExp = player.exp;
			info.CurrentPower = player.power;
			info.SkillPointNum = player.skillPoints;
			info.VLId = player.vipLevel;
			info.HPId = player.headPhotoId;
			return info;
		}

		static DictSignInReward SignInReward(Dictionary<string, object> row)
		{
			DictSignInReward reward = new DictSignInReward();
			reward.SRId = Convert.ToInt64(row["SRId"]);
			reward.Year = Convert.ToInt32(row["Year"]);
			reward.Month = Convert.ToInt32(row["Month"]);
			reward.ClassId = Convert.ToInt32(row["ClassId"]);
			reward.ObjId = Convert.ToInt32(row["ObjId"]);
			reward.PropId = Convert.ToInt32(row["PropId"]);
			reward.ValNum = Convert.ToSingle(row["ValNum"]);
			reward.ValType = (string)row["ValType"];
			reward.VLId = Convert.ToInt32(row["VLId"]);
			reward.MultipleNum = Convert.ToInt32(row["MultipleNum"]);
			reward.DayNum = Convert.ToInt32(row["DayNum"]);
			return reward;
		}
	}
}
