using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class DictAnimationResourceBlo
	{
		public DictAnimationResourceBlo ()
		{
		}

		/// <summary>
		/// Keys are ARId. Dictionary.Add throws if the table returns a duplicate ARId.
		/// </summary>
		public static Dictionary<Int32,DictAnimationResource> GetAll()
		{
			IList<DictAnimationResource> daos = DictAnimationResourceDao.GetList (string.Empty, string.Empty);
			Dictionary<Int32,DictAnimationResource> back = new Dictionary<Int32,DictAnimationResource> ();
			foreach (DictAnimationResource dao in daos) {
				back.Add (dao.ARId, dao);
			}
			return back;
		}

		/// <summary>
		/// Get All DictAnimationResource List with ascending order DictAnimationResource Id.
		/// </summary>
		/// <returns>All DictAnimationResource List with ascending order DictAnimationResource Id.</returns>
		public static IList<DictAnimationResource> GetListAll()
		{
			return DictAnimationResourceDao.GetList(string.Empty, string.Empty);
		}

		/// <summary>
		/// Gets the 动画资源 by identifier.
		/// </summary>
		/// <returns>The 配置动画资源信息 by identifier.</returns>
		/// <param name="id">Identifier.</param>
		public static DictAnimationResource GetAnimationResourceById(Int32 id)
		{
			return  DictAnimationResourceDao.GetModel (id);
		}

		/// <summary>
		/// 根据动画资源ID查找对应的数据
		/// </summary>
		/// <param name="ARIds">动画资源ID的列表</param>
		/// <returns>根据动画资源ID找到的对应的数据列表</returns>
		public static List<DictAnimationResource> GetAnimationResourceGroup(List<int> ARIds)
		{
			// Returns null for a null or empty input list, not an empty list, so callers need a
			// null check.
			if (ARIds == null || ARIds.Count == 0)
			{
				return null;
			}
			// Builds a condition like " ARId in (3,7,9)" straight from the ints. Duplicate IDs are
			// passed through as they are.
			System.Text.StringBuilder Condition = new System.Text.StringBuilder();
			Condition.Append(" ARId in (");
			Condition.Append(ARIds[0].ToString());
			for (int i = 1; i < ARIds.Count; i++)
			{
				Condition.Append("," + ARIds[i]);
			}
			Condition.Append(")");

			// The as cast gives null if the DAO returns some other IList implementation.
			return DictAnimationResourceDao.GetList(Condition.ToString(), string.Empty) as List<DictAnimationResource>;
		}
	}
}
