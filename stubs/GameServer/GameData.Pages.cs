// Stands in for the game's server: what it holds for the other pages (mail annexes taken, the
// treasure boxes and their rows, the level gifts, the exchange codes, the head picture, the sign-in
// rewards given), in its data file (data.json) beside the rest.
using System.Collections.Generic;

namespace GameServer
{
	public partial class GameData
	{
		/// <summary>The treasure boxes (CSAskBoxList, CSGamble).</summary>
		public List<Box> boxes = new List<Box>();
		/// <summary>The level gifts, in the order of the bits that record them (CSAskLevGiftReward).</summary>
		public List<LevelGift> levelGifts = new List<LevelGift>();
		/// <summary>The exchange codes a player may use once each (CSUseActiveCode).</summary>
		public List<ActiveCode> activeCodes = new List<ActiveCode>();
	}

	public partial class PlayerState
	{
		public int headPhotoId;
		/// <summary>Bit i set: the level gift levelGifts[i] is claimed.</summary>
		public int levelGiftBits;
		/// <summary>The free opens left of each box, by its id (a box not named has its freeCount).</summary>
		public Dictionary<int, int> boxFree = new Dictionary<int, int>();
		public List<string> usedCodes = new List<string>();
	}

	public partial class Mail
	{
		public bool annexTaken;
	}

	/// <summary>A thing given: classId 0 a currency (propId 0 exp, 1 money, 2 ruby, 24 power), 1 a
	/// hero (objId), 2 goods (objId); valNum of it.</summary>
	public class Reward
	{
		public int classId;
		public int objId;
		public int propId;
		public int valNum;
	}

	/// <summary>A row a box may give: drawn with a chance of weight against the sum of its rows' weights.</summary>
	public class BoxRow : Reward
	{
		public int weight = 1;
	}

	public class Box
	{
		public int id;
		/// <summary>What one open costs: propId of the currency (1 money, 2 ruby), and how much.</summary>
		public int costPropId;
		public int cost;
		public int freeCount;
		public int weekHotHero;
		public List<int> dayHotHeros = new List<int>();
		public List<BoxRow> rows = new List<BoxRow>();
	}

	public class LevelGift
	{
		public int levId;
		public List<Reward> rewards = new List<Reward>();
	}

	public class ActiveCode
	{
		public string code;
		public List<Reward> rewards = new List<Reward>();
	}
}
