/*
 * Base for skill range previews. showEffect creates a normal effect and a fail effect, both
 * parented to the owner's entity at its origin, with the fail effect hidden. update swaps which
 * one is visible according to isOutSide. Release removes both through the render system.
 */
using Client;
using UnityEngine;
using Engine;
using Engine.Utility;
using SkillSystem;

namespace CharacterSystem
{
    public class ShowSkillBase
    {
        protected SkillData _skData;
        protected IObjView obj;
        protected IEffectRenderObj efBg;
        protected IEffectRenderObj efBgFail;
        protected IRenderSystem renderSys;

        
        
        /// <summary>
        /// When true, update shows the fail effect in place of the normal one. The constructor
        /// resets it to false.
        /// </summary>
        public bool isOutSide = false;

        public ShowSkillBase(IObjView obj, SkillData skData)
        {
            this.obj = obj;
            _skData = skData;
            isOutSide = false;
            // If the render system is missing, the constructor only logs. Release fetches it again
            // before removing effects.
            renderSys = RareEngine.Instance().GetRenderSystem();
            if (renderSys == null)
            {
                DeBugLogger.LogError("RenderSystem is null!");
                return;
            }
        }

        /// <summary>
        /// Visibility is swapped only when the currently visible effect is the wrong one, so
        /// repeated calls do nothing once the state matches. Nothing happens while the owner has no
        /// entity.
        /// </summary>
        public virtual void update()
        {
            if (obj.getEntity() == null)
                return;
            if (isOutSide)
            {
                if (efBg != null && efBg.GetNode().GetTransForm().gameObject.activeSelf)
                {
                    efBg.GetNode().GetTransForm().gameObject.SetActive(false);
                    efBgFail.GetNode().GetTransForm().gameObject.SetActive(true);
                }
            }
            else
            {
                if (efBgFail != null && efBgFail.GetNode().GetTransForm().gameObject.activeSelf)
                {
                    efBg.GetNode().GetTransForm().gameObject.SetActive(true);
                    efBgFail.GetNode().GetTransForm().gameObject.SetActive(false);
                }
            }
        }

        public virtual void showEffect()
        {

            string skillName = "";
            efBg = renderSys.CreateEffectRenderObj(ref _skData.SkillDicRangeEf, ref skillName, true, null);
            // autoDestroy is off, so the effect stays until Release removes it.
            efBg.autoDestroy = false;
            efBg.GetNode().SetScale(Vector3.one);
            efBg.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
            efBg.GetNode().SetLocalPosition(Vector3.zero);

            efBgFail = renderSys.CreateEffectRenderObj(ref _skData.SkillDicRangeEf_Fail, ref skillName, true, null);
            efBgFail.autoDestroy = false;
            efBgFail.GetNode().SetScale(Vector3.one);
            efBgFail.GetNode().GetTransForm().parent = obj.getEntity().GetTransForm();
            efBgFail.GetNode().SetLocalPosition(Vector3.zero);
            // Starts hidden, so the normal effect shows first.
            efBgFail.GetNode().GetTransForm().gameObject.SetActive(false);
        }

        public virtual void Release()
        {
            if (efBg != null)
            {
                if (renderSys == null)
                {
                    renderSys = RareEngine.Instance().GetRenderSystem();
                }
                // Both effects are removed under the efBg check, because showEffect creates them
                // as a pair.
                renderSys.RemoveEffectRenderObj(efBg, true);
                renderSys.RemoveEffectRenderObj(efBgFail, true);
                
                efBg = null;
                efBgFail = null;
            }
        }
    }
}
