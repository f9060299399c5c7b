using System;

/// <summary>
/// A serializable record holding an int Id, an int Category and a Content string.
/// </summary>
[Serializable]
public class t_s_randomname : object
{
	public int Id;

	public int Category;

	public string Content;
}
