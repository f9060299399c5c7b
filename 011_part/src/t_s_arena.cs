/*
 * A serializable arena record held in public fields, with no methods and no checks, ordering or
 * links between its values.
 */
using System;

[Serializable]
public class t_s_arena : object
{
	public int ArenaId;

	public int ArenaLevel;

	public int ArenaName;

	public int ArenaMinPoint;

	public int ArenaPoint;

	public string SceneResourse;

	public string ImageResourse;

	public string ArenaIcon;

	public int PointLowerLimit;

	public int PointUpperLimit;

	public string PointRate;

	public string PointRateGrade;

	public string RefrianCardNum;
}
