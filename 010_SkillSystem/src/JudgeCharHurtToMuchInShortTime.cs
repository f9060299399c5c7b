/*
 * Detects a large HP loss within a short window. Each HP change event for the tracked object
 * records the current HP fraction with a timestamp. judge drops samples older than the window and
 * compares the oldest remaining fraction with the present one. Dispose must be called to
 * unsubscribe from the global HP change event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SkillSystem
{
	/// <summary>
	/// An HP fraction snapshot tagged with real time since startup, which Unity's time scale does
	/// not affect.
	/// </summary>
	internal class HpPreTimeData 
	{
		public float hpPre;
		public float nTime;
		public HpPreTimeData(float hpPre)
		{
			this.hpPre = hpPre;
			nTime = Time.realtimeSinceStartup;
		}
	}
	
	public	class JudgeCharHurtToMuchInShortTime : Judge
	{
		private Client.IObjView _obj = null;
		
		private float _shortTimes;
		private float _hpChangePre;
		private List<HpPreTimeData> hpList;
		
		public JudgeCharHurtToMuchInShortTime (Client.IObjView obj, float shortTimes, float hpChangePre)
		{
			EventManager.addListener( Client.BattleEventType.BATTLE_HP_CHANGE, onHpCg, null );

			this._obj = obj;
			this._shortTimes = shortTimes;
			_hpChangePre = hpChangePre;

			hpList = new List<HpPreTimeData>();
		}
		public void setObj (Client.IObjView obj)
		{
			this._obj = obj;
		}
		public Client.IObjView getObj ()
		{
			return this._obj;
		}
		private void onHpCg(GEvent evt)
		{
			if (evt != null)
			{
				object[] datas = evt.data as object[];
				if (datas != null)
					{
					// The changed object is read from index 1 of the event data array.
					Client.IObjView obj = datas[1] as Client.IObjView;

					if (obj == _obj)
					{
						// Stores current over max HP, so 300 of 1000 records 0.3.
						hpList.Add (new HpPreTimeData((float)obj.charData.HpCur.Number / (float)obj.charData.HpMax.Number));
					}
				}
			}
		}
		
		public override bool judge ()
		{
			if(hpList.Count <= 0)
			{
				return false;
			}
			if (_obj == null || _obj.charData == null || _obj.getEntity() == null || _obj.GetCurStateID() == Client.RoleStateType.Dead)
					{
				return false;
					}
			
			float nTime = Time.realtimeSinceStartup;
			// Samples are appended in time order, so pruning stops at the first one still inside
			// the window.
			for (int i = 0; i < hpList.Count; i++ )
			{
				float patTime = nTime - hpList[i].nTime;
				if (patTime > _shortTimes)
				{
					hpList.RemoveAt(i);
					i--;
				}else{
					break;
		}
			}
			float nowHp = (float)_obj.charData.HpCur.Number / (float)_obj.charData.HpMax.Number;
			// With a 2 second window and a 0.3 threshold, a sample of 0.9 taken a second ago and
			// 0.5 now give a drop of 0.4, so judge passes.
			if (hpList.Count > 0 && hpList[0].hpPre - nowHp >= _hpChangePre)
			{
				return true;
			}
			
			return false;
		}
		
		public void Dispose()
		{
			EventManager.removeListener( Client.BattleEventType.BATTLE_HP_CHANGE, onHpCg);
			if (hpList != null)
			{
				hpList.Clear();
				hpList = null;
			}
		}
	}
}
