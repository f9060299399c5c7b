/*
 * Moves each child under a named transform from a random initial drift toward the middle of a
 * target's height. Each fixed tick decays every child's velocity and steps it toward the target. A
 * child that arrives is hidden and counted. Once every child has arrived, an end effect is spawned
 * on the target, the owning effect is removed and this component destroys itself. init runs lazily
 * from FixedUpdate until the named child is found. A null target removes the effect and destroys
 * the component at once.
 */
using System;
using UnityEngine;
using Engine;
using Engine.Utility;
using Client;

public class FollowAndKill : MonoBehaviour {

    /// <summary>
    /// One velocity per child, indexed in the same transform enumeration order used by FixedUpdate.
    /// </summary>
    private Vector3[] childSpeedV3;
    private int TotalCount;
    private int finCount;
    public string soulEndEffect = "Soul_03";
    public IObjView targrt = null;
    public IEffectRenderObj effect = null;
    IRenderSystem renderSys;
    Transform tans;
    public string effectParentName;
    public void init()
    {
        // If the named child is missing, init returns early and FixedUpdate calls it again on each
        // tick.
        tans = transform.FindChild(effectParentName);
        if (tans == null)
            return;
        childSpeedV3 = new Vector3[tans.childCount];
        int i = 0;
        foreach (Transform childTan in tans)
        {
            childTan.gameObject.SetActive(true);
            // Each child starts with a random unit-length drift.
            childSpeedV3[i] = UnityEngine.Random.onUnitSphere * 1f;
            i++;
        }
        TotalCount = i;
        finCount = 0;
        renderSys = RareEngine.Instance().GetRenderSystem();
        if (renderSys == null)
        {
            DeBugLogger.LogError("RenderSystem is null!");
        }
    }

    void FixedUpdate()
    {
        if (tans == null) {
            // Returns after init, so movement starts on the next tick.
            init();
            return;
        }
        if (targrt == null)
        {
            renderSys.RemoveEffectRenderObj(effect, true);
            effect = null;
            DestroyImmediate(this);
            return;
        }
        if (targrt.getEntity() != null)
        {
            int i = 0;
            Vector3 targetPos = targrt.getEntity().GetPos();
            // Aims at half the target's height above its position.
            targetPos.y = targetPos.y + targrt.charData.height / 2;
            foreach (Transform childTan in tans)
            {
                // Drift decays geometrically; after three ticks it is 0.8^3 = 0.512 of its start.
                childSpeedV3[i] = Vector3.Scale(childSpeedV3[i], new Vector3(0.8f, 0.8f, 0.8f));
                childTan.LookAt(targetPos);
                // The child is offset by its drift and then moved at most 0.15 toward the target.
                childTan.position = Vector3.MoveTowards(childTan.position + childSpeedV3[i], targetPos, 0.15f);
                if (childTan.gameObject.activeSelf && Vector3.Distance(childTan.position, targetPos) < 0.05f)
                {
                    childTan.gameObject.SetActive(false);
                    // finCount only grows, and each child is counted once, on the tick it arrives.
                    finCount++;
                }
                i++;
            }
            // With zero children, completion is never reached here.
            if (TotalCount <= finCount && TotalCount != 0)
            {
                // Completion cleanup runs only while effect is set.
                if (this.effect != null)
                {
                    if (soulEndEffect != "")
                    {
                        string skillName = "";
                        var eff = renderSys.CreateEffectRenderObj(ref soulEndEffect,ref skillName, true, null);
                        if (eff == null)
                        {
                            DeBugLogger.LogError("特效为空" + soulEndEffect);
                            // Returns without destroying the component, so the next tick attempts
                            // the end effect again.
                            return;
                        }
                        // The effect stays hidden while it is reparented, positioned, scaled and
                        // rotated, and is shown only afterwards.
                        eff.GetNode().GetTransForm().gameObject.SetActive(false);
                        eff.GetNode().GetTransForm().parent = targrt.getEntity().GetTransForm();
                        eff.GetNode().SetLocalPosition(new Vector3(0, targrt.charData.height / 2, 0));
                        eff.GetNode().SetScale(Vector3.one);
                        eff.GetNode().GetTransForm().rotation = targrt.getEntity().GetTransForm().rotation;
                        
                        eff.compareLife();
                        eff.setSize(1);
                        eff.GetNode().GetTransForm().gameObject.SetActive(true);
                    }
                    renderSys.RemoveEffectRenderObj(effect, true);
                    effect = null;
                    DestroyImmediate(this);
                }
            }
        }
    }
}
