/*
 * Applies the buff configured for the current skill. It looks up the skill's buff id and range,
 * picks targets by the buff's target type, and adds the buff to each target locally unless network
 * hit mode is on. In network mode it instead reports the chosen pvp ids through a sync event.
 * finished is left untouched on the early exits for a missing view, disabled table data or an
 * unsynced object in network mode; it is set to true on every other path.
 */
using System.Collections.Generic;
using UnityEngine;
using Client;

namespace SkillSystem
{
	public	class AFC_AddBuff_Cmd : AFC_Base_Cmd
	{
		public override void execute ()
		{
			AFC_AddBuff_Data afd = getData() as AFC_AddBuff_Data;
  
			Client.IObjView obj = this.action.currentViewObj ();
			if (obj == null)
				return;
			
			if(GlobalData.NoUseExcelData == true)
				return;
			
			// In network hit mode, only objects flagged Syn go on; the others return here without
			// applying or reporting anything.
			if (GlobalData.netHit == true && obj.charData.Syn == false)
				return;
			// This indexer throws KeyNotFoundException when the character has no skill data for
			// the current action label.
			Client.SkillData mSkillData = obj.charData.SkillDataDic [this.action.actionLabel];
			int targetBuffID = mSkillData.BuffId;
			float targetDis = mSkillData.SkillDistance;
			// An unknown buff id ends the command without applying anything.
			if (!CfgData.buffer.ContainsKey (targetBuffID))
			{
				finished = true;
				return;
			}
			t_s_buffData mBuffData = CfgData.buffer [targetBuffID];
			List<int> pvpIdList = new List<int> ();
			// withOutMe equal to 1 leaves the caster out in the area cases; case 0 ignores this
			// flag and always targets the caster.
			bool onlySelf = (mBuffData.withOutMe == 1 ? true : false);
			
			List<Client.IObjView> _monsters = SkillSystem.getClientGlobal ().GetCharacterSystem ().getAllMonsterList ();
			List<Client.IObjView> _monsters2 = SkillSystem.getClientGlobal ().GetCharacterSystem ().getAllBuildingList ();
			
			Vector3 nMyPos = obj.getEntity ().GetPos ();
			// Type 0 targets only the caster, type 1 targets other-camp monsters and buildings in
			// range, and type 2 targets only monsters. Any other value selects nobody, but the
			// sync event still goes out with an empty list.
			switch (mBuffData.BuffTargetType) 
			{
			case 0:
				{
					pvpIdList.Add(obj.charData.pvpId);
						this.CreatBuff(obj, targetBuffID);
				}
				break;
			case 1:
				{
					if (!onlySelf)
					{
						pvpIdList.Add(obj.charData.pvpId);
							this.CreatBuff(obj, targetBuffID);
					}
					
						for (int i = 0; i < _monsters.Count; i++) 
					{
							if (_monsters[i].camp == obj.camp)
						{
							continue;
						}
							// The distance plus the target's radius must fit within the skill
							// distance: with a distance of 5 and a radius of 1, a target centre
							// 4.5 away gives 5.5 and is skipped.
							float m_offset = Vector3.Distance(_monsters[i].getEntity().GetPos(), nMyPos) + _monsters[i].charData.radius;
						if (m_offset <= targetDis) 
						{
								pvpIdList.Add(_monsters[i].charData.pvpId);
								this.CreatBuff(_monsters[i], targetBuffID);
						}
					}
					
						for (int i = 0; i < _monsters2.Count; i++) 
					{
						if (_monsters2[i].camp == obj.camp)
						{
							continue;
						}
							float m_offset = Vector3.Distance(_monsters2[i].getEntity().GetPos(), nMyPos) + _monsters2[i].charData.radius;
						if (m_offset <= targetDis) 
						{
							pvpIdList.Add(_monsters2[i].charData.pvpId);
								this.CreatBuff(_monsters2[i], targetBuffID);
						}
					}
				}
				break;
			case 2:
				{
					if (!onlySelf)
					{
						pvpIdList.Add(obj.charData.pvpId);
							this.CreatBuff(obj, targetBuffID);
					}
						for (int i = 0; i < _monsters.Count; i++) 
					{
							if (_monsters[i].camp == obj.camp)
						{
							continue;
						}
							float m_offset = Vector3.Distance(_monsters[i].getEntity().GetPos(), nMyPos) + _monsters[i].charData.radius;
						if (m_offset <= targetDis) 
						{
								pvpIdList.Add(_monsters[i].charData.pvpId);
								this.CreatBuff(_monsters[i], targetBuffID);
						}
					}
				}
					break;
			}
			
			// Carries the caster pvp id, skill id, buff id and the selected target ids; in this
			// mode CreatBuff added nothing locally.
			if (GlobalData.netHit == true && obj.charData.Syn == true)
			{
				obj.Gevent.dispatchEvent(new GEvent(Client.CharEvent.Syn_CreatBuff, new object[] { obj.charData.pvpId, mSkillData.SkillID, targetBuffID, pvpIdList }));
			}

			finished = true;
		}
		
		/// <summary>
		/// Adds the buff through the target's skill part only outside network hit mode, where the
		/// sync event is the only output.
		/// </summary>
		private void CreatBuff (Client.IObjView obj, int buffId)
		{
			if (GlobalData.netHit == true)
			{
				return;
			}
			
				obj.getSkillPart().addBuffer(buffId);
		}
	}
}
