/*
 * Shows a direction arrow for a skill. Two markers are parented to the caster: a normal one and a
 * hidden fail one, both built from the skill data. Each update the arrow's world yaw is the set
 * angle plus camera yaw. isOutSide decides which marker is visible and rotated. Release frees both
 * markers and then calls the base release.
 */
using UnityEngine;
using Engine;
using Client;

namespace CharacterSystem
{
	public class ShowSkillDir : ShowSkillBase
	{
		ICamera _cam;
		/// <summary>
		/// Input angle in degrees, relative to the camera.
		/// </summary>
		public float angle = 0;
		protected IEffectRenderObj efDir;
		protected IEffectRenderObj efDirFail;
		public float dir=0;
		public ShowSkillDir(IObjView obj,SkillData skData,ICamera cam ) 
			:base(obj,skData)
		{
			_cam = cam;
		}
		public override void update ()
		{
			if (obj.getEntity() == null) {
				Release ();
				return;
			}
			// Example: angle 30 with camera yaw 90 gives dir 120, so the visible arrow faces 120
			// degrees around world up.
			dir = angle + _cam.GetNode().GetLocalRotate().eulerAngles.y;

            if (isOutSide)
            {			
				if(efDirFail != null){
	                // The swap runs only when the other marker is active, so each frame flips
	                // visibility at most once and then just rotates.
	                if(efDir != null && efDir.GetNode().GetTransForm().gameObject.activeSelf){
						efDir.GetNode().GetTransForm().gameObject.SetActive(false);
						efDirFail.GetNode().GetTransForm().gameObject.SetActive(true);
					}
	                efDirFail.GetNode().SetWorldRotate(Quaternion.Euler(new Vector3(0, dir, 0)));
				}
            }
            else
            {				
				if(efDir != null){
	                if(efDirFail != null && efDirFail.GetNode().GetTransForm().gameObject.activeSelf){
						efDir.GetNode().GetTransForm().gameObject.SetActive(true);
						efDirFail.GetNode().GetTransForm().gameObject.SetActive(false);
					}
	                efDir.GetNode().SetWorldRotate(Quaternion.Euler(new Vector3(0, dir, 0)));
				}
            }		
			
			base.update ();
		}

		
		public override void showEffect ()
		{
			showDirEffect();
			base.showEffect ();
		}
		private void showDirEffect(){
			string url = "";			
			// Both markers share the url variable and sit at the caster's origin. Only their
			// rotation is driven later.
			efDir = renderSys.CreateEffectRenderObj(ref _skData.SkillRangeEf,ref url, true, null, TaskPriority.High);
			efDir.autoDestroy = false;
			efDir.GetNode().SetScale(Vector3.one);
			efDir.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
			efDir.GetNode().SetLocalPosition(Vector3.zero);
			
			efDirFail = renderSys.CreateEffectRenderObj(ref _skData.SkillRangeEf_Fail, ref url, true, null, TaskPriority.High,false);
			efDirFail.autoDestroy = false;
			efDirFail.GetNode().SetScale(Vector3.one);
			efDirFail.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
			efDirFail.GetNode().SetLocalPosition(Vector3.zero);
			efDirFail.GetNode().GetTransForm().gameObject.SetActive(false);
		}
		public override void Release ()
		{
			// Both markers are freed together inside one guard on efDir, since showDirEffect
			// creates them as a pair.
			if (efDir != null) {
				if (renderSys == null) renderSys = RareEngine.Instance().GetRenderSystem();
				renderSys.RemoveEffectRenderObj(efDir, true);
				renderSys.RemoveEffectRenderObj (efDirFail, true);
				efDir = null;
				efDirFail = null;
			}
			base.Release ();
		}
	}
}
