/*
 * Stores one skill's battle settings. SetDictData fills most fields from a DictHeroSkill row and
 * starts an empty oneList, which SetOnceCast and AddOnceCast then fill. SetExtraTrigger sets the
 * trigger separately.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using DictHeroSkill = Com.Cyvenex.H1.DbModel.DictHeroSkill;
using DictHeroSkillTriger = Com.Cyvenex.H1.DbModel.DictHeroSkillTriger;

namespace Battle
{
	public class SkillData
	{
		/// <summary>
		/// 100 and the priority default of 5 hold only until SetDictData overwrites them with the
		/// row's values.
		/// </summary>
		public float armor = 100;//减伤系数

		public int id;//方便检查ID
		public int level;//在英雄技能中的位置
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
		public float firstCooldown;//开场冷却时间
		public float frontTime;//前摇时间
		public float afterTime;//后摇时间
		public float castRange;//施放距离
		public bool dodgeable;//可被闪避
		public List<OnceCast> oneList;
		public bool 是否会中断;
		public string effect_Stay;     //滞留特效
		public string animation;  //动画
		public int guide;           //是否为引导技能

		public SkillData ()
		{
		}

		public void SetDictData(DictHeroSkill model) {
			guide = model.Guide;

			actionTime = model.AnimationTime;
			attackTime = model.ReleaseTime;
			attributeState = model.AttributeState;
			cooldown = model.CDTime;
			effect_Stay = model.ResourceName;                //滞留特效
			id = model.HSId;
			animation = model.HeroAnimation;  //动画
			this.key = (float)model.ReleaseWeight;
			lockCondition = model.HQId;
			// A null LockState or Interruption in the row is read as false.
			lockState = model.LockState ?? false;
			// Calling SetDictData again replaces oneList, which drops any casts added before.
			oneList = new List<OnceCast>();
			power = model.Power;
			this.priorityCoefficient = model.PriorityCoefficient;
			classId = (SkillClassId)model.SCId;
			this.skillName = model.SkillName;
			sound = model.SkillAudio;
			delaySound = model.DelaySound;
			armor = model.Armor;
			是否会中断 = model.Interruption ?? false;
		}

		public void SetOnceCast(List<OnceCast> data) {
			// Stores the caller's list itself, so later AddOnceCast calls also change that list.
			oneList = data;
		}

		public void AddOnceCast(OnceCast data) {
			// Needs oneList to exist first, so call SetDictData or SetOnceCast before this.
			// Otherwise oneList is null and Add throws.
			oneList.Add(data);
		}

		public void SetExtraTrigger(DictHeroSkillTriger model) {
			// A missing trigger row gives NONE. Otherwise STId is cast directly to ExtraTrigger.
			if(model == null) {
				trigger = ExtraTrigger.NONE;
			} else {
				trigger = (ExtraTrigger)model.STId;
			}
		}
	}
}
