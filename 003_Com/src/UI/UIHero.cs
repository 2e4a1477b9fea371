using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DictEnum;

namespace UI
{
    /// <summary>
    /// One hero of the table, with the player's state of it once gained (isGain): level, quality
    /// and star, its skills and the equipment of its quality, and the stats RefreshHeroAttribute
    /// works out from them.
    /// </summary>
    public partial class UIHero
    {
        /// <summary>
        /// Equipment slots of a hero (Dict_Hero_Quality_Equip.EquipPosition 0 to 5).
        /// </summary>
        public const int EQUIP_COUNT = 6;

        public long uid;
        public int heroId;
        public string heroName;
        public string heroPic;
        public int HeroRare;
        public Battle.AttributeType att;
        public Battle.PositionType position;
        public bool bodyType;
        public int rare;
        public int stage;
        public int type;
        public string footStep;
        public bool isbOpen;
        public int stoneId;//魂石

        public bool isGain;
        public int level;
        public int experience;
        public int maxExperience;
        public int quality;
        public int star;
        public int nextStarId;
        public int stone;
        public long lastUpStarTime;
        public int skillExpMax;
        public int fightPower;

        public UIHeroEquipment[] uiEquip = new UIHeroEquipment[EQUIP_COUNT];
        public OrderDictionary<int, UIHeroSkill> uiSkill = new OrderDictionary<int, UIHeroSkill>();

        public int hp;
        public float attack, attackIncrement;
        public float defense, defenseIncrement;
        public float physicalDEF, physicalDEFIncrement;
        public float physicalDmgImprove, physicalDmgImproveIncrement;
        public float physicalDmgDecre, physicalDmgDecreIncrement;
        public float magicDmgImprove, magicDmgImproveIncrement;
        public float magicDmgDecre, magicDmgDecreIncrement;
        public float normalATKDmg, normalATKDmgIncrement;
        public float atkRange, atkRangeIncrement;
        public float cri, criIncrement;
        public float criT, criTIncrement;
        public float criDef, criDefIncrement;
        public float atkSpeed, atkSpeedIncrement;
        public float treatmentImprove, treatmentImproveIncrement;
        public float accuracy, accuracyIncrement;
        public float dodgeDef, dodgeDefIncrement;
        public float cureEffectResistance, cureEffectResistanceIncrement;
        public float speed;
        public float defaultSpeed;

        public UIHero(DictHero dictHero)
        {
            heroId = dictHero.HeroId;
            heroName = dictHero.ResourceName;
            heroPic = dictHero.ResourceName;
            stoneId = dictHero.StarGoodsId;
            att = (Battle.AttributeType)dictHero.TypeClassId;
            // HType 1, 2, 3: front, middle, rear row.
            if (dictHero.HType.HasValue)
                position = (Battle.PositionType)(dictHero.HType.Value - 1);
        }

        /// <summary>
        /// A hero not gained yet shows the first star and quality of the tables.
        /// </summary>
        public UIHero(DictHero dictHero, List<DictStar> allStars, List<DictHeroQuality> allQualities) : this(dictHero)
        {
            if (allStars.Count > 0)
                star = allStars[0].StarId;
            if (allQualities.Count > 0)
                quality = allQualities[0].HQId;
            level = 1;
        }

        /// <summary>
        /// The skills in the order the hero learns them.
        /// </summary>
        public UIHeroSkill[] skills
        {
            get
            {
                UIHeroSkill[] array = new UIHeroSkill[uiSkill.Count];
                uiSkill.CopyTo(array, 0);
                return array;
            }
        }

        /// <summary>
        /// The frame sprite of the hero's quality (as the hero widgets name it).
        /// </summary>
        public string HeroFrame
        {
            get { return "UI_hero_kuang_" + quality; }
        }

        /// <summary>
        /// Gained heroes first, then by star, quality and level, highest first; then by id.
        /// </summary>
        public static int Comparetor(UIHero a, UIHero b)
        {
            if (a.isGain != b.isGain)
                return a.isGain ? -1 : 1;
            if (a.star != b.star)
                return b.star - a.star;
            if (a.quality != b.quality)
                return b.quality - a.quality;
            if (a.level != b.level)
                return b.level - a.level;
            return a.heroId - b.heroId;
        }

