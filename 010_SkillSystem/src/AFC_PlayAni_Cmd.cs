/*
 * Plays an animation on the current entity through MSG_PLAY_ANIMATION and finishes even when there
 * is no view object. The playback speed is the data's fSpeed scaled by the action's speed.
 */
namespace SkillSystem
{
	public class AFC_PlayAni_Cmd : AFC_Base_Cmd
	{
		public override void  execute()
		{
			var skillCmdData = getData() as AFC_PlayAni_Data;
			
			if (action.currentViewObj() != null) {
				var sps = new Client.playAni();
				// An nLoop of 0 also sets dontRePlaySameAni; any other nLoop leaves it false.
				sps.dontRePlaySameAni = (skillCmdData.nLoop == 0);
				sps.strAcionName = skillCmdData.strAcionName;
				sps.nStartFrame = skillCmdData.nStartFrame;
				// For example, fSpeed 1.2 with action.speed 0.5 plays at 0.6.
				sps.fSpeed = skillCmdData.fSpeed * action.speed;
				sps.fBlendTime = skillCmdData.fBlendTime;
				sps.nLoop = skillCmdData.nLoop;
				action.currentViewObj().getEntity().OnMessage(Client.EntityMessage.MSG_PLAY_ANIMATION, sps);
				
			}
			finished = true ;
		}

	}
	
}
