/*
 * Shows the aiming markers for a card skill. showEffect loads marker names and reach from the card
 * config, then creates a background ring on the caster plus a target marker, each with a hidden
 * "fail" twin. Every update turns the stick input in scaleXy into a world point around the caster,
 * relative to camera yaw. It then shows either the normal or the fail target marker there,
 * depending on isOutSide. Release removes both target markers before the base release.
 */
using UnityEngine;
using Engine;
using Client;

namespace CharacterSystem
{
	public class ShowCardSkill : ShowSkillBase
	{
		/// <summary>
		/// Key into CfgData.charModel that showEffect uses to pick this card's markers and reach.
		/// </summary>
		private int cardLevelID;
		ICamera _cam;
		/// <summary>
		/// Input direction on the ground plane, scaled by cSkillRangeDic in update to give the
		/// offset from the caster.
		/// </summary>
		public Vector2 scaleXy = Vector2.zero;
		public Vector3 targetPoint = Vector3.zero;
		/// <summary>
		/// Reach multiplier. The default of 5 and the marker names below are overwritten from
		/// config in showEffect.
		/// </summary>
		public float cSkillRangeDic = 5.0f;
		private string cSkillRangeDicEf = "XuanZe01";
        private string cSkillRangeEf = "XuanZe02";
		//范围特效
        private string cSkillRangeDicEf_fail = "XuanZe03";
        private string cSkillRangeEf_fail = "XuanZe04";
		IEffectRenderObj efRange;
		IEffectRenderObj efRangeFailed;
		/// <summary>
		/// No skill data is passed to the base; the card config supplies the values instead.
		/// </summary>
		public ShowCardSkill(IObjView obj,ICamera cam,int _cardLevelID) 
			:base(obj,null)
		{
			_cam = cam;
			cardLevelID = _cardLevelID;
		}      
		
		public override void update ()
		{
			// If the caster's entity is gone, the markers are released and nothing else runs this
			// frame.
			if (obj.getEntity() == null) {
				Release ();
				return;
			}
			float rotationY = _cam.GetNode().GetLocalRotate().eulerAngles.y;

			targetPoint = Vector3.zero;
			// Example: scaleXy (0,1) with reach 5 gives local (0,0,5). At camera yaw 0 the target
			// is 5 units ahead of the caster along world z.
			Vector2 scaleDic = scaleXy * cSkillRangeDic;

			Vector3 lvec3 = new Vector3(scaleDic.x,0, scaleDic.y);
			Vector3 evec3 =  Quaternion.AngleAxis(rotationY, Vector3.up) * lvec3;
			targetPoint = evec3 + obj.getEntity().GetPos();

            // Only one target marker is visible at a time. The swap happens when the other one is
            // found active, and only the visible one is moved to the target point.
            if (isOutSide)
            {
                if (efRangeFailed != null)
                {
					if(efRange.GetNode().GetTransForm().gameObject.activeSelf){
						efRange.GetNode().GetTransForm().gameObject.SetActive(false);
						efRangeFailed.GetNode().GetTransForm().gameObject.SetActive(true);
					}
                    efRangeFailed.GetNode().SetWorldPosition(targetPoint);
                }
            }
            else
            {
                if (efRange != null)
                {	
					if(efRangeFailed.GetNode().GetTransForm().gameObject.activeSelf){
						efRange.GetNode().GetTransForm().gameObject.SetActive(true);
						efRangeFailed.GetNode().GetTransForm().gameObject.SetActive(false);
					}
                    efRange.GetNode().SetWorldPosition(targetPoint);
                }
            }

			base.update ();
		}
		
		public override void showEffect ()
		{
			// All marker names and the reach are read from config before any marker is created, so
			// the created effects use the card's values.
			cSkillRangeDicEf = CfgData.charModel[cardLevelID].SumDicRangeEf;
			cSkillRangeEf = CfgData.charModel[cardLevelID].SumRangeEf;
			cSkillRangeDicEf_fail = CfgData.charModel[cardLevelID].SumDicRangeEf_Fail;
			cSkillRangeEf_fail = CfgData.charModel[cardLevelID].SumRangeEf_Fail;
			cSkillRangeDic = CfgData.charModel[cardLevelID].SumDicRange;
			showCardSkillEffect();
			showEffectFailed();
			
			string url = "";			
			// The background ring is parented to the caster at local zero, so it follows the
			// caster without per-frame moves.
			efBg = renderSys.CreateEffectRenderObj(ref cSkillRangeDicEf, ref url, true, null, TaskPriority.High);
			efBg.autoDestroy = false;
			efBg.GetNode().SetScale(Vector3.one);
			efBg.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
			efBg.GetNode().SetLocalPosition(Vector3.zero);

			
		}
		private void showCardSkillEffect(){
			string url = "";			
			// The target marker is not parented. update places it in world space every frame.
			efRange= renderSys.CreateEffectRenderObj(ref cSkillRangeEf, ref url, true, null, TaskPriority.High);
			efRange.autoDestroy = false;
			efRange.GetNode().SetScale(Vector3.one);
			efRange.GetNode().SetLocalPosition(Vector3.zero);
		}
		private void showEffectFailed()
		{
			showCardSkillEffectFailed();
			string url = "";			
			efBgFail  = renderSys.CreateEffectRenderObj(ref cSkillRangeDicEf_fail, ref url, true, null, TaskPriority.High,false);
			efBgFail.autoDestroy = false;
			efBgFail.GetNode().SetScale(Vector3.one);
			efBgFail.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
			efBgFail.GetNode().SetLocalPosition(Vector3.zero);
			
			// The fail background starts hidden.
			efBgFail.GetNode().GetTransForm().gameObject.SetActive(false);
		}
		private void showCardSkillEffectFailed(){
			string url = "";			
			efRangeFailed= renderSys.CreateEffectRenderObj(ref cSkillRangeEf_fail, ref url, true, null, TaskPriority.High,false);
			efRangeFailed.autoDestroy = false;
			efRangeFailed.GetNode().SetScale(Vector3.one);
			efRangeFailed.GetNode().SetLocalPosition(Vector3.zero);
			
			// The fail target marker starts hidden, so the normal marker is the one shown first.
			efRangeFailed.GetNode().GetTransForm().gameObject.SetActive(false);
		}

		/// <summary>
		/// Rotation comes from the fail marker even when the normal one is shown, and the position is
		/// the current target point; both get the same world position only while each is the active one.
		/// </summary>
		public Quaternion GetRotate()
		{
			return efRangeFailed.GetNode().GetWorldRotate();
		}

		public Vector3 getEfRangePos()
		{
			return targetPoint;
		}
         
		public override void Release ()
		{
			// Looks up the render system if it is not yet set, so Release works even when
			// showEffect never ran.
			if (renderSys == null) renderSys = RareEngine.Instance().GetRenderSystem();
            if (efRange != null)
            {
                renderSys.RemoveEffectRenderObj(efRange, true);
                efRange = null;
            }
            if (efRangeFailed != null)
            {
                renderSys.RemoveEffectRenderObj(efRangeFailed, true);
                efRangeFailed = null;
            }
			base.Release ();
		}
	}
}
