/*
 * Holds one hero's battle stats as plain public fields, filled from a UI.UIHero either by the
 * copying constructor or by SetDictData on an existing instance. Most stats are the UIHero base
 * value plus its matching Increment field. Crit values are scaled by CRI and cure resistance by
 * PERCENT. Both paths restore curHp to the full hp and size skills by the unbroken run of obtained
 * skills at the start of info.skills. Only the constructor fills skills and skillLvs, while
 * AddSkill places a skill by its level. Clone gives a shallow copy.
 */
using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;

namespace Battle
{
    public class CharactorData
    {
        /// <summary>
        /// Scale that turns crit rating totals into fractions for cri and criT.
        /// </summary>
        public const float CRI = 0.005f;
        /// <summary>
        /// Scale that turns a percentage total into a fraction for cureEffectResistance.
        /// </summary>
        public const float PERCENT = 0.01f;
        public const float DODGE = 0.005f;

        public long uid;
        public int heroId;//cfg表里,hero的id
        public string heroName;
        public string heroPic;//头像
        public int HeroRare;//英雄品质
        public AttributeType att;
        public PositionType position;//猪排相应。全局枚举unitType
        public bool bodyType;//是否是近战体型：全局
        public int rare;
        public int stage;
        public int level = 1;
        public int hp;//猪排相应
        public int curHp;//当前生命值
        public int curAnger;//当前怒气值
        public int maxAnger = 1000;//怒气上限
        public int physicalDEF;//物防
        public int magicDEF;//魔防
        public float physicalDmgImprove;//物伤加成
        public float physicalDmgDecre;//物伤减免
        public float magicDmgImprove;//魔伤加成
        public float magicDmgDecre;//魔伤减免
        public int physicalDmgDecreRate;
        public int magicDmgDecreRate;
        public float normalATKDmg;
        public float atkRange;
        public float attack;
        public float defense;
        public int atkSpeed;//攻击速度   
        public int treatmentImprove;//治疗加成
        public float cri;//crifactor乘以暴击概率，为暴击几率
        public float criT;
        public float criDef;
        public float accuracy;//命中率
        public float dodgeDef;//抗闪避
        public float speed;//移动速度
        public float defaultSpeed;   //这个是从BattleUnit那里迁移过来的
        public float type;
        public string footStep;


        public SkillData[] skills;
        public int[] skillLvs;

		public float cureEffectResistance;	//接受治疗效果增加
        public bool isBoss;   //是否是boss

        /// <summary>
        /// MemberwiseClone copies fields shallowly, so the clone shares the skills and skillLvs
        /// arrays. Replacing an element in one shows in the other, while curHp and other value
        /// fields change independently.
        /// </summary>
        public CharactorData Clone()
        {
            return this.MemberwiseClone() as CharactorData;
        }

        //从heroHead信息中复制信息到CharactorData，并不完整
        public CharactorData(UI.UIHero info)
        {
            uid = info.uid;
            heroId = info.heroId;
            heroName = info.heroName;
            heroPic = info.heroPic;
            HeroRare = info.HeroRare;
            att = info.att;
            position = info.position;
            bodyType = info.bodyType;
            rare = info.rare;
            stage = info.stage;
            level = info.level;
            hp = info.hp;
            // A newly built character starts at full health.
            curHp = hp;
            // Example: a base of 50 and an increment of 10 give 60.
            physicalDmgImprove = info.physicalDmgImprove+ info.physicalDmgImproveIncrement;
            physicalDmgDecre = info.physicalDmgDecre+ info.physicalDmgDecreIncrement;
            magicDmgImprove = info.magicDmgImprove+ info.magicDmgImproveIncrement;
            magicDmgDecre = info.magicDmgDecre+ info.magicDmgDecreIncrement;
            normalATKDmg = info.normalATKDmg+ info.normalATKDmgIncrement;
            atkRange = info.atkRange + info.atkRangeIncrement;
            // Example: a crit total of 100 becomes 100 * 0.005 = 0.5.
            cri = (info.cri+ info.criIncrement)*CharactorData.CRI;
			// The int cast truncates toward zero, so a sum of 12.7 stores 12.
			atkSpeed = (int)(info.atkSpeed+ info.atkSpeedIncrement);
			treatmentImprove=(int)(info.treatmentImprove+ info.treatmentImproveIncrement);
			criT = (info.criT+info.criTIncrement)*CharactorData.CRI ;
			criDef =  info.criDef+info.criDefIncrement;
            accuracy = info.accuracy + info.accuracyIncrement;
            dodgeDef =  info.dodgeDef+info.dodgeDefIncrement;
            defaultSpeed = info.defaultSpeed;
            isBoss = info.isbOpen;



			// Example: 20 plus 10 gives 0.01 * 30 = 0.3.
			cureEffectResistance = PERCENT * (info.cureEffectResistance + info.cureEffectResistanceIncrement);


            physicalDEF =(int)( info.physicalDEF+ info.physicalDEFIncrement);
			// Magic defence takes no separate input here and copies physical defence after its
			// cast.
			magicDEF = physicalDEF;
            magicDmgDecreRate = 0;
            physicalDmgDecreRate = 1000;//没有其他来源的话，减伤全开。0为不开，1000为所有
            speed = info.speed;//移动速度
            type = info.type;
            footStep = info.footStep;

            attack = info.attack+info.attackIncrement;
            defense = info.defense+info.defenseIncrement;



          // count ends as the length of the unbroken run of non-null, obtained skills from index
          // 0, and the first null or unobtained entry stops the scan. Example: got, got, not got,
          // got gives 2, so the fourth skill is left out.
          int count=0;
            for (int i = 0; i < info.skills.Length; i++)
            {
                if (info.skills[i] == null)
                {
                    break;
                }else
                {
                    if(!info.skills[i].hasGot)
                    {
                        break;
                    }else
                    {
                        count = i + 1;
                    }
                }
            }

            skills = new SkillData[count];
            skillLvs = new int[count];
			// Fewer than two skills is only logged, and construction carries on with the shorter
			// arrays.
			if(skills.Length<2){
				UnityEngine.Debug.LogError(heroName+" skill length too small!");
			}
            for (int i = 0; i < skills.Length; i++)
            {
                skillLvs[i] = info.skills[i].skillLevel;
                // Skill definitions are looked up in the shared BattleDataCache.SkillDic by
                // skillId, so that cache has to be filled before a character is built.
                skills[i] = BattleDataCache.SkillDic[info.skills[i].skillId];
            } 

        }

