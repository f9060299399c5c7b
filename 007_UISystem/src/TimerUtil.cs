/// <summary>
/// One running timer of Timer: it calls its callback on each tick until its count runs out or it is
/// killed. The last tick kills it before the callback runs, so the callback may start a new one.
/// </summary>
public class TimerUtil : Engine.Utility.ITimer
{
	public Timer.TimeCallback callback;
	public int count;

	public TimerUtil(Timer.TimeCallback callback, int count)
	{
		this.callback = callback;
		this.count = count;
	}

	public void OnTimer(uint uTimerID)
	{
		if (count != int.MaxValue)
		{
			count--;
		}
		if (count <= 0)
		{
			Kill();
		}
		callback(this);
	}

	public void Kill()
	{
		Engine.Utility.TimerAxis.Instance().KillTimer(0, this);
		Timer.Remove(this);
	}
}
