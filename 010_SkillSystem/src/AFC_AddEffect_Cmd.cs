/*
 * Spawns a visual effect for the acting character. It scales the configured offset by the absolute
 * x scale of the character, creates the effect through the engine render system, and gives the
 * main player high priority. The effect is placed at the character plus that offset and turned to
 * the character's yaw. Its object stays inactive while loop, lifetime and bindings are set up, and
 * is then sized and activated. Bindings can parent the effect to a named bone, make it follow the
 * character, sync it to the action's frames, or end it with the action. If the render system is
 * missing, the effect is missing, or a requested bone is not found, the command logs and returns
 * without setting finished.
 */
using Engine;
using Engine.Utility;
using UnityEngine;

namespace SkillSystem
{
    public class AFC_AddEffect_Cmd : AFC_Base_Cmd
    {
        public override void execute()
        {
            AFC_AddEffect_Data data = getData() as AFC_AddEffect_Data;
            Client.IObjView view = action.currentViewObj();
            Vector3 effectPos = new Vector3(data.position.x, data.position.y, data.position.z);

            // Using the absolute value means a mirrored character with a negative x scale still
            // gives a positive multiplier. For example, a scale of -2 and an offset of (1,0,0)
            // give an offset of (2,0,0).
            float scale = Mathf.Abs(view.getEntity().GetTransForm().localScale.x);
            effectPos *= scale;

            IRenderSystem renderSystem = RareEngine.Instance().GetRenderSystem();
            if (renderSystem == null)
            {
                DeBugLogger.LogError("RenderSystem is null!");
                return;
            }

            string path = "";
            bool bHightPriority = false;
            if (SkillSystem.getClientGlobal().IsMainPlayer(view.getEntity()))
            {
                bHightPriority = true;
            }
            IEffectRenderObj effect = renderSystem.CreateEffectRenderObj(ref data.effectName, ref path, bHightPriority, null, TaskPriority.TASK_PRIORITY_NORMAL, true);

            if (effect == null)
            {
                DeBugLogger.LogError("特效为空" + data.effectName);
                return;
            }

            // The effect is hidden while it is configured, so it never shows at an unfinished
            // placement; it is reactivated only after setSize.
            effect.GetNode().GetTransForm().gameObject.SetActive(false);
            effect.GetNode().SetWorldPosition(view.getEntity().GetTransForm().position + effectPos);
            effect.GetNode().SetLocalRotate(Quaternion.Euler(0, view.getEntity().GetTransForm().eulerAngles.y, 0));

            effect.compareLife();

            // A loop value of -1 turns off auto-destroy and registers the effect with the view as
            // a loop effect. Any other value is only passed to setLoop.
            if (data.loop == -1)
            {
                effect.setLoop(data.loop);
                effect.autoDestroy = false;
                view.addLoopEffect(effect);
            }
            else
            {
                effect.setLoop(data.loop);
            }

            // Both 0 and -1 leave the lifetime from compareLife unchanged. Any other value is
            // converted from frames to time; for example, 12 frames at a frame length of 1/30 give
            // 0.4.
            if (data.judgeFrame != -1 && data.judgeFrame != 0)
            {
                effect.setLife(data.judgeFrame * GlobalData.frameLength);
            }

            if (data.bindBone || data.isBindAction || data.isBindFrame || data.isBindPosition)
            {
                if (data.bindBone)
                {
                    // The bone is looked up by name under the character's game object. Once the
                    // effect is parented to it, the unscaled offset is used as the local position
                    // and the scale is reset to one.
                    GameObject bone = GameTools.getKid(data.bindName, view.getEntity().GetTransForm().gameObject);
                    if (bone != null)
                    {
                        Transform t = bone.transform;
                        effect.GetNode().GetTransForm().parent = t;
                        effect.GetNode().SetLocalPosition(new Vector3(data.position.x, data.position.y, data.position.z));
                        effect.GetNode().SetScale(Vector3.one);
                        effect.GetNode().GetTransForm().rotation = t.rotation;
                        view.addLoopEffect(effect);
                    }
                    else
                    {
                        DeBugLogger.LogTrace("技能  " + action.actionLabel + "特效 " + data.effectName + view.getEntity().GetTransForm().gameObject.name + "找不到骨头点 " + data.bindName + ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
                        // The effect was already created, so it is removed here before returning;
                        // otherwise it would stay behind, inactive.
                        renderSystem.RemoveEffectRenderObj(effect, true);
                        return;
                    }
                }
                else
                {
                    // Following the character's position applies only when no bone binding is
                    // used, and it keeps the scaled offset.
                    if (data.isBindPosition)
                    {
                        effect.LinkerList.Add(new Linker_Position(effect.GetNode(), view.getEntity().GetNode(), effectPos));
                    }
                }

                if (data.isBindFrame)
                {
                    effect.LinkerList.Add(new Linker_Frame(effect, action.skillPart(), action.actionLabel));
                    // A frame-bound effect also takes the action's current speed, so it plays at
                    // the same rate as the action.
                    effect.setSpeed(action.speed);
                }

                if (data.isBindAction)
                {
                    effect.overJudge.Add(new JudgeBindAction(action.skillPart(), action.actionLabel));
                }

                // A global position sets the world position to the scaled offset alone, without
                // the character's position. It runs after the bone and follow bindings, so it
                // overrides the earlier placement.
                if (data.isGlobalPosition)
                {
                    effect.GetNode().SetWorldPosition(effectPos);
                }
            }

            effect.setSize(scale);
            effect.GetNode().GetTransForm().gameObject.SetActive(true);

            finished = true;
        }
    }
}