		/// <summary>
		/// Leaves every field at its default except level 1 and maxAnger 1000, and skills and
		/// skillLvs stay null until set.
		/// </summary>
		public CharactorData (){
		}

        //heroInfo or skillInfo changed, then change dat in CharactorData
        public void SetDictData(UI.UIHero info)
        {
            // Overwrites an existing instance with the same formulas as the constructor, so its
            // curHp goes back to full hp.
            uid = info.uid;
            heroId = info.heroId;
            heroName = info.heroName;
            heroPic = info.heroPic;
            HeroRare = info.HeroRare;
            att = info.att;
            position = info.position;
            bodyType = info.bodyType;
            rare = info.rare;
            stage = info.stage;
            level = info.level;
            hp = info.hp;
            curHp = hp;
            physicalDmgImprove = info.physicalDmgImprove + info.physicalDmgImproveIncrement;
            physicalDmgDecre = info.physicalDmgDecre + info.physicalDmgDecreIncrement;
            magicDmgImprove = info.magicDmgImprove + info.magicDmgImproveIncrement;
            magicDmgDecre = info.magicDmgDecre + info.magicDmgDecreIncrement;
            normalATKDmg = info.normalATKDmg + info.normalATKDmgIncrement;
			atkRange = info.atkRange+info.atkRangeIncrement;
            atkSpeed = (int)(info.atkSpeed + info.atkSpeedIncrement);
            treatmentImprove = (int)(info.treatmentImprove + info.treatmentImproveIncrement);
            cri = (info.cri + info.criIncrement) * CharactorData.CRI;
            accuracy = (info.accuracy + info.accuracyIncrement) ;
            dodgeDef = info.dodgeDef + info.dodgeDefIncrement;
			criT = (info.criT+info.criTIncrement)*CharactorData.CRI ;
			criDef =  info.criDef+info.criDefIncrement;
			cureEffectResistance = PERCENT * (info.cureEffectResistance + info.cureEffectResistanceIncrement);
            physicalDEF = (int)(info.physicalDEF + info.physicalDEFIncrement);
			magicDEF = physicalDEF;
            magicDmgDecreRate = 0;
            physicalDmgDecreRate = 1000;//没有其他来源的话，减伤全开。0为不开，1000为所有
            //移动速度
            defaultSpeed = info.defaultSpeed;
            speed = info.speed;

            type = info.type;
            footStep = info.footStep;
            attack = info.attack+info.attackIncrement;
            defense = info.defense+info.defenseIncrement;
            isBoss = info.isbOpen;


            int count = 0;
            for (int i = 0; i < info.skills.Length; i++)
            {
                if (info.skills[i] == null)
                {
                    break;
                }
                else
                {
                    if (!info.skills[i].hasGot)
                    {
                        break;
                    }
                    else
                    {
                        count = i + 1;
                    }
                }
            }
            // The new array holds count null entries, and skillLvs is left as it was.
            skills = new SkillData[count];
			if(skills.Length<2){
				UnityEngine.Debug.LogError(heroName+" skill length too small!");
			}
        }

		/// <summary>
		/// The skill's level is used as the slot index. With two slots only levels 0 and 1 are
		/// stored. A level at or beyond the length is dropped silently, and a negative level throws
		/// IndexOutOfRangeException.
		/// </summary>
		public void AddSkill(SkillData skill){
			if (skill.level >= skills.Length) {
				return;
			}
			skills [skill.level] = skill;
		}

    }



}
