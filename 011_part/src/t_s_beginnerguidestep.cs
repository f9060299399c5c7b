/*
 * A serializable record for one guide step, held in public fields with no behaviour or validation.
 */
using System;

[Serializable]
public class t_s_beginnerguidestep : object
{
	public int GuideID;

	public int StepID;

	public string GuideName;

	public int NextGudie;

	public int ArrowsDir;

	public string CombatStats;

	public int IsBattleGuide;

	public string GuideSound;

	public int actType;

	public string WndName;

	public string UIPart;

	public string actParam;

	public int isForceJump;

	public int RewardId;

	/// <summary>
	/// DelayTime is the only float field in this record.
	/// </summary>
	public float DelayTime;
}