        public static UIHero GetHeroById(int heroId)
        {
            if (StaticData.heroList_Handle == null || !StaticData.heroList_Handle.ContainsKey(heroId))
                return null;
            return StaticData.heroList_Handle[heroId];
        }

        public static OrderDictionary<int, UIHero> GetAllHeroData()
        {
            return StaticData.heroList_Handle;
        }

        /// <summary>
        /// An enemy of a copy level: the table hero at the row's level, with the skill levels of
        /// Dict_Copy_Enemy_Skill_Level.
        /// </summary>
        public static UIHero GetHeroInfo(DictCopyEnemy enemy)
        {
            UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(enemy.HeroId), DictStarDataBlo.GetDictStarAll(), DictHeroQualityBlo.GetAll());
            hero.level = enemy.Level;
            hero.isbOpen = enemy.IsBoss != 0;
            foreach (DictHeroSkill dictHeroSkill in DictHeroDataBlo.GetDictHeroSkillsById(enemy.HeroId))
            {
                UIHeroSkill skill = new UIHeroSkill(dictHeroSkill);
                skill.skillLevel = DictCopyEnemySkillLevelBlo.GetEnemySkillLevelByEmidAndSkillId(enemy.CEId, dictHeroSkill.HSId);
                skill.hasGot = skill.skillLevel > 0;
                hero.uiSkill[skill.skillId] = skill;
            }
            hero.RefreshHeroAttribute();
            return hero;
        }

        /// <summary>
        /// Level, quality and star of another player's hero (a mine's defender): the level is the
        /// Dict_Level row whose LevelExp is the hero's exp.
        /// </summary>
        public void SetMineralEnemyData(InstPlayerHero instHero)
        {
            foreach (DictLevel dictLevel in DictHeroLevelDataBlo.GetAllHeroLevel())
            {
                if (dictLevel.LevelExp == instHero.LevelExp)
                {
                    level = dictLevel.LevelId;
                    break;
                }
            }
            experience = instHero.LevelExp;
            quality = instHero.QuailtyId;
            star = instHero.StarId;
            stone = instHero.SoulStone;
            isGain = true;
        }

        public void SetSkill(InstHeroSkill instSkill)
        {
            if (!uiSkill.ContainsKey(instSkill.SkillId))
                uiSkill[instSkill.SkillId] = new UIHeroSkill(DictHeroSkillBlo.GetHeroSkillById(instSkill.SkillId));
            UIHeroSkill skill = uiSkill[instSkill.SkillId];
            skill.hasGot = true;
            skill.skillLevel = instSkill.SkillLevel;
            skill.skillState = instSkill.SkillState;
        }

        /// <summary>
        /// Dresses the slot with the equipment, at its enchant level and quality; its attributes
        /// are the goods' props, times the quality (as InitInstHeroData gives them).
        /// </summary>
        public void SetEquip(InstHeroEquip instEquip)
        {
            UIHeroEquipment equip = new UIHeroEquipment(UIEquipment.GetEquipById(instEquip.GoodsId), heroId, instEquip.EquipPosition);
            equip.goodsId = instEquip.GoodsId;
            equip.stoneId = instEquip.EquipStone;
            equip.equipLevel = instEquip.AddLevel;
            equip.equipQuality = instEquip.EquipQuality;
            foreach (DictGoodsProp prop in DictGoodsBlo.GetGoodsPropById(instEquip.GoodsId))
            {
                equip.equipAttrList[prop.PropId] = (float)prop.PropValue;
                equip.equipMaxAttrList[prop.PropId] = (float)prop.BasicMaxValue;
                if (equip.equipQuality > 0)
                    equip.curAttrList[prop.PropId] = (float)prop.PropValue * equip.equipQuality;
            }
            equip.equipState = EquipmentState.HAD_DRESS;
            uiEquip[instEquip.EquipPosition] = equip;
        }

