using System;

/// <summary>
/// A serializable hit effect record of public fields, with three URL strings and two float values.
/// </summary>
[Serializable]
public class t_s_hitEffectData : object
{
	public int EffectId;

	public string EffectUrl;

	public string EffectUrlMedium;

	public string EffectUrlBig;

	public string BindBone;

	public float EffSize;

	public float LifeTime;
}
