/*
 * Starts a jump on the current entity by sending MSG_JUMP. When the data asks, it also hooks the
 * entity's Jump_Fall and Jump_To_Ground events so the action seeks to set times. When
 * showOnActionCancel is set, init queues a removal twin in switchActionFunctions, and that twin's
 * execute strips both listener types from the entity's event dispatcher. Both handlers read the
 * same data through getData, turn seconds into a frame with GlobalData.frameRate, move the action
 * to that frame, and then remove the listeners of their own event type.
 */
using System;
using UnityEngine ;
namespace SkillSystem
{
	public class AFC_Jump_Cmd:AFC_Base_Cmd
	{
		public override void  initAction(SkillAction action, AFC_Base_Data afd)
		{
			base.initAction(action, afd);
			var skillCmdData = afd as AFC_Jump_Data;
			// The twin is built with showOnActionCancel false and removeListen true, so its own
			// initAction adds no further twins and its execute takes the removal branch.
			if (skillCmdData.showOnActionCancel) {
				var jumpCurCmd = new AFC_Jump_Cmd();
                jumpCurCmd.initAction(action, new AFC_Jump_Data(false, true));
                action.switchActionFunctions.Add(jumpCurCmd);
			}
		}
		
		
		
		/// <summary>
		/// 命令执行方法。
		/// </summary>		
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_Jump_Data;
			
			if (skillCmdData.removeListen) {
				var curObj = action.currentViewObj();
				if (curObj == null) return;
				var ged = curObj.getEntity().GetCommpent(Client.EntityCommpent.GCOMMPENT_GEVENT_DISPATCHER) as GEventDispatcher;
                // Removal is by type, so it drops every listener of these two events on the
                // entity, including ones this command did not add.
                ged.removeEventListenerByType(Client.EventType_Entity.Jump_Fall);
                ged.removeEventListenerByType(Client.EventType_Entity.Jump_To_Ground);
							
			} else {
				var curObj = action.currentViewObj();
				if (curObj == null) return;
				var curEntity = curObj . getEntity();
				if (curEntity == null) return;
				var ged = curEntity.GetCommpent(Client.EntityCommpent.GCOMMPENT_GEVENT_DISPATCHER) as GEventDispatcher;
				
                // A zero JumpFallGotoTime means no seek on fall. Removing by type before adding
                // keeps an earlier Jump_Fall listener from stacking with this one.
                if (action != null && skillCmdData.JumpFallGotoTime != 0)
                {
					ged.removeEventListenerByType(Client.EventType_Entity.Jump_Fall);
                    ged.addEventListener(Client.EventType_Entity.Jump_Fall, onJumpFall);
					
				}
				
                if (action != null && skillCmdData.JumptoGroundGotoTime != 0)
                {
					ged.removeEventListenerByType(Client.EventType_Entity.Jump_To_Ground);
                    ged.addEventListener(Client.EventType_Entity.Jump_To_Ground, onJumpToGround);
				}
				
				
				var movePoint = curEntity.GetPos();
				var jparam = new Client.Jump();
				jparam.acceleratedupPow = skillCmdData.acceleratedupPow;
				jparam.upPow = skillCmdData.upPow;
				jparam.hasTarget = false ;
                // When this is on, a zero targetPoint counts as no target. In that case the jump
                // is dropped, both listener types are removed and the method returns before
                // MSG_JUMP is sent.
                if (skillCmdData.powerDirFollowTargetPoint)
                {
					if (!curObj.targetPoint.Equals(Vector3.zero)) {
						jparam.hasTarget = true ;
						jparam.TargetY = curObj.targetPoint.y;
						// The sign of upPow follows the target's height: with upPow 3, an entity
						// at y 5 and a target at y 2 gives -3, and an entity at or below the
						// target gives +3.
						if (movePoint.y >curObj.targetPoint.y) {
							jparam.upPow = -Math.Abs(skillCmdData.upPow);
						} else {
							jparam.upPow = Math.Abs(skillCmdData.upPow);
						}
					} else {
						jparam.upPow = 0;
						ged.removeEventListenerByType(Client.EventType_Entity.Jump_Fall);
						ged.removeEventListenerByType(Client.EventType_Entity.Jump_To_Ground);
						return;
					}
				}
				
                // Scales the possibly sign-adjusted upPow by distance over ScaleJumpMaxDic: upPow
                // 8, distance 5 and ScaleJumpMaxDic 10 give 4, and a distance beyond
                // ScaleJumpMaxDic increases upPow. A zero ScaleJumpMaxDic or a zero targetPoint
                // skips this step, which also keeps the division from running with 0.
                if (skillCmdData.ScaleJumpMaxDic != 0 && !curObj.targetPoint.Equals(Vector3.zero))
                {
					var distance=Vector3.Distance(curObj.targetPoint, movePoint);
					jparam.upPow *=(distance/skillCmdData.ScaleJumpMaxDic);
					
				}
				jparam.ZeroUpStop = skillCmdData.ZeroUpStop;
				curEntity.OnMessage(Client.EntityMessage.MSG_JUMP, jparam);
				finished = true ;
			}
		}
		
		/// <summary>
		/// Runs when the entity starts falling; it exits without acting if the view object, entity
		/// or dispatcher is missing.
		/// </summary>
		private void  onJumpFall(GEvent e)
		{
			var skillCmdData = getData() as AFC_Jump_Data;
			var curObj = action.currentViewObj();
			if (curObj == null) return;
			if (curObj.getEntity()==null) {
				return;
			} 
			var ged = curObj.getEntity().GetCommpent(Client.EntityCommpent.GCOMMPENT_GEVENT_DISPATCHER) as GEventDispatcher;
			if (ged == null)  return;
            if (action != null && skillCmdData.JumpFallGotoTime != 0)
            {
				// Seconds become a frame index: 0.5 at a frame rate of 30 rounds to frame 15.
				action.GotoFrame(Mathf.RoundToInt(skillCmdData.JumpFallGotoTime * GlobalData.frameRate));
			}
			ged.removeEventListenerByType(Client.EventType_Entity.Jump_Fall);
        }
		
		/// <summary>
		/// Runs on landing and follows the same checks and seek-then-unsubscribe steps as
		/// onJumpFall, using JumptoGroundGotoTime.
		/// </summary>
		private void  onJumpToGround(GEvent e)
		{
			var skillCmdData = getData() as AFC_Jump_Data;
			var curObj = action.currentViewObj();
			if (curObj == null) return;
			if (curObj.getEntity()==null) {
				return;
			} 
			var ged = curObj.getEntity().GetCommpent(Client.EntityCommpent.GCOMMPENT_GEVENT_DISPATCHER) as GEventDispatcher;
            if (ged == null) return;
            if (action != null && skillCmdData.JumptoGroundGotoTime != 0)
            {
				action.GotoFrame(Mathf.RoundToInt(skillCmdData.JumptoGroundGotoTime*GlobalData.frameRate));
			}
			ged.removeEventListenerByType(Client.EventType_Entity.Jump_To_Ground);
		}
	}
	
}
