/*
 * Marks a level's combat area. setData stores a SceneLevelRangeBox and an effect flag. Start then
 * adds a BoxCollider placed and sized from that data, and isCheckPoint tests points against the
 * collider's bounds. When effects are requested, Start creates a floor effect, and for players
 * with at most one battle and guidance still open it also creates a focus effect. A one-second
 * timer later runs setSite to place them. clearAll removes the effects through the render system
 * and destroys the GameObject.
 */
using UnityEngine;
using System;
using System.Linq;
using Engine.Utility;
using Engine;
using Client;

/// <summary>
/// 关卡显示战斗区域。
/// </summary>
public class LevelRangeBoxMono : MonoBehaviour
{
    //pvp 备用ID [用于多个地图保存自己ID 避免 1vs1比赛时候无法删除BOSS]
    public int pvpId = 0;

    /// <summary>
    /// Created in Start. It is null before Start runs and again after clearAll.
    /// </summary>
    private BoxCollider _boxCollider;
    private SceneLevelRangeBox _boxData;

    /// <summary>
    /// Set only when effects are created. clearAll needs it to remove them.
    /// </summary>
    private IRenderSystem _renderSys = null;
    private IEffectRenderObj _effect = null;
    private IEffectRenderObj _effectBuild = null;

    /// <summary>
    /// Only read and written through boxCamp.
    /// </summary>
    private int _camp = 0;
    private bool _isAddEffect = false;
    /// <summary>
    /// Holds the pending one-second timer. setSite and clearAll both reset it to null.
    /// </summary>
    private TimerUtil _outTimer;

    // Use this for initialization
    void Start()
    {
        // The collider is added even when no data was set. In that case it keeps its default size
        // and center.
        _boxCollider = gameObject.AddComponent<BoxCollider>();
        // Start reads _boxData and _isAddEffect only once, so setData has to be called before
        // Start runs.
        if (_boxData != null)
        {
            this.transform.position = _boxData.m_Position;
            _boxCollider.size = _boxData.m_boxColliderSize;
            _boxCollider.center = _boxData.m_boxColliderCenter;

            //战斗颜色底盘

            if (_isAddEffect)
            {
                // A m_buildType of 1 picks the first effect id and any other value picks the
                // second. The same test decides placement in setSite.
                string effectID = _boxData.m_buildType == 1 ? "GX_02" : "GX_01";
                string renderRoot = string.Empty;
                _renderSys = RareEngine.Instance().GetRenderSystem();
                _effect = _renderSys.CreateEffectRenderObj(ref effectID, ref renderRoot,
                    true, null, Engine.TaskPriority.TP_RES_NORMAL, true);
                // With autoDestroy off, the effect stays alive until clearAll removes it.
                _effect.autoDestroy = false;
                _effect.compareLife();
                _effect.GetNode().SetScale(Vector3.one);

                //战斗进入特效
                if (ClientData.userData.userInfoData.battleTimes <= 1 && !ClientData.guideData.isCloseGuide)
                {
                    effectID = _boxData.m_buildType == 1 ? "mb_focus01" : "jt_focus01";
                    renderRoot = "Qita";
                    _effectBuild = _renderSys.CreateEffectRenderObj(ref effectID, ref renderRoot,
                    false, null, Engine.TaskPriority.TP_RES_NORMAL, true);
                    _effectBuild.autoDestroy = false;
                    _effectBuild.compareLife();
                    _effectBuild.GetNode().SetScale(Vector3.one);
                }

                //战斗特效底板
                _outTimer = Timer.SetTimeOut(setSite, 1.0f);
            }
        }
    }

    /// <summary>
    /// Positions the effects once the timer fires. For build type 1 the base effect is sent to a
    /// distant fixed point, which hides it as the inner comment says. Otherwise it goes under the
    /// box at map height plus 0.6. The focus effect sits at the build position of the box's node,
    /// raised by 0.2.
    /// </summary>
    private void setSite(TimerUtil t)
    {
        _outTimer = null;
        if (_effect != null)
        {
            //战斗需要隐藏
            if (_boxData.m_buildType == 1)
            {
                _effect.GetNode().SetWorldPosition(new Vector3(10000f, 10000f, 10000f));
            }
            else
            {
                _effect.GetNode().SetWorldPosition(new Vector3(transform.position.x, GlobalData.mapHeight + 0.6f, transform.position.z));
            }
        }
        if (_boxData != null && _effectBuild != null)
        {
            Vector3 pos = LevelManager.Instance().byNodeIdBuildPosition(_boxData.m_nodeId).m_worldPos;
            pos.y += 0.2f;
            _effectBuild.GetNode().SetWorldPosition(pos);
        }
    }

    public BoxCollider boxCollider
    {
        get { return _boxCollider; }
    }

    public SceneLevelRangeBox boxData
    {
        get { return _boxData; }
    }

    /// <summary>
    /// Must be called before Start runs, because Start reads both values only once.
    /// </summary>
    public void setData(SceneLevelRangeBox boxData, bool isAddEffect = true)
    {
        _boxData = boxData;
        _isAddEffect = isAddEffect;
    }

    /*
     * 判断坐标点是否在区域内
     * @param Vector3 p 坐标点
     */
    public bool isCheckPoint(Vector3 p)
    {
        // Tests against the collider's world-space bounds. It requires Start to have run and
        // clearAll not to have run, since otherwise _boxCollider is null.
        return _boxCollider.bounds.Contains(p);
    }

    /// <summary>
    /// Uses the same height offset as setSite's non-type-1 branch but sets the Unity transform
    /// directly. It does nothing when no effect was created.
    /// </summary>
    public void setEffectSite()
    {
        if (_effect != null)
        {
            _effect.GetNode().GetTransForm().position = new Vector3(transform.position.x, GlobalData.mapHeight + 0.6f, transform.position.z);
        }
    }

    /// <summary>
    /// Gives the box's XZ position at map height, without the 0.6 offset used for the effect.
    /// </summary>
    public Vector3 Tfposition()
    {
        return new Vector3(transform.position.x, GlobalData.mapHeight, transform.position.z);
    }

    public int boxCamp
    {
        get { return _camp; }
        set { _camp = value; }
    }

    /// <summary>
    /// Both effects are removed only while the render system reference is still set. All references
    /// are then dropped before the GameObject is destroyed.
    /// </summary>
    public void clearAll()
    {
        _boxCollider = null;
        _boxData = null;
        if (_renderSys != null && _effect != null)
        {
            _renderSys.RemoveEffectRenderObj(_effect, true);
        }
        if (_renderSys != null && _effectBuild != null)
        {
            _renderSys.RemoveEffectRenderObj(_effectBuild, true);
        }
        _renderSys = null;
        _effect = null;
        _effectBuild = null;

        _outTimer = null;

        GameObject.Destroy(gameObject);
    }
}
