/*
 * Reads arena reward rows either through DictArenaRewardDao or with a direct SQLite query. A
 * lookup can match one exact Rank, select the rows of one PropId sorted by Rank, or find the rows
 * whose Rank..RankMax band covers a rank. Only the band lookup caches its lists in CacheManager.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	/// <summary>
	/// 竞技场奖励
	/// </summary>
	public class DictArenaRewardBlo
	{
		public DictArenaRewardBlo ()
		{
		}

		/// <summary>
		/// Gets the arena reward.
		/// </summary>
		/// <returns>The arena reward.</returns>
		/// <param name="rank">Rank.</param>
		public static List<DictArenaReward> GetArenaReward(int rank)
		{
			// Exact match only, so rank 15 finds nothing here if its row has Rank 11 and RankMax
			// 20, unlike GetArenaRewardList.
			return DictArenaRewardDao.GetList ("Rank="+rank, string.Empty) as List<DictArenaReward>;
		}

		public static List<DictArenaReward> GetArenaRewardRank()
		{
			// The PropId filter is the numeric value of Neg.Scene.ArenaReward.Rank, and the rows
			// come back ordered by Rank.
			string propId=(int)Neg.Scene.ArenaReward.Rank+"";
			return DictArenaRewardDao.GetList ("PropId="+propId,"Rank") as List<DictArenaReward>;
		}

		/// <summary>
		/// Gets the arena reward list.
		/// </summary>
		/// <returns>The arena reward list.</returns>
		public static List<DictArenaReward> GetArenaRewardList(int rank)
		{
			// There is one key per rank, so ranks in the same band are cached and queried
			// separately.
			string cacheKey = "DictArenaReward_TEMP_" + rank;

			if (CacheManager.IsExist(cacheKey))
			{
				return (List<DictArenaReward>)CacheManager.Get(cacheKey);
			}

			// A row applies when Rank <= rank <= RankMax.
			string sql = "SELECT ARId,Type,Rank,RankMax,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Arena_Reward WHERE Rank <= "+rank+" AND RankMax >= "+rank;
			SQLiteQuery query = SqliteGate.GetDao().Query(sql);
			List<DictArenaReward> dictArenaRewardList = new List<DictArenaReward>();

			while (query.Step())
			{
				DictArenaReward model = GenerateModel(query);
				dictArenaRewardList.Add(model);
			}

			// An empty result is cached too, so repeated calls for that rank skip the query.
			query.Release(); query = null;
			CacheManager.Set(cacheKey, dictArenaRewardList);

			return dictArenaRewardList;
		}


		/// <summary>
		/// Column names must match those selected in GetArenaRewardList.
		/// </summary>
		private static DictArenaReward GenerateModel(SQLiteQuery reader)
		{
			return new DictArenaReward()
			{
				ARId = reader.GetInteger("ARId"),
				Type = System.Convert.ToInt32(reader.GetInteger("Type")),
				Rank = System.Convert.ToInt32(reader.GetInteger("Rank")),
				RankMax = System.Convert.ToInt32(reader.GetInteger("RankMax")),
				ClassId = reader.GetInteger("ClassId"),
				ObjId = reader.GetInteger("ObjId"),
				PropId = reader.GetInteger("PropId"),
				ValNum = reader.GetDouble("ValNum"),
				ValType = reader.GetString("ValType")
			};
		}
	}
}
