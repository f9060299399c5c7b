/*
 * Loads an effect prefab from its bundle and places a copy under this object, keeping its settings
 * in fields so they can be given before the load ends. onLoaded drops a stale load and replaces
 * any earlier copy; applyAll then passes size, z, render queue, sort order, visibility and render
 * target to the new copy. A TimerAxis timer counts plays of length life and restarts the copy
 * until loop plays are done. release stops the timer and destroys the copy, and also destroys the
 * holder object when PlayEffect made it.
 */
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// A particle effect shown in the interface. Effect "url" of group "group" is the prefab "url" in
    /// the bundle "Effect/group/url.unity3d" of the platform folder; it is placed under this object
    /// when loaded, then EVENT_LOADED is raised and effectCallBack called. With a life, one play lasts
    /// that many seconds and the effect plays loop times (0: for ever); after the last play it is
    /// released when autoDestroy, else hidden.
    /// </summary>
    public class UIEffect : DisplayObject, ITimer
    {
        public delegate void UIEffectCallBack( UIEffect effect );

        public const string EVENT_LOADED = "EVENT_LOADED";
        public const string GROUP_NAME_SOUL = "soul";
        public const string GROUP_NAME_UI = "ui";
        public const string GROUP_NAME_QITA = "qita";
        public const string GROUP_NAME_BATTLE = "battle";

        /// <summary>
        /// Height of the screen the effects are made for; isScaleByHeight scales by the real one.
        /// </summary>
        public const float DESIGN_HEIGHT = 720f;

        /// <summary>
        /// The id of the single life timer; startLife, OnTimer and release kill it by this id and
        /// this object.
        /// </summary>
        private const uint LIFE_TIMER = 1;

        public bool autoDestroy = true;
        public UIEffectCallBack effectCallBack;
        public object para;
        public bool hasScrollView;

        private GameObject _effect;
        /// <summary>
        /// True only when PlayEffect made a holder under the UI root; release then destroys the
        /// holder too.
        /// </summary>
        private bool _ownsObject;
        private string _url;
        private string _groupName;
        private bool _isPosUI;
        private bool _isScaleByHeight;
        /// <summary>
        /// These values are stored for applyAll, so setters called before the load still reach the
        /// effect.
        /// </summary>
        private float _size = 1;
        private float _life;
        private int _loop = 1;
        private int _played;
        private float _z;
        private int _queue = -1;
        private int _sortOrder;
        private bool _visible = true;
        private UIWidget _renderTarget;
        private RenderQueueModifier.RenderType _renderType;

        public UIEffect()
        {
        }

        /// <summary>
        /// An effect shown under go.
        /// </summary>
        public UIEffect( GameObject go )
        {
            bind( go );
        }

        /// <summary>
        /// An effect of the UI group on a new object under the UI root.
        /// </summary>
        public static UIEffect CreateEffect( string url )
        {
            UIEffect effect = new UIEffect();
            effect.PlayEffect( url, GROUP_NAME_UI, true, false );
            return effect;
        }

        public GameObject effectGameObject
        {
            get { return _effect; }
        }

        public void PlayEffect( string url, string groupName, bool isPosUI, bool isScaleByHeight )
        {
            // No object is bound (the parameterless constructor), so a holder named after url is
            // made under the UI root.
            if ( gameObject == null )
            {
                UIRoot root = NGUITools.GetUIRoot();
                GameObject holder = NGUITools.AddChild( root == null ? null : root.gameObject );
                holder.name = url;
                _ownsObject = true;
                bind( holder );
            }
            _url = url;
            _groupName = groupName;
            _isPosUI = isPosUI;
            _isScaleByHeight = isScaleByHeight;
            string path = string.Format( "Effect/{0}/{1}.unity3d", groupName, url );
            // url goes along as the param so onLoaded can tell whether this load is still the
            // latest.
            U3DUIFilesLoad.Instance().LoadURLPathType( path, onLoaded, url, true );
        }

        private void onLoaded( U3DWWWData www, object param )
        {
            // A newer PlayEffect, or release, came first.
            if ( isRelease || ( string )param != _url )
            {
                return;
            }
            GameObject prefab = www.assetBundle.LoadAsset( _url, typeof( GameObject ) ) as GameObject;
            if ( prefab == null )
            {
                DeBugLogger.LogError( "找不到特效:{0}/{1}", _groupName, _url );
                return;
            }
            // An earlier copy, for example from a second load of the same url, is destroyed so
            // only one stays under the object.
            clearEffect();
            _effect = U3DPrefasLoad.Instance.addChild( gameObject, prefab );
            if ( _isPosUI )
            {
                // Without isPosUI, the copy keeps the prefab's local position, which addChild
                // copies.
                _effect.transform.localPosition = Vector3.zero;
            }
            // Settings given before the load are put on the new copy here.
            applyAll();
            _played = 0;
            // The life timer starts only now, since startLife does nothing while no copy exists.
            startLife();
            dispatchEventWith( EVENT_LOADED, this );
            if ( effectCallBack != null )
            {
                effectCallBack( this );
            }
        }

        private void applyAll()
        {
            if ( _effect == null )
            {
                return;
            }
            setSize( _size );
            z = _z;
            queue = _queue;
            sortOrder = _sortOrder;
            visible = _visible;
            // A RenderQueueModifier is added only when a render target was set.
            if ( _renderTarget != null )
            {
                setRenderTarget( _renderTarget, _renderType );
            }
        }

        /// <summary>
        /// Draws the effect in front of or behind the target's widget.
        /// </summary>
        public void setRenderTarget( DisplayObject target, RenderQueueModifier.RenderType type )
        {
            setRenderTarget( target == null ? null : target.gameObject.GetComponent<UIWidget>(), type );
        }

        public void setRenderTarget( UIWidget target, RenderQueueModifier.RenderType type )
        {
            _renderTarget = target;
            _renderType = type;
            if ( _effect == null )
            {
                return;
            }
            // An existing modifier is reused, so repeated calls do not add more components.
            RenderQueueModifier modifier = _effect.GetComponent<RenderQueueModifier>();
            if ( modifier == null )
            {
                modifier = _effect.AddComponent<RenderQueueModifier>();
            }
            modifier.m_target = target;
            modifier.m_type = type;
        }

        /// <summary>
        /// Draws the effect just above the panel that shows dis.
        /// </summary>
        public void changeSortOrder( DisplayObject dis )
        {
            // Walks up from dis to the nearest UIPanel: panel depth 5 gives sort order 6. With no
            // panel above, sortOrder is left as it is.
            for ( Transform t = dis.gameObject.transform; t != null; t = t.parent )
            {
                UIPanel panel = t.GetComponent<UIPanel>();
                if ( panel != null )
                {
                    sortOrder = panel.depth + 1;
                    return;
                }
            }
        }

        /// <summary>
        /// Plays the loaded effect again from its start.
        /// </summary>
        public void RePlay()
        {
            if ( _effect == null )
            {
                return;
            }
            // Turning the copy off and on again restarts it; when hidden, it stays off.
            _effect.SetActive( false );
            _effect.SetActive( _visible );
            _played = 0;
            startLife();
        }

        public void RePlay( string url, string groupName, bool isPosUI, bool isScaleByHeight )
        {
            // With the same url and group and a copy already loaded, the effect replays without
            // loading; anything else loads anew.
            if ( _effect != null && url == _url && groupName == _groupName )
            {
                RePlay();
                return;
            }
            PlayEffect( url, groupName, isPosUI, isScaleByHeight );
        }

        public void setSize( float size )
        {
            _size = size;
            if ( _effect != null )
            {
                // Example: size 1 on a 1080-pixel-high screen gives 1 * 1080 / 720 = 1.5; without
                // isScaleByHeight, the scale is just size.
                float scale = _isScaleByHeight ? size * Screen.height / DESIGN_HEIGHT : size;
                _effect.transform.localScale = new Vector3( scale, scale, scale );
            }
        }

        public void setLife( float life )
        {
            _life = life;
            // For a loaded copy, a new life restarts the timer at once; before the load, onLoaded
            // starts it.
            startLife();
        }

        public void setLoop( int loop )
        {
            _loop = loop;
        }

        private void startLife()
        {
            // Killing first keeps a single timer running; a life of zero or less sets none, so the
            // copy plays on without being counted.
            TimerAxis.Instance().KillTimer( LIFE_TIMER, this );
            if ( _life > 0 && _effect != null )
            {
                // Seconds become milliseconds, so life 2.5 gives 2500; OnTimer counts each firing
                // as one play.
                TimerAxis.Instance().SetTimer( LIFE_TIMER, (uint)( _life * 1000 ), this );
            }
        }

        public void OnTimer( uint uTimerID )
        {
            _played++;
            // Example: loop 3 restarts the copy on the first two firings and ends on the third;
            // loop 0 or less restarts it on every firing.
            if ( _loop <= 0 || _played < _loop )
            {
                _effect.SetActive( false );
                _effect.SetActive( _visible );
                return;
            }
            TimerAxis.Instance().KillTimer( LIFE_TIMER, this );
            if ( autoDestroy )
            {
                release();
            }
            else
            {
                // Without autoDestroy, the copy stays loaded but hidden; RePlay then keeps it off
                // until visible is set true.
                visible = false;
            }
        }

        public override float z
        {
            get { return _z; }
            set
            {
                _z = value;
                if ( _effect != null )
                {
                    Vector3 pos = _effect.transform.localPosition;
                    pos.z = value;
                    _effect.transform.localPosition = pos;
                }
            }
        }

        /// <summary>
        /// Render queue of the effect's materials (-1: theirs).
        /// </summary>
        public int queue
        {
            get { return _queue; }
            set
            {
                _queue = value;
                foreach ( Renderer r in renderers() )
                {
                    // Renderer.materials gives this renderer's own material instances, so the
                    // prefab's shared materials keep their queue.
                    foreach ( Material m in r.materials )
                    {
                        if ( m != null )
                        {
                            m.renderQueue = value;
                        }
                    }
                }
            }
        }

        public int sortOrder
        {
            get { return _sortOrder; }
            set
            {
                _sortOrder = value;
                foreach ( Renderer r in renderers() )
                {
                    r.sortingOrder = value;
                }
            }
        }

        private Renderer[] renderers()
        {
            // Inactive children are included so hidden parts also get the queue and sort order;
            // with no copy, the setters only store the value.
            return _effect == null ? new Renderer[0] : _effect.GetComponentsInChildren<Renderer>( true );
        }

        public override bool visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if ( _effect != null )
                {
                    _effect.SetActive( value );
                }
            }
        }

        private void clearEffect()
        {
            if ( _effect != null )
            {
                // Destroy takes effect at the end of the frame, so _effect is cleared at once for
                // later calls.
                Object.Destroy( _effect );
                _effect = null;
            }
        }

        public override void release()
        {
            if ( isRelease )
            {
                return;
            }
            TimerAxis.Instance().KillTimer( LIFE_TIMER, this );
            clearEffect();
            if ( _ownsObject )
            {
                // An object given to the constructor is left alive; only the copy is removed.
                destroyGameObject();
            }
            effectCallBack = null;
            para = null;
            _renderTarget = null;
            base.release();
        }
    }
}
