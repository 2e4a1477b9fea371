namespace Com.Cyvenex.H1.Constant
{
	/// <summary>
	/// Dict_Copy.Type of the hero copies (the hall of the war gods), each fought with its own team:
	/// the sects' trials, whose chapters' type is their DictPropEnum special (Curse, Halberd,
	/// FemaleWarlord).
	/// </summary>
	public enum DictCopyType
	{
		Shinto = 44,
		Budo = 43,
		Budo1 = 45
	}

	/// <summary>
	/// The hero copies of the open-gate challenge that take no heroes of the player's own: Flame,
	/// the fire god's trial (its Dict_Copy.CId).
	/// </summary>
	public enum DictKaiMenPK
	{
		Flame = 12
	}
}
