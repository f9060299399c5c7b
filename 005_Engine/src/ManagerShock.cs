/*
 * Shakes scene nodes back and forth with a shrinking amplitude. shock turns power and angle into
 * per-axis starting speeds under constant deceleration, precomputes each axis's total travel, and
 * registers a ShockRunner under a new id. ShockEffectSystem.Update must run every frame to step
 * the runners. A runner that finishes or loses its transform is stopped, restoring its start
 * position when asked.
 */
using UnityEngine;
using System.Collections.Generic;
using Engine;

public class ShockData
{
	public int id;
	public Vector3 startPos;
	public Node dpo;
	public float powH;
	public float powV;
	public float dicH;
	public float dicV;
	public float decay;
	public int fre;
	public float dirX;
	public float dirY;
	public float offsetX;
	public float offsetY;
	public bool overH;
	public bool overV;
	public float time;
	public float skip = 0;
	public float t = 0;
	public bool backToStartPos = false;
}
public class ShockEffectSystem
{
  
	private static Dictionary<int, ShockRunner> targetList = new Dictionary<int, ShockRunner>();
	private static int s_Shock_id = 0;
	private static List<ShockRunner> m_targetList=new List<ShockRunner>();
	
	//动作更新
	public static void Update()
	{
		for(int i=0;i<m_targetList.Count;i++)
		{
			if (m_targetList[i].Update()==true)
			{
				// stopShock has already removed this runner, so the index steps back to the one
				// that moved into its slot.
				i--;
				
			}

			
		}
	}

	public static int shock(Node target, float power, float angle, float time)
	{
		return shock(target, power, angle, time, 1, 0.98f, false, false);
	}

	public static int shock(Node target, float power, float angle, float time, int frequency)
	{
		return shock(target, power, angle, time, frequency, 0.98f, false, false);
	}

	public static int shock(Node target, float power, float angle, float time, int frequency, float decay, bool randomAngle, bool backToStartPos = false)
	{
        //目前表现振幅从100-1000 ，把这个时间 除以100
		Vector3 vec = MyMath.getSpeedA(power / 100, randomAngle ? (Random.value * 360) : angle);
		ShockData sd = new ShockData();
		sd.id = (ShockEffectSystem.s_Shock_id = ShockEffectSystem.s_Shock_id + 1);
		sd.dpo = target;
		sd.powH = Mathf.Abs(vec.x);
		sd.powV = Mathf.Abs(vec.y);
		// Stored negative so it acts as deceleration in v0*t + a*t*t/2.
		sd.decay = -decay;
		sd.fre = frequency;
		sd.dirX = MyMath.branch();
		sd.dirY = MyMath.branch();
		float t = time;
		// With decay 0.98 and powH 2, horizontal speed hits zero at t = 2/0.98 ≈ 2.04 s, and dicH
		// ≈ 2*2.04 - 0.98*2.04*2.04/2 ≈ 2.04.
		if (sd.decay != 0)
		{
			t = (-sd.powH / sd.decay);
			sd.dicH = sd.powH * t + sd.decay * t * t / 2;
			// The vertical speed has its own stop time; the shock lasts until the slower axis stops.
			float tV = (-sd.powV / sd.decay);
			if(tV > t)
			{
				t = tV;
			}
			sd.dicV = sd.powV * tV + sd.decay * tV * tV / 2;
		}
		else
		{
			// Zero speeds keep the remaining distance at dicH, so the amplitude stays constant.
			sd.dicH = sd.powH;
			sd.dicV = sd.powV;
			sd.powH = sd.powV = 0;
		}
		sd.offsetX = 0f;
		sd.offsetY = 0f;
		sd.time = time < t ? time : t;
		// Frequency 1 moves every frame; any other value waits half the duration between moves.
		sd.skip = sd.fre == 1 ? 0 : sd.time / 2f;
		sd.backToStartPos = backToStartPos;
		if(sd.backToStartPos)
		{
			sd.startPos = target.GetLocalPosition();
		}
		ShockRunner shockRunner = new ShockRunner(sd);
		targetList[sd.id] = shockRunner;

		if (m_targetList.Contains(shockRunner) == false)
		{
			m_targetList.Add(shockRunner);
		}
		return sd.id;
	}

