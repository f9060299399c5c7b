using System;

/// <summary>
/// A serializable skill record of public int, float, string and int-array fields, with no methods
/// and no checks between its values.
/// </summary>
[Serializable]
public class t_s_skill : object
{
	public int SkillID;

	public string SkillName;

	public int SkillWeight;

	public string SkillIconID;

	public string modelName;

	public string ActionLabel;

	public int Job;

	public int skillCD;

	public int SkillType;

	public string SkillDicRangeEf;

	public string SkillDicRangeEf_Fail;

	public string SkillRangeEf;

	public string SkillRangeEf_Fail;

	/// <summary>
	/// The is flags are ints rather than bools, so they can store any int value.
	/// </summary>
	public int isNormalAtk;

	public int isSecondLinkAtk;

	public int isOneTargetAtk;

	public int isFaceToTargetAtk;

	public float SkillDistance;

	public int totalHit;

	public int SkillTime;

	public int AttackNum;

	public int AttackNumAdded;

	public int AttackNumDBAdd;

	public int HeroAtkRate;

	public int TownAtkRate;

	public int Hatred;

	public string HitPowerData;

	public string HitCountData;

	/// <summary>
	/// summonMonstersId is the only array field in this record.
	/// </summary>
	public int[] summonMonstersId;

	public int BuffId;

	public int deBuffId;

	public int UnlockLevel;

	public int AngerNum;

	public int SkillLink;

	public int SoulCost;

	public int ClientHitSynFirst;
}
