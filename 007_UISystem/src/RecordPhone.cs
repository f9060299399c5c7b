/*
 * Records and plays back chat voice clips through a single shared RecordPhone. StartRecord
 * captures a fixed-length mono clip from the default microphone and arms a timer for the same
 * length. The timer's Stop or a manual StopRecord ends capture and sets m_lengthSec. CreateData
 * must then run to cut and compress the clip into data. PlayData decompresses bytes into a new
 * clip, and StopPlay fires the playback callback once.
 */
using System;
using UnityEngine;

public class RecordPhone
{
    private const int m_frequency = 11000;
    private static RecordPhone m_Instance;
    /// <summary>
    /// The configured value is divided by 1000 as an integer, so 60500 becomes 60.
    /// </summary>
    private int m_ConstlengthSec = Convert.ToInt32(CfgData.config["ChatMaximumRecordingTime"].ConfigValue) / 1000;
    private float m_lengthSec;
    private byte[] m_data;
    AudioClip m_clip;
	ChatData.ChatCallBack m_over;
	ChatData.ChatCallBack playCallBack;

    public RecordPhone()
    {
        m_Instance = null;
        m_lengthSec = 0;
        m_data = null;
        m_clip = null;
    }

    static public RecordPhone GetInstance()
    {
        if (m_Instance == null)
        {
            m_Instance = new RecordPhone();
        }

        return m_Instance;
    }

    public int ConstlengthSec
    {
        get { return m_ConstlengthSec; }
    }

    public float lengthSec
    {
        get { return m_lengthSec; }
    }

    public byte[] data
    {
        get { return m_data; }
        set { m_data = value; }
    }

    /// <summary>
    /// 判断系统录音功能是否开启没有开启
    /// </summary>
    public bool IsExist()
    {
        return Microphone.devices.Length > 0 ? true : false;
    }

    /// <summary>
    /// 录音
    /// </summary>
    public void StartRecord(ChatData.ChatCallBack over)
    {
		m_over = over;
        Microphone.End(null);
        // The clip does not loop, and its sample rate must match the rate PlayData uses to rebuild
        // it.
        m_clip = Microphone.Start(null, false, m_ConstlengthSec, m_frequency);
        Timer.SetTimeOut(new Timer.TimeCallback(Stop), m_ConstlengthSec, 1);
    }

    /// <summary>
    /// 倒计时停止
    /// </summary>
    private void Stop(TimerUtil util)
    {
		StopRecord(true);
		if(m_over != null)
			m_over();
    }

    /// <summary>
    /// 手动停止录音
    /// </summary>
    public void StopRecord(bool IsEnd = false)
    {
        // Clearing the timer keeps a manual stop from later triggering Stop and the over callback.
        Timer.ClearTime(new Timer.TimeCallback(Stop));
		int position = Microphone.GetPosition(null);
		if (IsEnd)
		{
			m_lengthSec = m_ConstlengthSec;
		}
		else
		{
            if (  Microphone.IsRecording(null) )
			{
				// The position is counted in samples, so 33000 at 11000 Hz gives 3 seconds.
				m_lengthSec = ((float)position) / ((float)m_frequency);
			}
        }
        Microphone.End(null);
    }

    /// <summary>
    /// 录音录制完毕做数据处理
    /// </summary>
    public void CreateData() 
    {
        m_data = null;
        if (m_clip == null)
            return;
        int onceSize = m_clip.samples;
        if (m_lengthSec < m_ConstlengthSec)
        {
            // Keeps only the recorded share of the clip: 3 of 60 seconds out of 660000 samples
            // keeps 33000.
            onceSize = (int)((m_lengthSec / m_ConstlengthSec) * m_clip.samples);
        }
        float[] samples = new float[onceSize];
        m_clip.GetData(samples, 0);

        m_data = ByeCompress.Compress(samples);
    }

    /// <summary>
    /// 播放录音
    /// </summary>
    public void PlayData(byte[] data, AudioSource audioSource, ChatData.ChatCallBack playCallBack = null)
    {
		this.playCallBack = playCallBack;
        if (data == null)
            return ;
        float[] samples = ByeCompress.Decompress(data, data.Length);
        if (audioSource != null)
        {
            if (data.Length > 0)
            {
                // The playback clip is mono at m_frequency, the same as the recording.
                audioSource.clip = AudioClip.Create("playRecordClip", samples.Length, 1, m_frequency, false, false);
                audioSource.clip.SetData(samples, 0);
				audioSource.mute = false;
                audioSource.Play();
            }
        }
    }

	public void StopPlay(AudioSource audioSource)
	{
		if(playCallBack != null)
		{
			// The callback is cleared after it fires, so a repeated StopPlay does not call it
			// again.
			playCallBack();
			playCallBack = null;
		}
		if(audioSource != null)
			audioSource.Stop();
	}
}
