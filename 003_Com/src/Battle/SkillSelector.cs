/*
 * Converts a DictHeroSkillSelectTarget row into a target type, a selection strategy and a float
 * range taken from SelectNum.
 */
using UnityEngine;
using System.Xml.Serialization;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using DictHeroSkillSelectTarget = Com.Cyvenex.H1.DbModel.DictHeroSkillSelectTarget;


namespace Battle
{
	/// <summary>
	/// 技能选择目标方式。
	/// </summary>
	public class SkillSelector
	{
		public SelectTargetStrategy selectStrategy;
		public TargetType targetType;
		public float 落点范围;
		public bool 影响玩家方;

		public SkillSelector(DictHeroSkillSelectTarget model)
		{
			this.targetType = (TargetType)model.STId;
			this.selectStrategy = (SelectTargetStrategy)model.SSTId;
			this.落点范围 = (float)model.SelectNum;
			// The comparison is exact and case-sensitive: only "p" sets the flag, while "P" or
			// null leave it false.
			this.影响玩家方 = model.ValType == "p";
		}
	}
}
