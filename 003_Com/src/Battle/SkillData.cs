using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Proto;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
	/// <summary>
	/// One skill's settings, filled from the table by SetDictData.
	/// </summary>
	public class SkillData
	{
		/// <summary>
		/// Stays 100 until SetDictData overwrites it with the table value.
		/// </summary>
		public float armor = 100;//减伤系数

		public int id;//方便检查ID
		public SkillClassId classId;
		public string skillName;//用于方便检查
		public string icon;
		public float key;
		public float priorityCoefficient = 5f;
		public float delaySound;//声音延时
		public string sound;//音效
		public float power;//伤害
		public ExtraTrigger trigger; //附加技能的触发条件
		public float precent;//触发概率
		public int attributeState;
		public bool lockState;
		public int lockCondition;//特技解锁条件
		public float attackTime;
		public float actionTime;
		public float cooldown;//技能冷却时间
		public List<OnceCast> oneList;
		public bool 是否会中断;
		public string effect_Stay;     //滞留特效
		public string animation;  //动画
		public int guide;           //是否为引导技能

		public SkillData ()
		{
		}

		public void SetDictData(DictHeroSkill model) {
			guide = (int)model.技能制导;

			actionTime = (float)model.攻击动作时间1;
			attackTime = (float)model.攻击动作时间2;
			attributeState = (int)model.btnattributeState;
			cooldown = (float)model.技能冷却时间;
			effect_Stay = model.卷轴路径;                //滞留特效
			id = (int)model.id;
			animation = model.技能动作名称;  //动画
			this.key = (float)model.技能权重;
			lockCondition = (int)model.btnlockCondition;
			// A missing table value counts as false.
			lockState = model.btnlockState ?? false;
			// The cast list starts empty here; SetOnceCast replaces the whole list later.
			oneList = new List<OnceCast>();
			power = (float)model.攻击系数;
			this.priorityCoefficient = (float)model.优先权系数;
			classId = (SkillClassId)(int)model.技能类型;
			this.skillName = model.描述;
			sound = model.音效;
			delaySound = (float)model.声音延时;
			armor = (float)model.减伤系数;
			是否会中断 = model.btninterruption ?? false;
		}

		/// <summary>
		/// The given list is stored as is, so later AddOnceCast calls change the caller's list too.
		/// </summary>
		public void SetOnceCast(List<OnceCast> data) {
			oneList = data;
		}

		public void AddOnceCast(OnceCast data) {
			oneList.Add(data);
		}

		/// <summary>
		/// A null model means the skill has no extra trigger.
		/// </summary>
		public void SetExtraTrigger(DictHeroSkillTriger model) {
			if(model == null) {
				trigger = ExtraTrigger.NONE;
			} else {
				trigger = (ExtraTrigger)(int)model.触发类型;
			}
		}
	}
}