        /// <summary>
        /// Works out the stats from the level, quality and star with all the tables loaded:
        /// hp = the quality's Hp + the star's STRG growth × level, attack = Attack + INTG × level,
        /// defense = Defense + AGIG × level (Dict_Hero_Quality_Prop for the hero and its quality,
        /// Dict_Hero_Star for the hero and its star). The dressed equipment's attributes and the
        /// before-battle skills' effects add to the increments; the fight power sums the star-level,
        /// quality and equipment-level rows.
        /// </summary>
        public void RefreshHeroAttribute(List<DictHeroQualityProp> qualityProps, List<DictHeroStar> heroStars,
            List<DictHeroStarLevelFightPower> starLevelFightPowers, List<DictHeroQualityFightPower> qualityFightPowers,
            List<DictEquipLevelFightPower> equipLevelFightPowers, List<DictHeroSkill> dictHeroSkills)
        {
            double baseHp = 0, baseAttack = 0, baseDefense = 0;
            foreach (DictHeroQualityProp prop in qualityProps)
            {
                if (prop.HeroId == heroId && prop.HQId == quality)
                {
                    baseHp = prop.Hp;
                    baseAttack = prop.Attack;
                    baseDefense = prop.Defense;
                    break;
                }
            }
            double strGrowth = 0, agiGrowth = 0, intGrowth = 0;
            foreach (DictHeroStar heroStar in heroStars)
            {
                if (heroStar.HeroId == heroId && heroStar.StarId == star)
                {
                    strGrowth = heroStar.STRG;
                    agiGrowth = heroStar.AGIG;
                    intGrowth = heroStar.INTG;
                    break;
                }
            }
            hp = (int)(baseHp + strGrowth * level);
            attack = (float)(baseAttack + intGrowth * level);
            defense = (float)(baseDefense + agiGrowth * level);
            physicalDEF = defense;

            Dictionary<int, float> added = new Dictionary<int, float>();
            foreach (UIHeroEquipment equip in uiEquip)
            {
                if (equip == null || equip.equipState != EquipmentState.HAD_DRESS)
                    continue;
                foreach (KeyValuePair<int, float> kv in equip.curAttrList)
                    added[kv.Key] = (added.ContainsKey(kv.Key) ? added[kv.Key] : 0) + kv.Value;
            }
            foreach (UIHeroSkill skill in uiSkill)
            {
                if (!skill.hasGot || skill.skillClass != Battle.SkillClassId.BEFORE_BATTLE_SKILL)
                    continue;
                foreach (KeyValuePair<int, float> kv in skill.effectDic)
                    added[kv.Key] = (added.ContainsKey(kv.Key) ? added[kv.Key] : 0) + kv.Value;
            }
            attackIncrement = added.ContainsKey((int)DictPropEnum.Attack) ? added[(int)DictPropEnum.Attack] : 0;
            defenseIncrement = added.ContainsKey((int)DictPropEnum.Defense) ? added[(int)DictPropEnum.Defense] : 0;
            physicalDEFIncrement = defenseIncrement;
            if (added.ContainsKey((int)DictPropEnum.Hp))
                hp += (int)added[(int)DictPropEnum.Hp];

            fightPower = 0;
            foreach (DictHeroStarLevelFightPower row in starLevelFightPowers)
            {
                if (row.StarId == star && row.LevelId == level && row.HSLFightPower.HasValue)
                {
                    fightPower += row.HSLFightPower.Value;
                    break;
                }
            }
            foreach (DictHeroQualityFightPower row in qualityFightPowers)
            {
                if (row.HeroId == heroId && row.HQId == quality && row.HQFightPower.HasValue)
                {
                    fightPower += (int)row.HQFightPower.Value;
                    break;
                }
            }
            foreach (UIHeroEquipment equip in uiEquip)
            {
                if (equip == null || equip.equipState != EquipmentState.HAD_DRESS)
                    continue;
                foreach (DictEquipLevelFightPower row in equipLevelFightPowers)
                {
                    if (row.GoodsId == equip.goodsId && row.LevelId == equip.equipLevel && row.FightPower.HasValue)
                    {
                        fightPower += (int)row.FightPower.Value;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The same, reading this hero's rows from the tables.
        /// </summary>
        public void RefreshHeroAttribute()
        {
            string id = heroId.ToString();
            RefreshHeroAttribute(DictHeroQualityBlo.GetAllDictHeroQualityProp(id), DictHeroStarBlo.GetAll(id),
                DictFightPowerBlo.GetAllHeroStarLevelFightPower(), DictFightPowerBlo.GetAllHeroQualityFightPower(id),
                DictFightPowerBlo.GetAllDictEquipLevelFightPower(), DictHeroSkillBlo.GetAll(id));
        }

        /// <summary>
        /// An empty slot whose equipment the bag holds can be dressed.
        /// </summary>
        public void RefreshEqupmentsState()
        {
            foreach (UIHeroEquipment equip in uiEquip)
            {
                if (equip == null || equip.equipState == EquipmentState.HAD_DRESS)
                    continue;
                UIEquipment inBag = UIEquipment.GetEquipById(equip.goodsId);
                equip.equipState = (inBag != null && inBag.haveCount > 0) ? EquipmentState.HAVE_CAN_DRESS : EquipmentState.NOT_HAVE;
            }
        }

        public static void OnEquipChangeHandler(object message)
        {
            foreach (UIHero hero in GetAllHeroData())
                if (hero.isGain)
                    hero.RefreshEqupmentsState();
        }

        /// <summary>
        /// The message names the hero whose stats changed.
        /// </summary>
        public static void OnHeroChangeHandler(object message)
        {
            UIHero hero = GetHeroById((int)message);
            if (hero != null)
                hero.RefreshHeroAttribute();
        }

        /// <summary>
        /// The heroes of the team just fought share the level's exp.
        /// </summary>
        public static void OnBattleOverHandler(object message)
        {
            foreach (Battle.CharactorData charactor in StaticData.userTeam)
            {
                UIHero hero = GetHeroById(charactor.heroId);
                if (hero != null)
                    hero.experience += StaticData.battleLevelData.exp;
            }
        }
    }

    /// <summary>
    /// One skill of a hero: the table row, and once learned its level and state.
    /// </summary>
    public class UIHeroSkill
    {
        public int skillId;
        public int heroId;
        public bool hasGot;
        public int skillLevel;
        public int skillState;
        public int skillType;
        public int skillClassId;
        public double triggerRate;
        /// <summary>
        /// The attribute each effect adds (prop id → value), for before-battle skills.
        /// </summary>
        public Dictionary<int, float> effectDic = new Dictionary<int, float>();

        /// <summary>The hero's animation for the skill, and the skill's place among the hero's skills.</summary>
        public string heroAnimation;
        public int skillSeq;

        public UIHeroSkill(DictHeroSkill dictHeroSkill)
        {
            skillId = dictHeroSkill.HSId;
            heroId = dictHeroSkill.HeroId;
            heroAnimation = dictHeroSkill.HeroAnimation ?? string.Empty;
            skillSeq = dictHeroSkill.SkillSeq;
        }

        public Battle.SkillClassId skillClass
        {
            get { return (Battle.SkillClassId)skillClassId; }
        }

        /// <summary>
        /// The attribute a buff factor adds to; 0 for a factor that adds to none.
        /// </summary>
        public static DictPropEnum GetPropIdFromBFId(DictBuffFactorEnum factor)
        {
            switch (factor)
            {
                case DictBuffFactorEnum.AddHp:
                    return DictPropEnum.Hp;
                case DictBuffFactorEnum.AddAttack:
                    return DictPropEnum.Attack;
                case DictBuffFactorEnum.AddDefense:
                    return DictPropEnum.Defense;
            }
            return 0;
        }
    }

    /// <summary>
    /// The equipment in one slot of a hero, with its enchant level and quality and the attributes
    /// it gives (prop id → value).
    /// </summary>
    public class UIHeroEquipment
    {
        public UIEquipment equipment;
        public int goodsId;
        public int heroId;
        public int equipPosition;
        public int stoneId;
        public int equipLevel;
        public int equipQuality;
        public int maxLevel;
        public int lvScale;
        public EquipmentState equipState = EquipmentState.NOT_HAVE;
        public Dictionary<int, float> equipAttrList = new Dictionary<int, float>();
        public Dictionary<int, float> equipMaxAttrList = new Dictionary<int, float>();
        public Dictionary<int, float> curAttrList = new Dictionary<int, float>();

        public UIHeroEquipment(UIEquipment equipment, int heroId, int equipPosition)
        {
            this.equipment = equipment;
            if (equipment != null)
                goodsId = equipment.equipId;
            this.heroId = heroId;
            this.equipPosition = equipPosition;
        }
    }
}
