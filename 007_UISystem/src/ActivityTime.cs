using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Follows one timed event through its states. All live instances share one static one-second
/// timer, which runs only while the list of instances is not empty.
/// </summary>
public class ActivityTime {
	//状态
	//等待 准备 进行 结束
	public enum TimeState{ NoTime = 1 , ReadyTime , TimeUp , TimeOut};
	//回调函数
	public delegate void callback(ActivityTime actTime);

	private static List<ActivityTime> allTime;
	private static TimerUtil timer;

	//回调
	public callback onTimeReady;
	public callback onTimeUp;
	public callback onTimeOut;

	public long startTime;
	public long endTime;
	public long readyTime;

	public TimeState timeState;

	public object[] parm;

	public ActivityTime(DateTime startTime , DateTime endTime , long readySeconds = 0 , params object[] parm)
	{
		this.startTime = startTime.Ticks;
		this.endTime = endTime.Ticks;
		// DateTime ticks are 100 ns, so 1 s is 10,000,000 ticks. For example, readySeconds 60 puts
		// readyTime 600,000,000 ticks before the start.
		readyTime = startTime.Ticks - (readySeconds * 10000000) ;
		this.parm = parm;
		initTimeState();
	}

	public ActivityTime(long startTicks , long endTicks , long readySeconds = 0 , params object[] parm)
	{
		startTime = startTicks;
		endTime = endTicks;
		readyTime = startTicks - (readySeconds * 10000000) ;
		this.parm = parm;
		initTimeState();
	}

	public ActivityTime(int st , int et , long readySeconds = 0 , params object[] parm)
	{
		startTime = TimeUtil.getDatatimeBySceond(st).Ticks;
		endTime = TimeUtil.getDatatimeBySceond(et).Ticks;
		readyTime = startTime - (readySeconds * 10000000) ;
		this.parm = parm;

		initTimeState();
	}

	private static void startTotalTimer()
	{
		if(timer != null)
		{
			stopTotalTimer();
		}

		timer = Timer.SetInterval(timerChange , 1f , int.MaxValue);

	}

	private static void stopTotalTimer()
	{
		if(timer == null) return;
		Timer.ClearTime(timerChange);
		timer = null;
	}

	private static void timerChange(TimerUtil util)
	{
		// Goes backwards because an instance that reaches TimeOut calls timeStop from changeState
		// and removes itself from the list.
		for(int i = allTime.Count - 1 ; i >= 0 ; i--)
		{
			ActivityTime oo = allTime[i];
			TimeState oldState = oo.timeState;
			// Callbacks fire only when the state changes between ticks. A state reached during
			// initTimeState fires nothing.
			oo.cheakState();
			if(oldState != oo.timeState)
			{
				oo.changeState();
			}
		}
	}

	//析构函数
	~ActivityTime()
	{
		timeStop();
		onTimeReady = null;
		onTimeUp = null;
		onTimeOut = null;
		parm = null;
	}
	
	/// <summary>
	/// Inits the state of the time.
	/// </summary>
	private void initTimeState()
	{
		long nowtime = TimeUtil.getCurrentDatatime().Ticks;
		// An event that has already ended is never registered with the timer.
		cheakState();
		if(timeState != TimeState.TimeOut)
		{
			timeStart();
		}
	}

	/// <summary>
	/// Times the start.
	/// </summary>
	public void timeStart()
	{
		if(allTime == null)
		{
			allTime = new List<ActivityTime>();
		}

		// The first instance starts the shared timer. A duplicate is never added twice.
		if(allTime.Count == 0)
		{
			startTotalTimer();
			allTime.Add(this);
		}
		else if(allTime.IndexOf(this) < 0)
		{
			allTime.Add(this);
		}
	}

	/// <summary>
	/// Times the stop.
	/// </summary>
	public void timeStop()
	{
		if(allTime == null) return;
		allTime.Remove( this);
		if(allTime.Count == 0)
		{
			stopTotalTimer();
		}
	}

	/// <summary>
	/// Delays the time by day.
	/// </summary>
	/// <param name='day'>
	/// Day.
	/// </param>
	public void delayTimeByDay(int day = 1)
	{
		// For example, one day is 86,400 s × 10^7, giving 864,000,000,000 ticks. The L suffix
		// keeps the product in long.
		long ticks = day * 24 * 60 * 60 * 10000000L;
		delayTime(ticks);
	}

	/// <summary>
	/// Delays the time.
	/// </summary>
	/// <param name='Seconds'>
	/// Seconds.
	/// </param>
	public void delayTime(int Seconds)
	{
		long ticks = Seconds * 10000000L;
		delayTime(ticks);
	}

	/// <summary>
	/// Delays the time.
	/// </summary>
	/// <param name='ticks'>
	/// Ticks.
	/// </param>
	public void delayTime(long ticks)
	{
		// All three points move by the same amount so the ready lead time stays the same.
		// initTimeState then registers the event again if it has not ended.
		startTime+=ticks;
		endTime+=ticks;
		readyTime+=ticks;
		initTimeState();
	}

	/// <summary>
	/// Cheaks the state.
	/// </summary>
	private void cheakState()
	{
		long nowTime = TimeUtil.getCurrentDatatimeTicks();
		//四种状态 
		//在当前活动开始之前
		if(nowTime < readyTime)
		{
			timeState = TimeState.NoTime;
		//在活动时间之前的提前量
		}else if(nowTime < startTime)
		{
			timeState = TimeState.ReadyTime;
		//在活动时间之内 并包括最终点
		}else if(nowTime <= endTime)
		{
			timeState = TimeState.TimeUp;
		//在时间之后
		}else
		{
			timeState = TimeState.TimeOut;
		}
	}

	/// <summary>
	/// Changes the state.
	/// </summary>
	private void changeState()
	{
		if(timeState == TimeState.ReadyTime && onTimeReady != null)
		{
			onTimeReady(this);
		}else if(timeState == TimeState.TimeUp && onTimeUp != null)
		{
			onTimeUp(this);
		}else if(timeState == TimeState.TimeOut && onTimeOut != null)
		{
			// Removed before the callback runs, so a callback that calls delayTime can register
			// the event again.
			timeStop();
			onTimeOut(this);
		}
	}

	/// <summary>
	/// Gets the start time.
	/// </summary>
	/// <value>
	/// The start time.
	/// </value>
	public DateTime getStartTime
	{get{ return new DateTime(startTime);}}

	/// <summary>
	/// Gets the end time.
	/// </summary>
	/// <value>
	/// The end time.
	/// </value>
	public DateTime getEndTime
	{get{ return new DateTime(endTime);}}

	/// <summary>
	/// Gets the ready time.
	/// </summary>
	/// <value>
	/// The ready time.
	/// </value>
	public DateTime getReadyTime
	{get{ return new DateTime(readyTime);}}

	/// <summary>
	/// Gets the server time.
	/// </summary>
	/// <value>
	/// The server time.
	/// </value>
	public DateTime getServerTime
	{get{ return TimeUtil.getCurrentDatatime();}}
}
