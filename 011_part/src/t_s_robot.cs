using System;

/// <summary>
/// A serializable robot record of public fields, where each of the CardLevel fields is kept as a
/// string.
/// </summary>
[Serializable]
public class t_s_robot : object
{
	public int ID;

	public int Name;

	public int Point;

	public int AIGrade;

	public int AILevel;

	public string WhiteCardLevel;

	public string YellowCardLevel;

	public string PurpleCardLevel;

	public string PinkCardLevel;

	public string AIRoleCardLevel;
}
