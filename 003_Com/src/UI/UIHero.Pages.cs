using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    /// <summary>
    /// What the hero pages read of a hero and do to it: advance (the quality, for the goods
    /// Dict_Hero_Quality_Equip names, worn in the hero's slots), evolve (a star, for Dict_Star's
    /// StarUpCost soul stones and LevelUpCost gold), experience; the same rules the server keeps.
    /// </summary>
    public partial class UIHero
    {
        /// <summary>What the last advance or evolve added to the hero's attributes, by prop id.</summary>
        public Dictionary<int, float> m_AttributeValueList = new Dictionary<int, float>();

        public int m_nAdvanceLevel { get { return quality; } }

        /// <summary>The frame of the hero's quality.</summary>
        public string qualityFrame { get { return "UI_hero_kuang_" + quality; } }

        public int m_nMaxAdvanceLevel { get { return DictHeroQualityBlo.GetHeorQualityMax(); } }

        /// <summary>Every slot the hero's quality asks for is dressed.</summary>
        public bool m_bIsAdvanceFoodEnough
        {
            get
            {
                foreach (UIHeroEquipment equip in uiEquip)
                    if (equip != null && equip.equipState != EquipmentState.HAD_DRESS)
                        return false;
                return true;
            }
        }

        /// <summary>The hero can advance now.</summary>
        public bool m_bIsWakeUpNow
        {
            get { return isGain && quality < m_nMaxAdvanceLevel && m_bIsAdvanceFoodEnough; }
        }

        public int m_nMaxStar { get { return DictStarDataBlo.GetHeroMaxStarLevel(); } }

        /// <summary>The soul stones the next star (or, for a hero not called yet, its call) needs.</summary>
        public int m_nSoulStoneCost { get { return DictStarDataBlo.GetDictHeroStarById(star); } }

        /// <summary>The gold the next star needs.</summary>
        public int m_nEvolveCost { get { return DictStarDataBlo.GetDictHeroStarLevelUpCost(star); } }

        public bool m_bCanEvolve
        {
            get { return isGain && star < m_nMaxStar && stone >= m_nSoulStoneCost && StaticData.userData.gold >= m_nEvolveCost; }
        }

        /// <summary>The soul stones held for the hero: its own once called, else those in the bag.</summary>
        public int StonesHeld
        {
            get
            {
                if (isGain) return stone;
                UIEquipment inBag = UIEquipment.GetEquipById(stoneId);
                return inBag == null ? 0 : inBag.haveCount;
            }
        }

        /// <summary>The heroes not called yet whose soul stones are enough for the call.</summary>
        public static List<int> HeroCanSummonIdList()
        {
            List<int> ids = new List<int>();
            foreach (UIHero hero in GetAllHeroData())
                if (!hero.isGain && hero.StonesHeld >= hero.m_nSoulStoneCost)
                    ids.Add(hero.heroId);
            return ids;
        }

        /// <summary>How many heroes the player has called.</summary>
        public static int GainedCount()
        {
            int count = 0;
            foreach (UIHero hero in GetAllHeroData())
                if (hero.isGain) count++;
            return count;
        }

        public UIHeroSkill GetHeroSkillByHSId(int skillId)
        {
            return uiSkill.ContainsKey(skillId) ? uiSkill[skillId] : null;
        }

        /// <summary>The heroes the player has, by id.</summary>
        public static Dictionary<int, UIHero> mUIHeroIdDic
        {
            get
            {
                Dictionary<int, UIHero> heroes = new Dictionary<int, UIHero>();
                foreach (UIHero hero in StaticData.heroList_Handle)
                    if (hero.isGain)
                        heroes[hero.heroId] = hero;
                return heroes;
            }
        }

        /// <summary>The level heroes may reach at the player's level (Dict_Level's HeroLevelLimited).</summary>
        public int VirtueLimitLevel { get { return DictHeroLevelDataBlo.GetHeroLevelLimitedByTeamLevel(StaticData.userData.level); } }

        /// <summary>The highest level of Dict_Level.</summary>
        public int MaxLevel
        {
            get
            {
                List<DictLevel> rows = DictHeroLevelDataBlo.GetAllHeroLevel();
                return rows.Count == 0 ? 0 : rows[rows.Count - 1].LevelId;
            }
        }

        /// <summary>The exp that takes a hero from level to the next; 0 at a level with no row.</summary>
        public static int GetLevelUpExp(int level)
        {
            foreach (DictLevel row in DictHeroLevelDataBlo.GetAllHeroLevel())
                if (row.LevelId == level)
                    return row.NextLevelExp - row.LevelExp;
            return 0;
        }

        /// <summary>The exp the hero has gained within its level.</summary>
        public int NeedExp
        {
            get
            {
                foreach (DictLevel row in DictHeroLevelDataBlo.GetAllHeroLevel())
                    if (row.LevelId == level)
                        return experience - row.LevelExp;
                return 0;
            }
        }

        /// <summary>The exp of the hero's whole level.</summary>
        public int NeedExpMax { get { return GetLevelUpExp(level); } }

        /// <summary>Exp given to this hero (EXP pills, a GM grant): the level follows the Dict_Level rows
        /// the total reaches.</summary>
        public void AddHeroExp(int exp)
        {
            experience += exp;
            foreach (DictLevel row in DictHeroLevelDataBlo.GetAllHeroLevel())
            {
                if (row.LevelExp > experience) break;
                level = row.LevelId;
                maxExperience = row.NextLevelExp;
            }
            RefreshHeroAttribute();
        }

        /// <summary>The advance the server granted: the dressed goods are used up, the quality rises and
        /// its slots ask for the next quality's goods.</summary>
        public void AdvanceHero()
        {
            Dictionary<int, float> before = Attributes();
            quality++;
            uiEquip = new UIHeroEquipment[EQUIP_COUNT];
            foreach (DictHeroQualityEquip row in DictHeroQualityBlo.GetAllHeroQualityEquip())
                if (row.HeroId == heroId && row.HQId == quality)
                    uiEquip[row.EquipPosition] = new UIHeroEquipment(UIEquipment.GetEquipById(row.GoodsId), heroId, row.EquipPosition);
            RefreshEqupmentsState();
            RefreshHeroAttribute();
            Gains(before);
        }

        /// <summary>The evolve the server granted: the stones and gold are paid, the star rises.</summary>
        public void EvolveHero()
        {
            Dictionary<int, float> before = Attributes();
            stone -= m_nSoulStoneCost;
            StaticData.userData.gold -= m_nEvolveCost;
            star++;
            RefreshHeroAttribute();
            Gains(before);
        }

        Dictionary<int, float> Attributes()
        {
            Dictionary<int, float> values = new Dictionary<int, float>();
            values[(int)DictPropEnum.Hp] = hp;
            values[(int)DictPropEnum.Attack] = attack + attackIncrement;
            values[(int)DictPropEnum.Defense] = defense + defenseIncrement;
            return values;
        }

        void Gains(Dictionary<int, float> before)
        {
            m_AttributeValueList.Clear();
            foreach (KeyValuePair<int, float> kv in Attributes())
                m_AttributeValueList[kv.Key] = kv.Value - before[kv.Key];
        }
    }
}
