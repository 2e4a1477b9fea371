// Stands in for the game's server: the answers of the other pages (mail, sign-in, treasure box,
// level gifts, exchange code, team name, head picture), computed from the player it holds.
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>The server's random: what a treasure box gives.</summary>
		public Random Random = new Random();
		/// <summary>The server's day, the sign-in's (a test may move it on).</summary>
		public Func<DateTime> Today = () => DateTime.Today;

		SCMailReadState MailReadState(Request request, CSMailReadState ask)
		{
			MailOf(PlayerOf(request), ask.PMId).read = true;
			return new SCMailReadState();
		}

		/// <summary>The mail's annexes go to the player once; a second claim is refused.</summary>
		SCGetMailAccessory GetMailAccessory(Request request, CSGetMailAccessory ask)
		{
			Player player = PlayerOf(request);
			Mail mail = MailOf(player, ask.PMId);
			if (mail.annex.Count == 0)
				throw new Refusal("mail " + ask.PMId + " has no annex");
			if (mail.annexTaken)
				throw new Refusal("the annex of mail " + ask.PMId + " is already taken");
			mail.annexTaken = true;
			mail.read = true;
			SCGetMailAccessory reply = new SCGetMailAccessory();
			reply.PMId = mail.id;
			foreach (Annex annex in mail.annex)
			{
				Hero hero = Give(player, annex.classId, annex.objId, annex.propId, (int)annex.valNum);
				if (hero != null)
				{
					reply.hero.Add(HeroInfo(hero));
					reply.heroSkills.AddRange(HeroSkills(hero));
				}
			}
			return reply;
		}

		/// <summary>The day's reward (the next day of the month's rewards): ValNum of it, MultipleNum
		/// times when the row names a VIP level and the player's VIP level reaches it. Once a day.</summary>
		SCSignIn SignIn(Request request, CSSignIn ask)
		{
			Player player = PlayerOf(request);
			if (player.signIn.signedOn == Today())
				throw new Refusal("already signed in today");
			Dictionary<string, object> day = null;
			foreach (int id in player.signIn.rewardIds)
			{
				List<Dictionary<string, object>> rows = Dict.Rows("SELECT * FROM Dict_Sign_In_Reward WHERE SRId = $1", id);
				if (rows.Count > 0 && Convert.ToInt32(rows[0]["DayNum"]) == player.signIn.times + 1)
					day = rows[0];
			}
			if (day == null)
				throw new Refusal("no sign-in reward for day " + (player.signIn.times + 1));
			int count = Convert.ToInt32(day["ValNum"]);
			if (VipLevelOf(Convert.ToInt32(day["VLId"])) > 0 && player.vipLevel >= VipLevelOf(Convert.ToInt32(day["VLId"])))
				count *= Convert.ToInt32(day["MultipleNum"]);
			Give(player, Convert.ToInt32(day["ClassId"]), Convert.ToInt32(day["ObjId"]), Convert.ToInt32(day["PropId"]), count);
			player.signIn.times++;
			player.signIn.signedOn = Today();
			return new SCSignIn();
		}

		SCAskBoxList AskBoxList(Request request, CSAskBoxList ask)
		{
			Player player = PlayerOf(request);
			SCAskBoxList reply = new SCAskBoxList();
			foreach (Box box in Data.boxes)
			{
				PlayerBox info = new PlayerBox();
				info.BTId = box.id;
				info.FreeCount = FreeOpens(player, box);
				info.WeekHotHero = box.weekHotHero;
				info.DayHotHeros.AddRange(box.dayHotHeros);
				reply.boxes.Add(info);
			}
			return reply;
		}

		/// <summary>Opens a box times times: a free open while the box has them (one at a time), else
		/// the cost times times, taken from the player's money or ruby (refused when short); each open
		/// draws one of the box's rows.</summary>
		SCGamble Gamble(Request request, CSGamble ask)
		{
			Player player = PlayerOf(request);
			Box box = Data.boxes.Find(b => b.id == ask.BTId);
			if (box == null)
				throw new Refusal("no box " + ask.BTId);
			if (ask.times < 1)
				throw new Refusal("open a box at least once");
			if (ask.times == 1 && FreeOpens(player, box) > 0)
				player.boxFree[box.id] = FreeOpens(player, box) - 1;
			else if (!Pay(player, box.costPropId, box.cost * ask.times))
				throw new Refusal("not enough to open box " + box.id + " " + ask.times + " times");
			SCGamble reply = new SCGamble();
			for (int i = 0; i < ask.times; i++)
			{
				BoxRow row = Draw(box.rows);
				Give(player, row.classId, row.objId, row.propId, row.valNum);
				GambleResult result = new GambleResult();
				result.ClassId = row.classId;
				result.ObjId = row.objId;
				result.valNum = row.valNum;
				reply.itemList.Add(result);
			}
			return reply;
		}

		SCAskLevGiftReward AskLevGiftReward(Request request, CSAskLevGiftReward ask)
		{
			Player player = PlayerOf(request);
			SCAskLevGiftReward reply = new SCAskLevGiftReward();
			reply.extProp = LevelGiftProp(player);
			reply.LevGiftStr = LevelGiftStr();
			foreach (LevelGift gift in Data.levelGifts)
			{
				LevGiftItem item = new LevGiftItem();
				item.levId = gift.levId;
				foreach (Reward reward in gift.rewards)
				{
					LevGiftReward giftReward = new LevGiftReward();
					giftReward.classId = reward.classId;
					giftReward.objId = reward.objId;
					giftReward.propId = reward.propId;
					giftReward.valNum = reward.valNum;
					item.reward.Add(giftReward);
				}
				reply.item.Add(item);
			}
			return reply;
		}

		/// <summary>A level gift once, from its level on; recorded in the gift's bit.</summary>
		SCGetLevReward GetLevReward(Request request, CSGetLevReward ask)
		{
			Player player = PlayerOf(request);
			int index = Data.levelGifts.FindIndex(g => g.levId == ask.levId);
			if (index < 0)
				throw new Refusal("no level gift " + ask.levId);
			if (player.level < ask.levId)
				throw new Refusal("level " + ask.levId + " not reached");
			if ((player.levelGiftBits & (1 << index)) != 0)
				throw new Refusal("level gift " + ask.levId + " already claimed");
			player.levelGiftBits |= 1 << index;
			foreach (Reward reward in Data.levelGifts[index].rewards)
				Give(player, reward.classId, reward.objId, reward.propId, reward.valNum);
			SCGetLevReward reply = new SCGetLevReward();
			reply.extProp = LevelGiftProp(player);
			reply.LevGiftStr = LevelGiftStr();
			return reply;
		}

		/// <summary>A code of the data file, once per player; a wrong or used code is refused.</summary>
		SCUseActiveCode UseActiveCode(Request request, CSUseActiveCode ask)
		{
			Player player = PlayerOf(request);
			ActiveCode code = Data.activeCodes.Find(c => c.code == ask.codeNum);
			if (code == null)
				throw new Refusal("no code " + ask.codeNum);
			if (player.usedCodes.Contains(code.code))
				throw new Refusal("code " + ask.codeNum + " already used");
			player.usedCodes.Add(code.code);
			SCUseActiveCode reply = new SCUseActiveCode();
			foreach (Reward reward in code.rewards)
			{
				CodeResult result = new CodeResult();
				result.ClassId = reward.classId;
				result.PropId = reward.propId;
				result.ObjId = reward.objId;
				result.valNum = reward.valNum;
				Hero hero = Give(player, reward.classId, reward.objId, reward.propId, reward.valNum);
				if (hero != null)
				{
					result.hero = HeroInfo(hero);
					result.heroSkills.AddRange(HeroSkills(hero));
				}
				reply.itemList.Add(result);
			}
			return reply;
		}

		SCChangePlayerName ChangePlayerName(Request request, CSChangePlayerName ask)
		{
			Player player = PlayerOf(request);
			if (string.IsNullOrEmpty(ask.randomName))
				throw new Refusal("a name can't be empty");
			if (Data.Players.Exists(p => p != player && p.zoneId == player.zoneId && p.nickName == ask.randomName))
				throw new Refusal("the name " + ask.randomName + " is taken");
			player.nickName = ask.randomName;
			return new SCChangePlayerName();
		}

		SCChanageHeadPoto ChanageHeadPoto(Request request, CSChanageHeadPoto ask)
		{
			Player player = PlayerOf(request);
			if (Dict.Rows("SELECT HPId FROM Dict_Head_Poto WHERE HPId = $1", ask.HPId).Count == 0)
				throw new Refusal("no head picture " + ask.HPId);
			player.headPhotoId = ask.HPId;
			return new SCChanageHeadPoto();
		}

		static Mail MailOf(Player player, long id)
		{
			Mail mail = player.mails.Find(m => m.id == id);
			if (mail == null)
				throw new Refusal("no mail " + id);
			return mail;
		}

		/// <summary>Gives the player valNum of a thing (Reward's classes); a hero given is returned
		/// when it is new to the player. Exp raises the level by Dict_Player_Level's LevUpExp, up to
		/// its last level; a held hero's soul-stone goods (Dict_Hero.StarGoodsId) are his soul stones.</summary>
		Hero Give(Player player, int classId, int objId, int propId, int valNum)
		{
			if (classId == 0)
			{
				if (propId == 0)
				{
					player.exp += valNum;
					List<Dictionary<string, object>> need;
					while ((need = Dict.Rows("SELECT LevUpExp FROM Dict_Player_Level WHERE LevNum = $1 AND LevNum < (SELECT COUNT(*) FROM Dict_Player_Level)", player.level)).Count > 0
						&& player.exp >= Convert.ToInt32(need[0]["LevUpExp"]))
					{
						player.exp -= Convert.ToInt32(need[0]["LevUpExp"]);
						player.level++;
					}
				}
				else if (propId == 1)
					player.money += valNum;
				else if (propId == 2)
					player.ruby += valNum;
				else if (propId == 24)
					player.power += valNum;
			}
			else if (classId == 1)
			{
				if (player.heroes.Exists(h => h.heroId == objId))
					return null;
				Hero hero = new Hero { heroId = objId, qualityId = 1, starId = 1 };
				player.heroes.Add(hero);
				return hero;
			}
			else if (classId == 2)
			{
				foreach (Dictionary<string, object> row in Dict.Rows("SELECT HeroId FROM Dict_Hero WHERE StarGoodsId = $1", objId))
				{
					Hero owner = player.heroes.Find(h => h.heroId == Convert.ToInt32(row["HeroId"]));
					if (owner != null)
					{
						owner.soulStone += valNum;
						return null;
					}
				}
				Goods goods = player.goods.Find(g => g.goodsId == objId);
				if (goods == null)
				{
					goods = new Goods { goodsId = objId };
					player.goods.Add(goods);
				}
				goods.num += valNum;
			}
			return null;
		}

		/// <summary>Takes cost of the currency propId (1 money, 2 ruby); false, and nothing taken, when short.</summary>
		static bool Pay(Player player, int propId, int cost)
		{
			if (propId == 1 && player.money >= cost)
				player.money -= cost;
			else if (propId == 2 && player.ruby >= cost)
				player.ruby -= cost;
			else
				return false;
			return true;
		}

		static int FreeOpens(Player player, Box box)
		{
			int free;
			return player.boxFree.TryGetValue(box.id, out free) ? free : box.freeCount;
		}

		BoxRow Draw(List<BoxRow> rows)
		{
			int total = 0;
			foreach (BoxRow row in rows)
				total += row.weight;
			int at = Random.Next(total);
			foreach (BoxRow row in rows)
			{
				if (at < row.weight)
					return row;
				at -= row.weight;
			}
			throw new Refusal("a box without rows");
		}

		/// <summary>The VIP level a Dict_VIP_Level row stands for; 0 for none.</summary>
		int VipLevelOf(int vipLevelId)
		{
			List<Dictionary<string, object>> rows = Dict.Rows("SELECT LevNum FROM Dict_VIP_Level WHERE VLId = $1", vipLevelId);
			return rows.Count == 0 ? 0 : Convert.ToInt32(rows[0]["LevNum"]);
		}

		/// <summary>The gifts' levels as the client reads them, "5|10|15": the gift at place i has bit i.</summary>
		string LevelGiftStr()
		{
			List<string> levels = new List<string>();
			foreach (LevelGift gift in Data.levelGifts)
				levels.Add(gift.levId.ToString());
			return string.Join("|", levels);
		}

		static InstPlayerExtendsProp LevelGiftProp(Player player)
		{
			InstPlayerExtendsProp prop = new InstPlayerExtendsProp();
			prop.PropNumber = player.levelGiftBits;
			return prop;
		}

		static InstPlayerHero HeroInfo(Hero hero)
		{
			InstPlayerHero info = new InstPlayerHero();
			info.HeroId = hero.heroId;
			info.LevelExp = hero.levelExp;
			info.QuailtyId = hero.qualityId;
			info.StarId = hero.starId;
			info.SoulStone = hero.soulStone;
			return info;
		}

		static List<InstHeroSkill> HeroSkills(Hero hero)
		{
			List<InstHeroSkill> skills = new List<InstHeroSkill>();
			foreach (HeroSkill skill in hero.skills)
			{
				InstHeroSkill info = new InstHeroSkill();
				info.HeroId = hero.heroId;
				info.SkillId = skill.skillId;
				info.SkillLevel = skill.level;
				skills.Add(info);
			}
			return skills;
		}
	}
}
