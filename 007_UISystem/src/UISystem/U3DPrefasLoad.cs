using System.Collections.Generic;
using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// Loads the UI's prefabs: prefab "name" is the asset "name" in the bundle "UI/name.unity3d" of the
    /// platform folder. A loaded prefab is kept by its name. Load with a callback answers on a later
    /// frame, even when the prefab is already loaded, so the caller can listen first.
    /// </summary>
    public class U3DPrefasLoad
    {
        public delegate void loadPrefabCallBack( GameObject go, object param );

        public const string PREFAB_PATH = "UI/{0}.unity3d";

        private class Request
        {
            public string name;
            public loadPrefabCallBack callBack;
            public object param;
        }

        private static U3DPrefasLoad _instance;
        public static U3DPrefasLoad Instance
        {
            get
            {
                if ( _instance == null )
                {
                    _instance = new U3DPrefasLoad();
                }
                return _instance;
            }
        }

        private Dictionary<string, GameObject> _prefabs = new Dictionary<string, GameObject>();
        private List<Request> _requests = new List<Request>();

        public void Load( string prefabName, loadPrefabCallBack callBack, object param = null )
        {
            Request req = new Request();
            req.name = prefabName;
            req.callBack = callBack;
            req.param = param;
            _requests.Add( req );
            U3DUIFilesLoad.Instance().LoadURLPathType( string.Format( PREFAB_PATH, prefabName ), onLoaded, req, true );
        }

        private void onLoaded( U3DWWWData www, object param )
        {
            Request req = param as Request;
            // A request dropped by freeCallBack is no longer in the list.
            if ( !_requests.Remove( req ) )
            {
                return;
            }
            GameObject prefab;
            if ( !_prefabs.TryGetValue( req.name, out prefab ) || prefab == null )
            {
                prefab = www.assetBundle.LoadAsset( req.name, typeof( GameObject ) ) as GameObject;
                if ( prefab == null )
                {
                    DeBugLogger.LogError( "{0}找不到预置对象:{1}", string.Format( PREFAB_PATH, req.name ), req.name );
                    return;
                }
                _prefabs[req.name] = prefab;
            }
            req.callBack( prefab, req.param );
        }

        /// <summary>
        /// The prefab at once: the one already loaded, else read from its bundle now. Null (logged)
        /// when there is none.
        /// </summary>
        public GameObject Load( string prefabName )
        {
            GameObject prefab;
            if ( _prefabs.TryGetValue( prefabName, out prefab ) && prefab != null )
            {
                return prefab;
            }
            string path = string.Format( PREFAB_PATH, prefabName );
            string file = FileUtils.Instance().FullUpdateFileName( ref path, FileUtils.UnityPathType.UnityPath_PlatformAssets );
            file = file.Replace( "file://", "" ).Split( '?' )[0];
            AssetBundle bundle = AssetBundle.LoadFromFile( file );
            prefab = bundle == null ? null : bundle.LoadAsset( prefabName, typeof( GameObject ) ) as GameObject;
            if ( prefab == null )
            {
                DeBugLogger.LogError( "{0}找不到预置对象:{1}", file, prefabName );
                return null;
            }
            _prefabs[prefabName] = prefab;
            return prefab;
        }

        /// <summary>
        /// Drops the waiting loads whose callback is a method of target, so a released object gets no
        /// late callback.
        /// </summary>
        public void freeCallBack( object target )
        {
            _requests.RemoveAll( r => r.callBack != null && r.callBack.Target == target );
        }

        /// <summary>
        /// A copy of prefab under parent, named as the prefab and keeping the prefab's local placement.
        /// </summary>
        public GameObject addChild( GameObject parent, GameObject prefab )
        {
            GameObject go = GameObject.Instantiate( prefab ) as GameObject;
            go.name = prefab.name;
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = prefab.transform.localPosition;
            t.localRotation = prefab.transform.localRotation;
            t.localScale = prefab.transform.localScale;
            go.layer = parent.layer;
            return go;
        }

        /// <summary>
        /// Gives a copy of the loaded prefab prefabName the prefab's values again: each part's shown
        /// state and its widget's colour, matched by child name. A recycled list item so shows nothing
        /// left from the data it showed before. Nothing happens for a prefab not loaded.
        /// </summary>
        public void setInstantiatePrefabValue( GameObject go, string prefabName )
        {
            GameObject prefab;
            if ( go == null || !_prefabs.TryGetValue( prefabName, out prefab ) || prefab == null )
            {
                return;
            }
            setValue( prefab.transform, go.transform );
        }

        private void setValue( Transform from, Transform to )
        {
            to.gameObject.SetActive( from.gameObject.activeSelf );
            UIWidget fromWidget = from.GetComponent<UIWidget>();
            UIWidget toWidget = to.GetComponent<UIWidget>();
            if ( fromWidget != null && toWidget != null )
            {
                toWidget.color = fromWidget.color;
            }
            for ( int i = 0; i < from.childCount; i++ )
            {
                Transform child = from.GetChild( i );
                Transform toChild = to.FindChild( child.name );
                if ( toChild != null )
                {
                    setValue( child, toChild );
                }
            }
        }
    }
}
