// Stands in for the game's server: what it holds for the mines: the mines of its data file
// (data.json), each with the players defending its slots, and on each player the mines he has
// taken and the attack he has begun.
using System.Collections.Generic;

namespace GameServer
{
	public partial class GameData
	{
		/// <summary>The mines a player may attack (CSAskPlayerMineralList), by Dict_Mineral's MId.</summary>
		public List<Mine> mines = new List<Mine>();
	}

	public partial class PlayerState
	{
		/// <summary>The mines the player has taken (a won attack), each under a pmId of its own.</summary>
		public List<MineTaken> minesTaken = new List<MineTaken>();
		/// <summary>The attack begun (CSBeginAttackMineral) and not yet ended; null: none.</summary>
		public MineAttack mineAttack;
	}

	public class Mine
	{
		public long pmId;
		public int mId;
		public List<MineDefender> defenders = new List<MineDefender>();
	}

	/// <summary>A player standing in a slot (mNum, from 1) of a mine, with his heroes.</summary>
	public class MineDefender : ArenaRival
	{
		public int mNum;
		public int level;
	}

	public class MineAttack
	{
		public long pmId;
		public int mNum;
		public List<int> heroIds = new List<int>();
	}

	/// <summary>A mine taken: the data file's mine (fromPmId), held in the slot won with the heroes that won it.</summary>
	public class MineTaken : MineAttack
	{
		public long fromPmId;
		public int mId;
	}
}
