using System;

/// <summary>
/// A serializable character record of public fields, where Dps is the only float.
/// </summary>
[Serializable]
public class t_s_character : object
{
	public int CharId;

	public int CharModelID;

	public int Level;

	public int Live;

	public int Attack;

	public float Dps;

	public int SkillCardLifeTime;

	public string name;
}
