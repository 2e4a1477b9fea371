namespace UI
{
	using UnityEngine;
	using Com.Cyvenex.H1.Communication;
	
	/// <summary>
	/// One row of the level-reward list: the server's gift entry plus the claim state worked out on
	/// the client.
	/// </summary>
	public class LevelPresentItemData
	{
		/// <summary>
		/// 0 未达到 1:可领取 2:已领取
		/// </summary>
		public int state;
		public LevGiftItem item;
	}
}
