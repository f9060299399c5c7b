// Stand-in for UnityEngine (host engine): audio clips and sources that keep what is set on them.
namespace UnityEngine
{
	public enum AudioDataLoadState { Unloaded, Loading, Loaded, Failed }

	public class AudioClip : Object
	{
		public float length => frequency > 0 ? samples / (float)frequency : 0f;
		public int samples { get; private set; }
		public int channels { get; private set; } = 1;
		public int frequency { get; private set; }
		public AudioDataLoadState loadState => AudioDataLoadState.Loaded;
		float[] m_Data = new float[0];
		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
			new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, m_Data = new float[lengthSamples * channels] };
		public bool GetData(float[] data, int offsetSamples)
		{
			System.Array.Copy(m_Data, offsetSamples * channels, data, 0, System.Math.Min(data.Length, m_Data.Length - offsetSamples * channels));
			return true;
		}
		public bool SetData(float[] data, int offsetSamples)
		{
			System.Array.Copy(data, 0, m_Data, offsetSamples * channels, System.Math.Min(data.Length, m_Data.Length - offsetSamples * channels));
			return true;
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool mute { get; set; }
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float time { get; set; }
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = clip != null; time = 0; }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
		public void PlayOneShot(AudioClip c) { }
		public void PlayOneShot(AudioClip c, float volumeScale) { }
	}
}
