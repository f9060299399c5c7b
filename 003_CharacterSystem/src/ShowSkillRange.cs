/*
 * Shows a ground target for a range skill. A normal marker and a hidden fail marker are created
 * from the skill data and left unparented. Each update turns scaleXy into an offset scaled by
 * SkillDistance and rotated by camera yaw, and adds it to the caster's position. isOutSide selects
 * which marker is visible and placed at that point. Release frees both markers before the base
 * release.
 */
using UnityEngine;
using Engine;
using Client;

namespace CharacterSystem
{
	public class ShowSkillRange : ShowSkillBase
	{
		ICamera _cam;
		/// <summary>
		/// Input direction on the ground plane. update multiplies it in place by SkillDistance.
		/// </summary>
		public Vector2 scaleXy = Vector2.zero;
		public Vector3 targetPoint = Vector3.zero;
		protected IEffectRenderObj efRange;
		protected IEffectRenderObj efRangeFail ;

		public ShowSkillRange(IObjView obj,SkillData skData,ICamera cam) 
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
			float rotationY = _cam.GetNode().GetLocalRotate().eulerAngles.y;
			// Example: scaleXy (0.5,0) with SkillDistance 6 becomes (3,0), which gives local
			// (3,0,0). At camera yaw 90 the rotation yields (0,0,-3), and that offset is added to
			// the caster's position.
			scaleXy = scaleXy * _skData.SkillDistance;
			targetPoint.x = scaleXy.x;
			targetPoint.y = 0;
			targetPoint.z = scaleXy.y;
			Vector3 evec3 = Quaternion.AngleAxis(rotationY, Vector3.up)*targetPoint;
			targetPoint = evec3 + obj.getEntity().GetPos();

            // Only the active marker is moved. Visibility swaps when the marker that should now be
            // hidden is found active.
            if (isOutSide)
            {
                if (efRangeFail != null)
                {
					if(efRange.GetNode().GetTransForm().gameObject.activeSelf){
						efRange.GetNode().GetTransForm().gameObject.SetActive(false);
						efRangeFail.GetNode().GetTransForm().gameObject.SetActive(true);
					}
                    efRangeFail.GetNode().SetWorldPosition(targetPoint);
                }
            }
            else
            {
                if (efRange != null)
                {
					if(efRangeFail.GetNode().GetTransForm().gameObject.activeSelf){
						efRange.GetNode().GetTransForm().gameObject.SetActive(true);
						efRangeFail.GetNode().GetTransForm().gameObject.SetActive(false);
					}
                    efRange.GetNode().SetWorldPosition(targetPoint);
                }
            }

			base.update ();
		}

		public override void showEffect ()
		{
			showRangeEffect();
			base.showEffect ();
		}
		private void showRangeEffect(){
			string url = "";			
			// Neither marker is parented, because update sets their world position every frame.
			efRange = renderSys.CreateEffectRenderObj(ref _skData.SkillRangeEf, ref url, true, null, TaskPriority.High);
			efRange.autoDestroy = false;
			efRange.GetNode().SetScale(Vector3.one);
			efRange.GetNode().SetLocalPosition(Vector3.zero);

			efRangeFail = renderSys.CreateEffectRenderObj(ref _skData.SkillRangeEf_Fail, ref url, true, null, TaskPriority.High,false);
			efRangeFail.autoDestroy = false;
			efRangeFail.GetNode().SetScale(Vector3.one);
			efRangeFail.GetNode().SetLocalPosition(Vector3.zero);
			// The fail marker starts hidden, so the normal marker shows first.
			efRangeFail.GetNode().GetTransForm().gameObject.SetActive(false);
		}
		public override void Release ()
		{
			// The pair is freed under one guard on efRange, since showRangeEffect creates both
			// markers together.
			if (efRange != null) {
				if (renderSys == null) renderSys = RareEngine.Instance().GetRenderSystem();
				renderSys.RemoveEffectRenderObj(efRange, true);
				renderSys.RemoveEffectRenderObj (efRangeFail, true);
				efRange = null;
				efRangeFail = null;
			}
			base.Release ();
		}
	}
}
