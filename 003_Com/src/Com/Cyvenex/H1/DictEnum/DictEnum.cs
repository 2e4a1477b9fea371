namespace Com.Cyvenex.H1.DictEnum
{
	/// <summary>
	/// Dict_Copy.Type of a copy, and so the copy type of its chapter (0 story copy, 2 elite copy).
	/// </summary>
	public enum DictCopyTypeEnum
	{
		NORMAL_COPY = 0,
		ELITE_COPY = 2
	}

	/// <summary>
	/// Copy types a goods source leaves out of its copy list.
	/// </summary>
	public enum DictCopyEnumCopyRange
	{
		WarCopy = 7,
		DaoShiCopy = 8
	}

	/// <summary>
	/// Kinds of battle a team or a copy belongs to.
	/// </summary>
	public enum DictClassEnum
	{
		NormalCopy = 1,
		EliteCopy = 2,
		HeroCopy = 3,
		LongCopy = 4,
		TimeCopy = 5,
		PVP = 6,
		Race = 7,
		Mineral = 8
	}

	/// <summary>
	/// Dict_Module.MId of each function the town opens by level and VIP level.
	/// </summary>
	public enum DictModuleEnum
	{
		ARENA = 1,
		MINE = 2,
		COPY = 3,
		ENCHANT = 4,
		GROUP = 5,
		HERO_COPY = 6,
		LONG_COPY = 7,
		LOTTERY = 8,
		MAIL = 9,
		RECHARGE = 10,
		SHOP_LEVEL1 = 11,
		SHOP_LEVEL2 = 12,
		SHOP_LEVEL3 = 13,
		SIGN = 14,
		TIME_COPY = 15
	}

	/// <summary>
	/// Prop ids: the attributes goods and skills add to (Dict_Goods_Prop.PropId: Hp, Attack,
	/// Defense), and the PropType of the player's extended props (InstPlayerExtendsProp): purchase
	/// and refresh states. The special copies (Temple … FemaleWarlord) are also their chapters'
	/// ctType.
	/// </summary>
	public enum DictPropEnum
	{
		STR = 1,
		AGI = 2,
		INT = 3,
		Hp = 4,
		Attack = 5,
		Defense = 6,
		MagATK = 7,
		MagDEF = 8,
		PhyCrit = 9,
		MagCrit = 10,
		HPResotre = 11,
		EnergyResotre = 12,
		TreatUp = 13,
		BuyMoney = 40,
		Temple = 41,
		Dwarf = 42,
		Halberd = 43,
		Curse = 44,
		FemaleWarlord = 45,
		BuyPower = 46,
		RefreshPower = 47,
		BuySkillPointNum = 48,
		BuyArenaTimes = 49,
		ShopRe = 50,
		YZShopRe = 51,
		PVPShopRe = 52,
		GoblinShopRe = 53,
		BlackMarketRe = 54,
		SearchMineral = 55,
		YK = 56
	}

	/// <summary>
	/// Dict_Shop.Sid of each shop.
	/// </summary>
	public enum DictShopTypeEnum
	{
		MYSTERY = 1,
		YX = 2,
		PVP = 3,
		GOBLIN = 4,
		BLACK_MARKET = 5
	}

	/// <summary>
	/// Task ids the client adds by itself (TEST_TASK: the seven-day task).
	/// </summary>
	public enum DictTaskEnum
	{
		TEST_TASK = 9
	}

	/// <summary>
	/// Dict_Task_Type.TTId: MRRW the daily tasks.
	/// </summary>
	public enum DictTaskClassifyEnum
	{
		MRRW = 1
	}

	/// <summary>
	/// Dict_Hero_Skill.CateType: Battle the skills used in battle.
	/// </summary>
	public enum DictSkillCategeryEnum
	{
		Battle = 1
	}

	/// <summary>
	/// Dict_Big_Copy_Limit.ClassId of a chapter's limit rows: BOSS_HP the boss's hit points.
	/// </summary>
	public enum DictUnionFinalMapLimitEnum
	{
		BOSS_HP = 1
	}

	/// <summary>
	/// Dict_Hero_Skill_Buff_Factor.BFId: what a before-battle skill's buff adds to.
	/// </summary>
	public enum DictBuffFactorEnum
	{
		AddHp = 1,
		AddAttack = 2,
		AddDefense = 3
	}
}
