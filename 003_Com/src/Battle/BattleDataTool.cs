using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;

namespace Battle
{
    /// <summary>
    /// The battle's tables, read once from the dictionary database.
    /// </summary>
    public class BattleDataCache
    {
        /// <summary>
        /// Every skill's settings by its id (Dict_Hero_Skill.HSId).
        /// </summary>
        public static Dictionary<int, SkillData> SkillDic = new Dictionary<int, SkillData>();
    }

    /// <summary>
    /// Fills BattleDataCache from the dictionary tables.
    /// </summary>
    public class BattleDataTool
    {
        /// <summary>
        /// One SkillData for each skill row, with its extra trigger (Dict_Hero_Skill_Triger of the
        /// same HSId) if it has one.
        /// </summary>
        public static void InitBattleSkillData()
        {
            Dictionary<int, DictHeroSkillTriger> triggers = new Dictionary<int, DictHeroSkillTriger>();
            foreach (DictHeroSkillTriger triger in DictHeroSkillTriggerBlo.GetAll())
                triggers[triger.HSId] = triger;
            BattleDataCache.SkillDic = new Dictionary<int, SkillData>();
            foreach (DictHeroSkill model in DictHeroSkillBlo.GetAll())
            {
                SkillData skill = new SkillData();
                skill.SetDictData(model);
                DictHeroSkillTriger triger;
                triggers.TryGetValue(model.HSId, out triger);
                skill.SetExtraTrigger(triger);
                BattleDataCache.SkillDic[model.HSId] = skill;
            }
        }
    }
}
