/*
 * Runs a two-state random wander for one entity, advanced by calling Update each frame. State 0
 * idles for a random time from 1000 to 2999 ms, then turns the entity and starts a walk at speed
 * 0.9. State 1 walks until its own random time runs out or the entity reaches 13 units from the
 * world origin. Reaching that limit sets m_bBlock, so the next turn faces back instead of picking
 * a random heading.
 */
using System;
using Engine.Utility;
using Client;
using UnityEngine;

class PlayerWalk
{
    public PlayerWalk( IEntity obj )
    {
        m_obj = obj;
        m_nStateTime = UnityEngine.Random.Range( 1000, 3000 );
        m_nStateStartTime = (int)TimeHelper.GetTickCount();
    }
	/// <summary>
	/// The limit is measured from the world origin, because Update compares GetPos().magnitude with
	/// it.
	/// </summary>
	static float m_fLimitRadius = 13f;
    public void Update( float dt )
    {
		if( m_obj == null )
		{
			return;
		}

		int currTime = (int)TimeHelper.GetTickCount();

        switch( m_nState )
        {
            case 0:
			{
				if( currTime - m_nStateStartTime >= m_nStateTime )
				{                                        
					Vector3 vDir = m_obj.GetDir();
					// After hitting the radius, the entity turns to the opposite heading so the
					// next walk leads back inward.
					if( m_bBlock )
					{
						vDir = -vDir;
						m_obj.OnMessage( EntityMessage.EM_SET_DIRECTION, new Vector3(0.0f, Quaternion.LookRotation(vDir).eulerAngles.y, 0.0f) );
						m_bBlock = false;
					}
					else
					{
						m_obj.OnMessage( EntityMessage.EM_SET_DIRECTION, new Vector3(0.0f, UnityEngine.Random.Range(0f, 360f), 0.0f) );
						vDir = m_obj.GetDir(); 						
					}
					
					Move par = new Move();
					par.strRunAct = "walk";
					par.m_speed = 0.9f;
					par.param = null;			

					m_obj.OnMessage( EntityMessage.EM_CHANGE_MOVESPEED, par );
					
					m_nState = 1;
					m_nStateTime = UnityEngine.Random.Range( 1000, 3000 );
					m_nStateStartTime = (int)TimeHelper.GetTickCount();
				}
			}
                break;
			case 1:
			{
				Vector3 vPos = m_obj.GetPos();
				// For example, a position of (12,0,9) has magnitude 15, which is at least 13. The
				// target becomes (0.8,0,0.6) times 12.5, which is (10,0,7.5), just inside the
				// limit.
				if( vPos.magnitude >= m_fLimitRadius )
				{					
					Vector3 vTarget = Vector3.Normalize(vPos);
					vTarget *= (m_fLimitRadius-0.5f);
					m_obj.OnMessage( EntityMessage.EM_SET_MOVE_TARGET, vTarget);
					m_obj.OnMessage( EntityMessage.EM_CHANGE_ACTION, "idle1" );
					m_bBlock = true;
					m_nState = 0;
					m_nStateTime = UnityEngine.Random.Range( 1000, 3000 );
					m_nStateStartTime = (int)TimeHelper.GetTickCount();
				}
				else if( currTime - m_nStateStartTime >= m_nStateTime )
				{
					// The time ran out inside the radius, so the move target is cleared and the
					// entity goes back to idle.
					m_obj.OnMessage( EntityMessage.EM_SET_MOVE_TARGET, null );
					m_obj.OnMessage( EntityMessage.EM_CHANGE_ACTION, "idle1" );
					m_nState = 0;
					m_nStateTime = UnityEngine.Random.Range( 1000, 3000 );
					m_nStateStartTime = (int)TimeHelper.GetTickCount();
				}
			}
				break;		
		    default:
		        DeBugLogger.LogError("不支持的状态");
		        break;
		}
        
    }

    private Client.IEntity m_obj = null;
    private int m_nState = 0;
    private int m_nStateTime= 0;
    private int m_nStateStartTime = 0;
	bool m_bBlock = false;
}
