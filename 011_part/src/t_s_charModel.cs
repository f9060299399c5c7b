using System;

/// <summary>
/// A serializable character model record of public int, float, string and array fields, with no
/// methods and no checks between them.
/// </summary>
[Serializable]
public class t_s_charModel : object
{
	public int charModelID;

	public string ShowModelName;

	public int teamColor;

	public string ResObj;

	public string modelName;

	/// <summary>
	/// FlyModelName is an array of strings, unlike the single modelName string.
	/// </summary>
	public string[] FlyModelName;

	public int CharType;

	public int BuildingType;

	public int NoHit;

	public int InitGame;

	public float Scale;

	public string MonsterName;

	public string Icon;

	public int BornSuperArmor;

	public float Speed;

	public int FindPath;

	public int LiveGroove;

	public int HealthBar;

	public int BodySize;

	public float ModelRadius;

	/// <summary>
	/// SkillIdList holds several ints, and nothing here checks them against any other record.
	/// </summary>
	public int[] SkillIdList;

	public string aiModel;

	public int attackTime;

	public int isHatred;

	public int attPriorityType;

	public int attMonsterType;

	public int isAirMonster;

	/// <summary>
	/// flyingHeight and the view and distance fields below are floats, so they can hold fractional
	/// values.
	/// </summary>
	public float flyingHeight;

	public float patorlingViewRadius;

	public float patorlingViewAngle;

	public float charWarningViewRadius;

	public float warningViewRadius;

	public float traceDistance;

	public int SkillTime;

	public string Message;

	public int lifetime;

	public int SumDicRange;

	public string SumDicRangeEf;

	public string SumDicRangeEf_Fail;

	public string SumRangeEf;

	public string SumRangeEf_Fail;
}
