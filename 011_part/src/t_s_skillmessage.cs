using System;

/// <summary>
/// A serializable record holding four float values, Mes0 to Mes3, keyed by SkillMesID.
/// </summary>
[Serializable]
public class t_s_skillmessage : object
{
	public int SkillMesID;

	public float Mes0;

	public float Mes1;

	public float Mes2;

	public float Mes3;
}
