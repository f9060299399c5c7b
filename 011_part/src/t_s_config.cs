using System;

/// <summary>
/// A serializable config record, where ConfigValue is always stored as a string.
/// </summary>
[Serializable]
public class t_s_config : object
{
	public int Id;

	public string ConfigName;

	public string ConfigValue;

	public string Description;

	public string SubordinateModule;
}
