using System;

/// <summary>
/// A serializable hit sound record with an int soundId, a Url string and two floats.
/// </summary>
[Serializable]
public class t_s_hitSoundData : object
{
	public int soundId;

	public string Url;

	public float Vol;

	public float SoundStartTime;
}
