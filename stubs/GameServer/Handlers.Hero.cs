// Stands in for the game's server: the heroes' requests (advance, evolve, EXP pills), each checked
// against the player's state and the dictionary's rules, then applied to it.
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace GameServer
{
	public partial class Server
	{
		/// <summary>The player who sends the request, and the hero of theirs it names.</summary>
		Hero HeroOf(Request request, int heroId, out Player player)
		{
			player = PlayerOf(request);
			Hero hero = player.heroes.Find(h => h.heroId == heroId);
			if (hero == null)
				throw new Refusal("no hero " + heroId);
			return hero;
		}

		/// <summary>
		/// Advance: the hero moves up one quality. The goods Dict_Hero_Quality_Equip names for its
		/// hero and present quality must all be worn, and the advance uses them up.
		/// </summary>
		SCAdvanceHero AdvanceHero(Request request, CSAdvanceHero ask)
		{
			Player player;
			Hero hero = HeroOf(request, ask.heroId, out player);
			long max = (long)Dict.Rows("SELECT MAX(HQId) AS m FROM Dict_Hero_Quality")[0]["m"];
			if (hero.qualityId >= max)
				throw new Refusal("hero " + hero.heroId + " is at the highest quality");
			List<int> needs = new List<int>();
			foreach (Dictionary<string, object> row in Dict.Rows("SELECT GoodsId FROM Dict_Hero_Quality_Equip WHERE HeroId = $1 AND HQId = $2", hero.heroId, hero.qualityId))
				needs.Add(System.Convert.ToInt32(row["GoodsId"]));
			foreach (int goodsId in needs)
				if (!hero.equips.Exists(e => e.goodsId == goodsId))
					throw new Refusal("hero " + hero.heroId + " lacks goods " + goodsId + " to advance");
			hero.equips.RemoveAll(e => needs.Contains(e.goodsId));
			hero.qualityId++;
			return new SCAdvanceHero();
		}

		/// <summary>
		/// Evolve: the hero gains a star, for Dict_Star's StarUpCost soul stones and LevelUpCost
		/// money at its present star.
		/// </summary>
		SCEvolvementHero EvolvementHero(Request request, CSEvolvementHero ask)
		{
			Player player;
			Hero hero = HeroOf(request, ask.heroId, out player);
			List<Dictionary<string, object>> star = Dict.Rows("SELECT StarUpCost, LevelUpCost FROM Dict_Star WHERE StarId = $1", hero.starId);
			if (star.Count == 0 || Dict.Rows("SELECT StarId FROM Dict_Star WHERE StarId = $1", hero.starId + 1).Count == 0)
				throw new Refusal("hero " + hero.heroId + " has the most stars");
			int stones = System.Convert.ToInt32(star[0]["StarUpCost"]), money = System.Convert.ToInt32(star[0]["LevelUpCost"]);
			if (hero.soulStone < stones)
				throw new Refusal("hero " + hero.heroId + " has " + hero.soulStone + " soul stones of " + stones);
			if (player.money < money)
				throw new Refusal("evolving costs " + money + " money");
			hero.soulStone -= stones;
			player.money -= money;
			hero.starId++;
			return new SCEvolvementHero();
		}

		/// <summary>
		/// EXP pills: each item gives its hero goodsNum pills of goodsId, each worth the pill's first
		/// Dict_Goods_Prop value in experience; the player must hold them all.
		/// </summary>
		SCAddExpToHero AddExpToHero(Request request, CSAddExpToHero ask)
		{
			Player player = PlayerOf(request);
			List<Dictionary<string, object>> prop = Dict.Rows("SELECT PropValue FROM Dict_Goods_Prop WHERE GoodsId = $1 ORDER BY GPId", ask.goodsId);
			if (prop.Count == 0)
				throw new Refusal("goods " + ask.goodsId + " gives no experience");
			int exp = System.Convert.ToInt32(prop[0]["PropValue"]);
			int used = 0;
			foreach (AddExpToHeroItem item in ask.item)
			{
				HeroOf(request, item.heroId, out player);
				used += item.goodsNum;
			}
			Goods held = player.goods.Find(g => g.goodsId == ask.goodsId);
			if (held == null || held.num < used)
				throw new Refusal("not enough of goods " + ask.goodsId);
			held.num -= used;
			foreach (AddExpToHeroItem item in ask.item)
				player.heroes.Find(h => h.heroId == item.heroId).levelExp += item.goodsNum * exp;
			return new SCAddExpToHero();
		}
	}
}
