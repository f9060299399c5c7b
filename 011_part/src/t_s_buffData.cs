/*
 * A serializable buff record of public int and string fields, with no methods or checks.
 */
using System;

[Serializable]
public class t_s_buffData : object
{
	public int buffId;

	public string buffName;

	public int BuffTargetType;

	public int withOutMe;

	public string BuffIcon;

	public int type;

	public string info;

	public int icon;

	public int EffectId;

	public int soundId;

	public int buffCategory;

	public int buffCategoryInfo;

	/// <summary>
	/// swoon, freeze and superArmor are plain ints, and the class sets no allowed range for them.
	/// </summary>
	public int swoon;

	public int freeze;

	public int superArmor;

	public int TriggerRatio;

	public int liftTime;

	public int interval;

	public int movePoint;

	public int AttackSpeed;

	public int bodyScale;

	public int hpValue;

	public int hpPer;

	public int AttackPer;
}
