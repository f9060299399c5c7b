// Stand-in for UnityEngine (host engine): audio clips (their sample data kept) and sources that keep what is set on them.
using System;

namespace UnityEngine
{
	public enum AudioDataLoadState { Loaded = 2 }

	public class AudioClip : Object
	{
		float[] m_Data = new float[0];
		int m_Channels = 1;
		public int samples { get; private set; }
		public AudioDataLoadState loadState => AudioDataLoadState.Loaded;
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream) =>
			new AudioClip { name = name, samples = lengthSamples, m_Channels = channels, m_Data = new float[lengthSamples * channels] };
		public bool GetData(float[] data, int offsetSamples)
		{
			int at = offsetSamples * m_Channels;
			Array.Copy(m_Data, at, data, 0, Math.Min(data.Length, m_Data.Length - at));
			return true;
		}
		public bool SetData(float[] data, int offsetSamples)
		{
			int at = offsetSamples * m_Channels;
			Array.Copy(data, 0, m_Data, at, Math.Min(data.Length, m_Data.Length - at));
			return true;
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool mute { get; set; }
		public bool loop { get; set; }
		public float time { get; set; }
		/// <summary>
		/// Play and Stop only set time to 0; no sound plays and time never advances, unlike Unity.
		/// </summary>
		public void Play() { time = 0; }
		public void Stop() { time = 0; }
		public void PlayOneShot(AudioClip c, float volumeScale) { }
	}
}
