using System;

/// <summary>
/// A serializable record of three ints: UpgradeID, Level and Exp.
/// </summary>
[Serializable]
public class t_s_upgrade : object
{
	public int UpgradeID;

	public int Level;

	public int Exp;
}
