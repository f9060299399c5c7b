/*
 * Carries hit results for network sync and replays them locally. SynHurtData and SynHitData
 * describe one attack and each struck target, with one OnceHitData per hit on that target.
 * SynMoreHit marks dead targets and triggers break reactions when it is constructed. Each Update
 * then checks the attacker's action frame; when the next hit's frame is reached, it applies that
 * hit index to every target that has one. Update returns true once as many hits as the longest
 * target list have been applied.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SkillSystem
{
	public class SynHurtData
	{
		public int hitterpvpId = -1;
		public int hitGroupIdx = -1;
		public int directionX = 0;
		public int flyId = 0;
		public int skillId = 0;
		public List<SynHitData> synList;
		
		public SynHurtData (int hitterpvpId, int hitGroupIdx, int directionX, int skillId, int flyId, List<SynHitData> synList)
		{
			this.hitterpvpId = hitterpvpId;
			this.hitGroupIdx = hitGroupIdx;
			this.directionX = directionX;
			this.skillId = skillId;
			this.flyId = flyId;
			this.synList = synList;
		}
	}
	
	public class SynHitData
	{
		public int bearerId = -1;
		public bool isRPC = false;
		public bool synBreak;
		public Vector3 hitPoint;
		public Vector3 bearerPoint;
		public int dirX = 0;
		public int synDebuffId;
		/// <summary>
		/// One entry for each hit this target receives, in the order SynMoreHit applies them.
		/// </summary>
		public List<OnceHitData> HitList;
		public bool isDead = false;
		
		public SynHitData (int bearerId, bool synBreak, int dirX, Vector3 hitPoint, Vector3 bearerPoint, int synDebuffId = 0)
		{
			this.bearerId = bearerId;
			this.hitPoint = hitPoint;
			this.bearerPoint = bearerPoint;
			this.synDebuffId = synDebuffId;
			this.synBreak = synBreak;
			this.dirX = dirX;
			this.HitList = new List<OnceHitData>();
		}
	}
	
	public class OnceHitData
	{
		/// <summary>
		/// HP and armor values that are passed on to doHitSynOne for this hit.
		/// </summary>
		public CenterStarInt synBearHp;
		public CenterStarInt synBearArmor;
		public bool synIsCrit;
		public bool isHit;
		
		public OnceHitData (CenterStarInt synBearCurHp, CenterStarInt synBearCurArmor, bool synIsCrit = false, bool isHit = true)
		{
			this.synBearHp = synBearCurHp;
			this.synBearArmor = synBearCurArmor;
			this.synIsCrit = synIsCrit;
			this.isHit = isHit;
		}
	}
	
	public class SynMoreHit
	{
		public List<SynHitData> synList;
		public Client.HitBoxGroupInput hitData;
		public Client.IObjView hitter;
		public Client.CharacterData hitterData;
		public float cruFrame = 0;
		/// <summary>
		/// Htimes counts the hits still to apply and cutHtimes is the index of the next one; the
		/// two move in opposite directions.
		/// </summary>
		public int Htimes = 1;
		public int cutHtimes = 0;
		public float frameH = 0;
		private bool _noHpHit = false;
		
		public SynMoreHit (Client.IObjView hitter, Client.HitBoxGroupInput hitData, List<SynHitData> synList, bool noHpHit = false)
		{
			this.hitter = hitter;
			this.hitterData = this.hitter != null ? this.hitter.charData : null;
			this.hitData = hitData;
			this.synList = synList;
			this._noHpHit = noHpHit;
			// Spreads hitData.life hits evenly across the action window: min 10, max 40 and life 3
			// give 10 frames per step.
			frameH = ((hitData.maxActionTime - hitData.minActionTime) / hitData.life);
			// The hit count is the longest HitList among the targets, not hitData.life.
			Htimes = getMaxhitCount();
			cutHtimes = 0;
			
			Client.IObjView _bearerObj = null;
			
			for (int hitG = 0; hitG < synList.Count; hitG++)
			{
				_bearerObj = HitTestSystem.getClientGlobal ().GetCharacterSystem ().getCharacterByPvpId (synList [hitG].bearerId);
				// The death flag is set right away, before any hit is replayed.
				if (synList[hitG].isDead)
				{
					if (_bearerObj != null && _bearerObj.charData != null)
					{
						_bearerObj.charData.isDead = synList[hitG].isDead;
					}
				}
				if (_bearerObj != null)
				{
					if (synList[hitG].synBreak)
					{
						_bearerObj.getEntity().OnMessage((Client.EntityMessage)Client.CharEvent.eBreak, synList[hitG].bearerPoint);
					}
				}
	
			}
		}
		
		private int getMaxhitCount ()
		{
			int maxC = 0;
			for (int i = 0; i < synList.Count; i++)
			{
				if (synList [i].HitList.Count > maxC)
				{
					maxC = synList [i].HitList.Count;
				}
			}
			return maxC;
		}
		
		public bool Update ()
		{
			// rnum counts steps already used against life, so the next hit waits for minActionTime
			// plus rnum steps: with life 3 and Htimes 3 the threshold is 10, and after one hit it
			// is 20. When the targets carry fewer hits than life, rnum starts above zero.
			int rnum = hitData.life - Htimes;
			// If the attacker is missing, dead or has no skill part, cruFrame is set to the
			// threshold itself, so the pending hit plays on this call.
			if (hitter == null || hitter.GetCurStateID() == Client.RoleStateType.Dead || hitter.getSkillPart() == null)
			{
				cruFrame = hitData.minActionTime + (rnum * frameH);
			}
			else
			{
				cruFrame = hitter.getSkillPart().currentActionFrames();
			}

			if (cruFrame >= hitData.minActionTime + (rnum * frameH))
			{
				Client.IObjView _bearerObj = null;
				bool _isHit = false;
				if (hitter != null)
				{
					// The attacker's attacked callback runs once per hit step, even when no bearer
					// is found.
					hitter.attacked(hitData);
				}
				for (int hitG = 0; hitG < synList.Count; hitG++)
				{
					// Targets with fewer hits than the current index are skipped on this step and
					// on every later one.
					if (synList [hitG].HitList.Count > cutHtimes)
					{
						_bearerObj = HitTestSystem.getClientGlobal ().GetCharacterSystem ().getCharacterByPvpId (synList [hitG].bearerId);
						
						if (synList [hitG].HitList [cutHtimes].isHit)
						{
							_isHit = true;
						}
						
						// A missing bearer can still trigger the step's sound and shock, because
						// _isHit was set before this check.
						if (_bearerObj == null)
						{
							continue;
						}
						HitTestSystem.doHitSynOne (ref hitterData, ref _bearerObj, hitData, 
						                           synList [hitG].synBreak, 
						                           synList [hitG].hitPoint,
						                           synList [hitG].dirX,
							synList [hitG].HitList [cutHtimes].synBearHp,
							synList [hitG].HitList [cutHtimes].synBearArmor,
							synList [hitG].HitList [cutHtimes].synIsCrit,
							synList [hitG].HitList [cutHtimes].isHit,
						                           synList [hitG].synDebuffId, this._noHpHit);
					}
				}
				
				// Sound and shock play at most once per step, if any target's hit at this index
				// has isHit set.
				if (_isHit)
				{
					HitTestSystem.HitSoundShock (hitData);
				}

				cutHtimes++;
				Htimes--;
				// Update returns true once every hit is applied, and false on calls where the
				// threshold is not yet reached.
				if (Htimes <= 0)
				{
					return true;
				}
			}
			
			return false;
		}
	}
}
