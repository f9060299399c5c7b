/*
 * Wraps an NGUI GameObject in an event-dispatching object that Lua-facing code can create,
 * position, scale, rotate, anchor, parent and release. Objects come from an async prefab load,
 * from a cached or streamed background image bundle, or from an existing GameObject. In every case
 * bind attaches the GameObject, registers the wrapper with UIManager and dispatches
 * EVENT_UI_START, so properties that touch the GameObject work only after binding. A static focus
 * holder and per-object lists of linked displays let the static Update drop focus when a press
 * lands outside them. release kills bound tweens and effects, unlinks focus relations, unregisters
 * from UIManager and clears listeners.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UISystem
{
    public class DisplayObject : LuaEventListener
    {      
        public DisplayObject()
        {

        }

        /// <summary>
        /// The one object that currently has focus, shared by all instances; written by the focus
        /// setter and cleanFocus, read by Update.
        /// </summary>
        private static DisplayObject m_currentFocus=null;

        /// <summary>
        /// Places the main camera at the given world position and sets its local rotation from
        /// Euler angles in degrees; does nothing when no camera is tagged main.
        /// </summary>
        public static void setMainCamera( float posx, float posy, float posz, float rotX, float rotY, float rotZ )
        {
            if ( Camera.main != null )
            {
                Camera.main.transform.position = new Vector3(posx, posy, posz);
                // The new Quaternion is only a holder: assigning eulerAngles builds the whole
                // rotation from the three angles.
                Quaternion quaternion = new Quaternion();
                quaternion.eulerAngles =new Vector3( rotX,rotY,rotZ );
                Camera.main.transform.localRotation = quaternion;
            }
          
        }

        /// <summary>
        /// 用来创建 Display Object对象 用于显示
        /// </summary>
        /// <param name="prefabName"></param>
        /// <returns></returns>
        public static DisplayObject Create( string prefabName)
        {
            // The wrapper is returned at once without a GameObject; the callback later
            // instantiates the loaded prefab, binds it and dispatches EVENT_GAME_OBJECT_LOADED, so
            // callers should wait for that event before touching position or size.
            DisplayObject dis = new DisplayObject();
            U3DPrefasLoad.loadPrefabCallBack callBack = delegate(GameObject go, object param) {
                // If release ran before the load finished, nothing is instantiated and no event is
                // dispatched.
                if (dis.isRelease)
                {
                    return;
                }
                // The loaded asset is cloned, and the clone is what gets bound and shown.
                GameObject prefab = GameObject.Instantiate(go) as GameObject;
                dis.bind(prefab);
                dis.dispatchEventWith(EVENT_GAME_OBJECT_LOADED);
                return;
            };
            U3DPrefasLoad.Instance.Load(prefabName, callBack);
            return dis;
        }

        /// <summary>
        /// When ClientData.imgData.bgImgOBJ is filled, that cached prefab is cloned and groupName
        /// and prefabName are not used. When it is empty, an unbound wrapper is returned and the
        /// bundle is loaded from StreamingAssets; onLoaded then fills the cache and binds.
        /// </summary>
        public static DisplayObject CreatBigImGObj(string groupName, string prefabName)
        {

            DisplayObject dis = null;
            GameObject prefab = null;
            if (ClientData.imgData.bgImgOBJ != null)
            {
                GameObject basePrefab = ClientData.imgData.bgImgOBJ;
                prefab = GameObject.Instantiate(basePrefab) as GameObject;
                // In the editor, shaders on the clone are refreshed through RenderHelper before
                // binding; builds skip this step.
                if (UnityEngine.Application.isEditor)
                {
                    GameObject goPre = prefab as GameObject;
                    Engine.RenderHelper.RefreshShader(ref goPre);
                    prefab = goPre;
                }
                // Create(GameObject) reuses a wrapper UIManager already holds for the clone,
                // otherwise binds a new one.
                dis = Create(prefab);
            }
            else
            {
                dis = new DisplayObject();

                // Example: groupName "Bg" and prefabName "login" give "Images/Bg/login.unity3d".
                string fullPath = string.Format("{0}/{1}/{2}.unity3d", "Images", groupName, prefabName);

                // The prefab name and the wrapper travel to onLoaded packed in an object array at
                // index 0 and 1.
                U3DUIFilesLoad.Instance().LoadURLPathType(fullPath, onLoaded, new object[] { prefabName, dis }, false, Engine.Utility.FileUtils.UnityPathType.StreamingAssets);
            }
            return dis;
        }

        /// <summary>
        /// Load callback for CreatBigImGObj: loads the GameObject named by param[0] from the bundle
        /// and caches it before looking at the wrapper, so a release during loading still leaves
        /// the prefab cached for later calls.
        /// </summary>
        static void onLoaded(U3DWWWData www, object param = null)
        {
            object[] paraminfo = param as object[];
            AssetBundle assetB = www.assetBundle;
            string prefabName = paraminfo[0].ToString();
            
            DisplayObject dis = paraminfo[1] as DisplayObject;
           
            GameObject basePrefab = assetB.LoadAsset(prefabName, typeof(GameObject)) as GameObject;
            
            ClientData.imgData.bgImgOBJ = basePrefab;
            // A missing or released wrapper gets no instance; only the cache is updated.
            if (dis == null || dis.isRelease)
            {
                return;
            }

            GameObject prefab = GameObject.Instantiate(basePrefab) as GameObject;
            if (UnityEngine.Application.isEditor)
            {
                GameObject goPre = prefab as GameObject;
                Engine.RenderHelper.RefreshShader(ref goPre);
                prefab = goPre;
            }

            // Binding dispatches EVENT_UI_START; this path dispatches no EVENT_GAME_OBJECT_LOADED.
            dis.bind(prefab);
        }


        /// <summary>
        /// 用gameobject直接创建DisplayObject
        /// </summary>
        /// <param name="go"></param>
        /// <returns></returns>
        public static DisplayObject Create(GameObject go)
        {
            // Wrapping the same GameObject twice returns the one registered wrapper instead of
            // creating and registering a second.
            DisplayObject displayObject = UIManager.Instance.getDisplayObject(go);
            if (displayObject != null)
            {
                return displayObject;
            }
            displayObject = new DisplayObject();
            displayObject.bind(go);
            return displayObject;
        }

        /// <summary>
        /// On a press it drops the current focus when the press lands outside the focused object's
        /// screen rectangle and outside every display linked to it; a press inside any linked
        /// display keeps focus. With no focus holder it returns at once.
        /// </summary>
        public static void Update()
        {
            if ( m_currentFocus == null || m_currentFocus._focusDisplayList == null )
            {
                return;
            }

            // Only the press frame counts: mouse button 0 going down, or touch 0 in its Began
            // phase; holds and releases are ignored.
            if ( Input.GetMouseButtonDown(0) || ( Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began ) )
            {
                UIRoot uiRoot = NGUITools.GetUIRoot();

                // The focused object's NGUI bounds become a screen rectangle through the UI
                // camera, so they compare with input positions in pixels.
                Rect uiRect = GameObjectTools.NGUIObjectToRect( m_currentFocus.gameObject  ,UIManager.Instance.GetUICamera() );
                Vector2 hitPos;
                // The first touch wins whenever any touch is active; otherwise the mouse position
                // is used with its z dropped.
                if ( Input.touchCount > 0 )
                {
                    hitPos = Input.GetTouch( 0 ).position;
                }
                else
                {
                    hitPos = ( Vector2 )Input.mousePosition;
                }
                
                // A hit inside any linked display ends the check with focus kept, before the
                // focused object's own rectangle is tested.
                for ( int i = 0, l = m_currentFocus._focusDisplayList.Count; i < l; i++ )
                {
                    Rect refUIRect = GameObjectTools.NGUIObjectToRect(m_currentFocus._focusDisplayList[i].gameObject, UIManager.Instance.GetUICamera());
                    if ( refUIRect.Contains( hitPos ) )
                    {
                        return;
                    }

                }
                if ( !uiRect.Contains( hitPos ) )
                {
                    // Setting focus false dispatches EVENT_FOCUS_OUT and clears the static holder.
                    m_currentFocus.focus = false;
                }
            }
        }

        //自定义事件（也可以理解为Lua代码里经常需要回调的事件）
        public const string EVENT_UI_START = "EVENT_UI_START";
        /// <summary>
        /// Dispatched by the focus setter when this object gains or loses focus.
        /// </summary>
        public const string EVENT_FOCUS_IN = "EVENT_FOCUS_IN";
        public const string EVENT_FOCUS_OUT = "EVENT_FOCUS_OUT";
        public const string EVENT_HIDE = "EVENT_HIDE";
        public const string EVENT_SHOW = "EVENT_SHOW";
        public const string EVENT_FINISHED = "EVENT_FINISHED";
        public const string EVENT_RELEASE = "EVENT_RELEASE";
        public const string Clear_Effect_Event = "Clear_Effect_Event";
        /// <summary>
        /// Dispatched by Create(prefabName) after the async prefab has been instantiated and bound.
        /// </summary>
        public const string EVENT_GAME_OBJECT_LOADED = "EVENT_GAME_OBJECT_LOADED";
        
        /// <summary>
        /// The object this display is linked to for focus; mirrored by this display's entry in that
        /// object's _focusDisplayList.
        /// </summary>
        private DisplayObject _focusDisplay;
        private GameObject _gameObject;
        /// <summary>
        /// NGUI rect found during bind; null when the GameObject has none, which the anchor-offset
        /// properties check for.
        /// </summary>
        protected UIRect _rect;
        /// <summary>
        /// Set by release; async load callbacks read it to skip binding a released wrapper.
        /// </summary>
        public bool isRelease;
        /// <summary>
        /// Handed on to children in addChild; cleared by release.
        /// </summary>
        public DisplayObject owner;
        public object dataPara;
        /// <summary>
        /// Displays that chose this object as their focusDisplay; presses inside any of them do not
        /// take focus away from this object.
        /// </summary>
        private List<DisplayObject> _focusDisplayList = new List<DisplayObject>();

        public GameObject gameObject
        {
            get { return _gameObject; }
        }
        /// <summary>
        /// Reads and writes the bound GameObject's name, so the wrapper must be bound.
        /// </summary>
        public string name {
            get { 
                return _gameObject.name; 
            }
            set {
                _gameObject.name = value;
            }
        }


        /// <summary>
        /// Clears the static focus holder without dispatching EVENT_FOCUS_OUT, whichever instance
        /// it is called on.
        /// </summary>
        public void cleanFocus()
        {
            m_currentFocus = null;
        }

        public bool focus
        {
            get
            {
                // True only for the single object held in the static focus field.
                return ( m_currentFocus == this );
            }
            set
            {
                if ( value )
                {
                    // The previous holder loses focus first, so its EVENT_FOCUS_OUT is dispatched
                    // before this object's EVENT_FOCUS_IN.
                    if ( m_currentFocus != null && m_currentFocus != this )
                    {
                        m_currentFocus.focus = false;
                        m_currentFocus = null;
                    }

                    // Setting true on the object that already has focus dispatches EVENT_FOCUS_IN
                    // again.
                    m_currentFocus = this;
                    dispatchEventWith( EVENT_FOCUS_IN );
                }
                else
                {
                    // Clearing focus on an object that does not hold it changes nothing and
                    // dispatches nothing.
                    if ( m_currentFocus == this )
                    {
                        dispatchEventWith( EVENT_FOCUS_OUT );
                        m_currentFocus = null;
                    }
                }
                
            }
        }

        /// <summary>
        /// Anchors this object's UIWidget to another display's GameObject with the given pixel
        /// offsets, or to no target when disObj is null; objects without a UIWidget are left
        /// unchanged.
        /// </summary>
        public void SetAnchor( DisplayObject disObj, int left = 0, int bottom = 0, int right = 0, int top = 0  )
        {
            
            UIWidget widget = this.gameObject.GetComponent<UIWidget>();
            if ( widget == null )
            {
                return;
            }
            if ( disObj == null )
            {
                // The cast selects the GameObject overload of SetAnchor for the null target.
                widget.SetAnchor( ( GameObject )null, left , bottom ,right ,top );
            }
            else
            {
                widget.SetAnchor( disObj.gameObject, left, bottom ,right,  top  );
            }
        }

        /// <summary>
        /// 获取或设置当前管理的聚焦对象
        /// </summary>
        public DisplayObject focusDisplay
        {
            get
            {
                return _focusDisplay;
            }
            set
            {
                // Only a null assignment removes this object from the previous target's list; a
                // non-null assignment adds to the new target's list and leaves any earlier entry
                // in place.
                if ( value == null )
                {
                    if ( _focusDisplay != null )
                    {
                        //对上次设置的聚焦对象解除设置
                        _focusDisplay._focusDisplayList.Remove( this );
                    }
                }
                _focusDisplay = value;
                if ( value != null )
                {
                    // The Contains check keeps repeated assignment of the same target from adding
                    // duplicates.
                    if ( !value._focusDisplayList.Contains( this ) )
                    {
                        value._focusDisplayList.Add( this );
                    }
                }
            }
        }

        /// <summary>
        /// 设置或获取 X坐标
        /// </summary>
        public float x
        {
            get
            {
                return _gameObject.transform.localPosition.x;
            }
            set
            {
                // Vector3 is a struct, so the position is copied, one component changed and the
                // whole value written back; this pattern repeats in every position and scale
                // setter below.
                Vector3 pos = _gameObject.transform.localPosition;
                pos.x = value;
                _gameObject.transform.localPosition = pos;
            }
        }

        /// <summary>
        /// 设置或获取 Y坐标
        /// </summary>
        public float y
        {
            get
            {
                return _gameObject.transform.localPosition.y;
            }
            set
            {
                Vector3 pos = _gameObject.transform.localPosition;
                pos.y = value;
                _gameObject.transform.localPosition = pos;
            }
        }

        /// <summary>
        /// 设置或获取 Z坐标, 非2D显示对象需要重写该方法
        /// </summary>
        public virtual float z
        {
            get
            {
                return _gameObject.transform.localPosition.z;
            }
            set
            {
                Vector3 pos = _gameObject.transform.localPosition;
                pos.z = value;
                _gameObject.transform.localPosition = pos;
            }
        }

        /// <summary>
        /// World-space counterparts of x, y and z: they use transform.position, so parent
        /// transforms are included.
        /// </summary>
        public float positionX
        {
            get
            {
                return _gameObject.transform.position.x;
            }
            set
            {
                Vector3 pos = _gameObject.transform.position;
                pos.x = value;
                _gameObject.transform.position = pos;
            }
        }

        public float positionY
        {
            get
            {
                return _gameObject.transform.position.y;
            }
            set
            {
                Vector3 pos = _gameObject.transform.position;
                pos.y = value;
                _gameObject.transform.position = pos;
            }
        }

        public float positionZ
        {
            get
            {
                return _gameObject.transform.position.z;
            }
            set
            {
                Vector3 pos = _gameObject.transform.position;
                pos.z = value;
                _gameObject.transform.position = pos;
            }
        }

        /// <summary>
        /// 设置或获取 X缩放
        /// </summary>
        public virtual float scaleX
        {
            get
            {
                return _gameObject.transform.localScale.x;
            }
            set
            {
                // Each scale setter changes one axis of localScale and keeps the other two.
                Vector3 scale = _gameObject.transform.localScale;
                scale.x = value;
                _gameObject.transform.localScale = scale;
            }
        }

        /// <summary>
        /// 设置或获取 Y缩放
        /// </summary>
        public virtual float scaleY
        {
            get
            {
                return _gameObject.transform.localScale.y;
            }
            set
            {
                Vector3 scale = _gameObject.transform.localScale;
                scale.y = value;
                _gameObject.transform.localScale = scale;
            }
        }

        /// <summary>
        /// 设置或获取 Z缩放
        /// </summary>
        public virtual float scaleZ
        {
            get
            {
                return _gameObject.transform.localScale.z;
            }
            set
            {
                Vector3 scale = _gameObject.transform.localScale;
                scale.z = value;
                _gameObject.transform.localScale = scale;
            }
        }

        /// <summary>
        /// 设置或获取 X旋转
        /// </summary>
        public float rotationX
        {
            get
            {
                return _gameObject.transform.localRotation.eulerAngles.x;
            }
            set
            {
                // The local rotation is read back as Euler angles and rebuilt with one angle
                // replaced. Angles read from a quaternion are normalized to 0–360 and may come
                // back as a different but equal triple, so setting rotationX to -10 reads back as
                // 350.
                Vector3 euler = _gameObject.transform.localRotation.eulerAngles;
                Quaternion quaternion = Quaternion.Euler(value, euler.y, euler.z);
                _gameObject.transform.localRotation = quaternion;
            }
        }

        /// <summary>
        /// 设置或获取 Y旋转
        /// </summary>
        public float rotationY
        {
            get
            {
                return _gameObject.transform.localRotation.eulerAngles.y;
            }
            set
            {
                Vector3 euler = _gameObject.transform.localRotation.eulerAngles;
                Quaternion quaternion = Quaternion.Euler(euler.x, value, euler.z);
                _gameObject.transform.localRotation = quaternion;
            }
        }

        /// <summary>
        /// 设置或获取 Z旋转
        /// </summary>
        public float rotationZ
        {
            get
            {
                return _gameObject.transform.localRotation.eulerAngles.z;
            }
            set
            {
                Vector3 euler = _gameObject.transform.localRotation.eulerAngles;
                Quaternion quaternion = Quaternion.Euler(euler.x, euler.y, value);
                _gameObject.transform.localRotation = quaternion;
            }
        }

        /// <summary>
        /// 设置或获取宽度
        /// </summary>
        public virtual int sizeX
        {
            get
            {
                // A plain display has no size: each size getter returns 0 and each setter discards
                // its value.
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// 设置或获取高度
        /// </summary>
        public virtual int sizeY
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// 设置或获取厚度
        /// </summary>
        public virtual int sizeZ
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        /// <summary>
        /// 设置或获取透明度
        /// </summary>
        public virtual float alpha
        {
            get
            {
                // Uses _rect directly, so the bound object must carry a UIRect.
                return _rect.alpha;
            }
            set
            {
                _rect.alpha = value;
            }
        }

        /// <summary>
        /// 设置或获取左边的边界偏移
        /// </summary>
        public float leftAnchorOffect
        {
            get
            {
                // Absolute pixel offset of the left anchor; reads 0 and ignores writes when there
                // is no UIRect.
                if ( _rect == null )
                {
                    return 0;
                }
                return _rect.leftAnchor.absolute;
            }
            set
            {
                if ( _rect == null )
                {
                    return;
                }
                // Keeps the relative part and replaces only the absolute one: relative 0 and
                // absolute 10 become relative 0 and absolute 25 when set to 25.
                _rect.leftAnchor.Set( _rect.leftAnchor.relative, value );

            }
        }

        /// <summary>
        /// 设置或获取右边的边界偏移
        /// </summary>
        public float rightAnchorOffect
        {
            // Same pattern as leftAnchorOffect, for the right anchor.
            get
            {
                if ( _rect == null )
                {
                    return 0;
                }
                return _rect.rightAnchor.absolute;
            }
            set
            {
                if ( _rect == null )
                {
                    return;
                }
                _rect.rightAnchor.Set( _rect.rightAnchor.relative, value );
            }
        }

        /// <summary>
        /// 设置或获取上边的边界偏移
        /// </summary>
        public float topAnchorOffect
        {
            // Same pattern as leftAnchorOffect, for the top anchor.
            get
            {
                if ( _rect == null )
                {
                    return 0;
                }
                return _rect.topAnchor.absolute;
            }
            set
            {
                if ( _rect == null )
                {
                    return;
                }
                _rect.topAnchor.Set( _rect.topAnchor.relative, value );
            }
        }

        /// <summary>
        /// 设置或获取下边的边界偏移
        /// </summary>
        public float bottomAnchorOffect
        {
            // Same pattern as leftAnchorOffect, for the bottom anchor.
            get
            {
                if ( _rect == null )
                {
                    return 0;
                }
                return _rect.bottomAnchor.absolute;
            }
            set
            {
                if ( _rect == null )
                {
                    return;
                }
                _rect.bottomAnchor.Set( _rect.bottomAnchor.relative, value );
            }
        }
                
        /// <summary>
        /// 设置或获取可见性
        /// </summary>
        public virtual bool visible
        {
            get
            {
                // activeSelf ignores parents, so a child of an inactive parent can report true
                // while not shown.
                return gameObject.activeSelf;
            }
            set
            {
                // The GameObject is toggled only when its state differs, but EVENT_SHOW or
                // EVENT_HIDE is dispatched on every assignment, even when nothing changed or
                // nothing is bound.
                if ( gameObject != null )
                {
                    if ( gameObject.activeSelf != value )
                    {
                        gameObject.SetActive( value );
                    }
                }
                if ( value )
                {
                    dispatchEventWith( EVENT_SHOW );
                }
                else
                {
                    dispatchEventWith( EVENT_HIDE );
                }
            }
        }

        /// <summary>
        ///绑定一个游戏对象
        /// </summary>
        /// <param name="gameObject"></param>
        protected virtual void bind( GameObject gameObject )
        {
            // A null GameObject logs an error and leaves the wrapper unbound and unregistered.
            // Otherwise the GameObject and UIRect are stored and the wrapper registered before
            // EVENT_UI_START, so listeners can already use the properties and find this wrapper.
            if ( gameObject == null )
            {
                Engine.Utility.DeBugLogger.LogError( "创建{0} 绑定 GameObject 对象为空", this.GetType().FullName );
                return;
            }
            _gameObject = gameObject;
            _rect = gameObject.GetComponent<UIRect>();
            UIManager.Instance.addDisplayObject(this);
            //这个EVENT用于Lua代码获取UI已经显示在界面上
            //UI界面类的OnUIStart方法就可以被触发了
            dispatchEventWith( EVENT_UI_START );
        }

        /// <summary>
        /// Last path passed to getChild or hasChild on this object.
        /// </summary>
        protected string path;
        /// <summary>
        /// 根据类型生成一个C#显示对象，生成命名路径的子对象
        /// </summary>
        /// <param name="adaptorType">显示对象类型</param>
        /// <param name="path">指定位置的子对象路径</param>
        /// <returns></returns>
        public DisplayObject getChild( Type adaptorType, string path )
        {
            // Finds the descendant at a slash-separated path, or this object itself for an empty
            // path. It then returns a registered wrapper of exactly adaptorType, or creates and
            // binds a new one. Example: "bg/title" with typeof(Grid) reuses a Grid wrapper on that
            // node if one exists, else makes a Grid whose bind requires a UIGrid.
            this.path = path;
            if ( gameObject == null )
            {
                Engine.Utility.DeBugLogger.LogError( "{0}: {1}还没绑定gameObject 不能执行getChild操作", path, this.GetType().FullName );
                return null;
            }
            Transform childTrans = gameObject.transform;
            if ( path != string.Empty )
            {
                childTrans = childTrans.FindChild( path );
            }
            
            if ( childTrans == null )
            {
                Engine.Utility.DeBugLogger.LogError( "(GameObject){0}找不到指定的子节点对象,路径:{1}", gameObject, path );
                return null;
            }
             GameObject node = childTrans.gameObject;
            List<DisplayObject> displayObjList = UIManager.Instance.getDisplayObjects( node );
            // FindI compares GetType() for equality, so a subclass wrapper on the node does not
            // satisfy a request for its base type.
            DisplayObject displayObj = ListTool.Find( displayObjList, FindI, adaptorType );
            if ( displayObj != null )
            {
                return displayObj;
            }
            // CreateInstance needs a public parameterless constructor; a type that is not a
            // DisplayObject is constructed, then logged and rejected.
            object instance =  System.Activator.CreateInstance(adaptorType);
            displayObj = instance as DisplayObject;
            if ( displayObj == null )
            {
                Engine.Utility.DeBugLogger.LogError( "{0}类不是DisplayObject的子类,不能实例化", adaptorType );
                return null;
            }
            // If the subclass bind refuses the node, the wrapper is still returned, unbound.
            displayObj.bind( node );
            return displayObj;
        }

        public bool hasChild( string ClassName, string path )
        {
            // Returns true only when ClassName resolves to a type and a node exists at path; the
            // type is not compared with wrappers on the node. Type.GetType with a plain name
            // resolves only types in the calling assembly or mscorlib unless assembly-qualified.
            Type type = Type.GetType( ClassName );
            if ( type == null )
            {
                return false;
            }

            this.path = path;
            if ( gameObject == null )
            {
                return false;
            }
            Transform childTrans = gameObject.transform;
            if ( path != string.Empty )
            {
                childTrans = childTrans.FindChild( path );
            }

            return childTrans != null;
        }

        private bool FindI( DisplayObject x, params object[] para )
        {
            // Predicate for ListTool.Find: para[0] carries the requested Type.
            Type cls = para[0] as Type;
            return x.GetType() == cls;
        }

        public DisplayObject getChild( string ClassName, string path )
        {
            // String form of getChild; logs and returns null when the class name does not resolve.
            Type type = Type.GetType(ClassName);
            if (type == null)
            {
                Engine.Utility.DeBugLogger.LogError("找不到指定类:{0}", ClassName);
                return null;
            }
            return getChild( type, path);   
        }



        /// <summary>
        /// 复制出一个新物件。
        /// </summary>
        public static DisplayObject copy(string ClassName,DisplayObject target)
        {
            // Clones target's GameObject with no parent and binds the clone to a new instance of
            // the named type; owner and dataPara are not carried over.
            Type type = Type.GetType(ClassName);
            if (type == null)
            {
                Engine.Utility.DeBugLogger.LogError("找不到指定类:{0}", ClassName);
                return null;
            }
            GameObject gameobject = GameObject.Instantiate(target.gameObject) as GameObject;
            object instance = System.Activator.CreateInstance(type);
            DisplayObject dis = instance as DisplayObject;
            dis.bind(gameobject);
            return dis;   
        }

        /// <summary>
        /// 获取显示对象的一级子节点
        /// </summary>
        /// <returns></returns>
        public virtual DisplayObject[] getChilds()
        {
            // Wraps each direct child, reusing a UIManager-registered wrapper or else binding and
            // registering a plain DisplayObject; grandchildren are not included.
            List<DisplayObject> disList = new List<DisplayObject>();
            Transform parent = gameObject.transform;
            for ( int i = 0, l = parent.childCount; i < l; i++ )
            {
                GameObject gobj = parent.GetChild(i).gameObject;
                DisplayObject dis = UIManager.Instance.getDisplayObject( gobj );
                if ( dis == null )
                {
                    dis = new DisplayObject();
                    dis.bind( parent.GetChild( i ).gameObject );
                }
                disList.Add( dis );
            }
            return disList.ToArray();
        }

        /// <summary>
        /// 把一个显示对象添加到自身。
        /// </summary>
        /// <param name="dis"></param>
        public virtual void addChild( DisplayObject dis )
        {
            // A null display or an unbound one is logged and not attached.
            if ( dis == null )
            {
                Engine.Utility.DeBugLogger.LogError( "{0}.addChild(null)", this);
                return;
            }
            if ( dis.gameObject == null )
            {
                Engine.Utility.DeBugLogger.LogError( "{0}.addChild({1})/n{1}.gameObject==null", this,dis );
                return;
            }
            Transform child = dis.gameObject.transform;
            Transform parent = _gameObject.transform;
            // Panel depths are shifted before reparenting, so the scan of this object's hierarchy
            // does not yet include the incoming child.
            changePanelOnAddChild( dis );
            // Reparenting via transform.parent keeps world placement, so local position, rotation
            // and scale are saved and restored to keep the child's local values instead.
            Vector3 pos = child.localPosition;
            Quaternion rotation = child.localRotation;
            Vector3 scale = child.localScale;
            child.parent = parent;
            child.localPosition = pos;
            child.localRotation = rotation;
            child.localScale = scale;
            // The child takes this object's owner, not this object itself.
            dis.owner = this.owner;
        }

        /// <summary>
        /// Raises every UIWidget depth in the child by the highest widget depth under this object:
        /// with a parent maximum of 12, child widgets at 1 and 3 become 13 and 15; non-positive
        /// parent depths add 0.
        /// </summary>
        protected virtual  void  changeWidgetOnAddChild( DisplayObject dis )
        {
            Transform child = dis.gameObject.transform;
            Transform parent = _gameObject.transform;
            UIWidget[] widgets = parent.GetComponentsInChildren<UIWidget>();
            
            int maxDepth = 0;
            for ( int i = 0, l = widgets.Length; i < l; i++ )
            {
                UIWidget widgetRef = widgets[i];
                if ( widgetRef.depth > maxDepth )
                {
                    maxDepth = widgetRef.depth;
                }
            }
            widgets = child.GetComponentsInChildren<UIWidget>();
            for ( int i = 0, l = widgets.Length; i < l; i++ )
            {
                UIWidget widgetRef = widgets[i];
                widgetRef.depth += maxDepth;
            }
        }


        /// <summary>
        /// Same offset scheme for UIPanel depths, including this object's own panel: parent panels
        /// at 2 and 5 turn child panels 0 and 1 into 5 and 6. Adding the same child again shifts it
        /// again.
        /// </summary>
        protected virtual void changePanelOnAddChild( DisplayObject dis )
        {
            Transform child = dis.gameObject.transform;
            Transform parent = _gameObject.transform;
            UIPanel[] panels = parent.GetComponentsInChildren<UIPanel>();

            int maxDepth = 0;
            for ( int i = 0, l = panels.Length; i < l; i++ )
            {
                UIPanel panelRef = panels[i];
                if ( panelRef.depth > maxDepth )
                {
                    maxDepth = panelRef.depth;
                }
            }
            panels = child.GetComponentsInChildren<UIPanel>();
            for ( int i = 0, l = panels.Length; i < l; i++ )
            {
                UIPanel panelRef = panels[i];
                panelRef.depth += maxDepth;
            }
        }

        /// <summary>
        /// 把为一个显示对象移除 不能把isDestroy标志位设置为true，除非等待c#垃圾回收
        /// </summary>
        public virtual void removeChild( DisplayObject dis,bool isDestroy = false )
        {
            // Detaches dis only when this object is its direct parent; the child moves to the
            // scene root and stays alive and registered unless isDestroy is set. Then the
            // GameObject is destroyed immediately and the wrapper unregistered, though not
            // released.
            if ( dis == null )
            {
                Engine.Utility.DeBugLogger.LogError( "{0}.removeChild(null)传进的对象为Null", this );
                return;
            }
            Transform child = dis.gameObject.transform;
            Transform parent = _gameObject.transform;
            if ( child.parent != parent )
            {
                    
                Engine.Utility.DeBugLogger.LogError( "{0}的父节点不是{1}", dis, this );
                return;
            }
            child.parent = null;
            if ( isDestroy )
            {
                GameObject.DestroyImmediate( dis.gameObject );
                UIManager.Instance.removeDisplayObject(dis);
            }
        }

        /// <summary>
        /// 销毁自己
        /// </summary>
        public virtual void destroyGameObject()
        {
            // Object.Destroy is deferred to the end of the frame; references are dropped, but the
            // wrapper stays registered with its listeners until release.
            if ( _gameObject != null )
            {
                UnityEngine.MonoBehaviour.Destroy( _gameObject );
                _gameObject = null;
            }
            _rect = null;
        }

        /// <summary>
        /// Both lists are created lazily by bindAtween and bindAEffect and emptied by release.
        /// </summary>
        private List<TweenUtil.Atween> tweenList;
        private List<UIEffect> effectList;
        /// <summary>
        /// 绑定agent
        /// </summary>
        /// <param name="at"></param>
        public void bindAtween( TweenUtil.Atween at )
        {
            // Links the tween back to this display so release can kill it; adding the same tween
            // twice keeps two entries.
            if ( at == null )
            {
                Engine.Utility.DeBugLogger.LogError( "para Atween is null" );
                return;
            }
            if ( tweenList == null )
            {
                tweenList = new List<TweenUtil.Atween>();
            }
            at.displayObject = this;
            tweenList.Add( at );
            
        }

        public void removeAtweenFromList( TweenUtil.Atween at )
        {
            // Removes one entry of the tween without killing it.
            if ( tweenList != null )
            {
                if ( tweenList.Count > 0 )
                {
                    if ( tweenList.Contains( at ) )
                    {
                        tweenList.Remove( at );
                    }
                }
            }
        }

        public void bindAEffect( UIEffect ef )
        {
            // Kept only so release can call the effect's release; no back-link is set.
            if ( ef == null )
            {
                Engine.Utility.DeBugLogger.LogError("para UIEffect is null");
                return;
            }
            if ( effectList == null )
            {
                effectList = new List<UIEffect>();
            }
            effectList.Add( ef );
        }


        void clearTween()
        {
            // Kills each non-null tween, then empties and drops the list so a later bindAtween
            // starts a new one.
            if ( tweenList != null )
            {
                if ( tweenList.Count > 0 )
                {
                    for ( int i = 0; i < tweenList.Count; i++ )
                    {
                        TweenUtil.Atween tweenref = tweenList[i];
                        if ( tweenref != null )
                        {
                            tweenref.Kill();
                        }
                    }
                }
                tweenList.Clear();
            }
            tweenList = null;
        }

        void clearEffect()
        {
            // Releases each non-null effect, then empties and drops the list.
            if ( effectList != null )
            {
                if ( effectList.Count > 0 )
                {
                    for ( int i = 0; i < effectList.Count; i++ )
                    {
                        UIEffect effref = effectList[i];
                        if ( effref != null )
                        {
                            effref.release();
                        }
                    }
                }
                effectList.Clear();
            }
            effectList = null;
        }
        /// <summary>
        /// 销毁自己
        /// </summary>
        public override void release()
        {
            // Runs once: later calls return at once. Tweens and effects stop before references
            // clear, focus links are removed in both directions, then the wrapper is unregistered
            // and listeners cleared. The GameObject is dereferenced, not destroyed.
            if ( isRelease ) return;

            // Setting the flag first also stops pending loads from Create or CreatBigImGObj from
            // binding this wrapper.
            isRelease = true;
            clearTween();
            clearEffect();
            _gameObject = null;
            dataPara = null;
            _rect = null;
            owner = null;

            if ( _focusDisplay != null && _focusDisplay._focusDisplayList != null )
            {
                _focusDisplay._focusDisplayList.Remove( this );
            }
            _focusDisplay = null;

            if ( _focusDisplayList != null )
            {
                _focusDisplayList.Clear();
            }
            _focusDisplayList = null;

            UIManager.Instance.removeDisplayObject( this);

            ClearAllEvent();
            Dispose();
        }


    }
}
