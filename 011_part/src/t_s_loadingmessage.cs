using System;

/// <summary>
/// A serializable loading message record of two ints, with Info stored as an int.
/// </summary>
[Serializable]
public class t_s_loadingmessage : object
{
	public int LoadingMessageID;

	public int Info;
}