	public static bool stopShock(int id)
	{
		if (targetList.ContainsKey(id))
		{
			if (m_targetList.Contains(targetList[id]) == true)
			{
				m_targetList.Remove(targetList[id]);
			}
				
			targetList[id].dispose();
			targetList.Remove(id);
			return true;
		}
		return false;
	}
}

public class ShockRunner
{
	private ShockData _shockData;
	private IRenderObj renderObj;
	private bool isRenderObj = false;
	private float startTime = 0f; 
	public ShockRunner(ShockData shockData)
	{
		_shockData = shockData;
		// Render objects take the start position from their main GameObject, replacing any set in
		// shock, or zero without one.
		if(_shockData.dpo is IRenderObj)
		{
			isRenderObj = true;
			renderObj = _shockData.dpo as IRenderObj;
			if(renderObj.GetMainGameObj() != null)
			{
				_shockData.startPos = renderObj.GetMainGameObj().transform.localPosition;
			}
			else
			{
				_shockData.startPos = Vector3.zero;
			}
		}
		startTime = 0f;
	}
	public ShockData GetShockData()
	{
		return _shockData;
	}

	public void dispose()
	{
		if(_shockData != null)
		{
			if(_shockData.backToStartPos)
			{
				Transform tf = GetTransForm();
				if(tf != null)
				{
					tf.localPosition = _shockData.startPos;
				}
			}
			_shockData.dpo = null;
			_shockData = null;
		}

	}

	private Transform GetTransForm()
	{
		if(isRenderObj)
		{
			if(renderObj == null || renderObj.GetMainGameObj() == null)
			{
				return null;
			}
			return renderObj.GetMainGameObj().transform;
		}
		else
		{
			if(_shockData.dpo == null)
			{
				return null;
			}
			return _shockData.dpo.GetTransForm();
		}
	}

	
	public bool Update()
	{
		// The id is read first because shockHandle may clear the data; true tells
		// ShockEffectSystem.Update this runner left the list.
		int id = _shockData != null ? _shockData.id : 0;
		if (!shockHandle())
		{
			return ShockEffectSystem.stopShock(id);
		}
		return false;
	}


	private bool shockHandle()
	{
		if(_shockData == null)
		{
			return false;
		}
		_shockData.time -= Time.deltaTime;
		startTime += Time.deltaTime; 
		if (_shockData.t <= 0)
		{
			
			if(GetTransForm() == null)
			{
				dispose();
				return false;
			} 
			Vector3 pos=Vector3.zero;
			// Each move first undoes the last offset; when time runs out the axis only undoes it,
			// cancelling the shake's displacement.
			if (_shockData.overH == false && _shockData.time <= 0)
			{
				pos.x -= _shockData.offsetX;
				_shockData.overH = true;
			}
			else if (!_shockData.overH && _shockData.dicH != 0)
			{
                // y = v0 * t + a * t * t / 2;
                pos.x -= _shockData.offsetX;
				// Remaining distance: at startTime 1 with powH 2 and decay -0.98, 2.04 - (2 -
				// 0.49) ≈ 0.53, clamped at zero; the sign flips each move.
				float delta = _shockData.dicH - (_shockData.powH * startTime + _shockData.decay * startTime * startTime / 2);
				if(delta <= 0)
				{
					delta = 0;
				}

				_shockData.offsetX = delta * _shockData.dirX;
				_shockData.dirX *= -1;
				pos.x += _shockData.offsetX;
			}
			// The vertical part moves the local z axis.
			if (_shockData.overV == false && _shockData.time <= 0)
			{
				pos.z -= _shockData.offsetY;
				_shockData.overV = true;
			}
			else if (_shockData.overV == false && _shockData.dicV != 0)
			{
				pos.z -= _shockData.offsetY;
				float delta = _shockData.dicV - (_shockData.powV * startTime + _shockData.decay * startTime * startTime / 2);
				if(delta <= 0)
				{
					delta = 0;
				}

				_shockData.offsetY = delta * _shockData.dirY;
				_shockData.dirY *= -1;
				pos.z += _shockData.offsetY;
			}
			GetTransForm().Translate(pos, Space.Self);
			
			if (_shockData.overH && _shockData.overV)
			{
				return false;
			}
			_shockData.t = _shockData.skip;
		}
		else
			_shockData.t -= Time.deltaTime;
		return true;
	}
}
