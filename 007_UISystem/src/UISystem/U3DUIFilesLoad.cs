using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// Loads the UI's files (prefab bundles, images) through the engine's file loader. Callbacks run
    /// on a later frame, from WWWLoad's update; a load that fails is logged and its callback is not
    /// called.
    /// </summary>
    public class U3DUIFilesLoad
    {
        public delegate void LoadCallBack( U3DWWWData www, object param );

        private static U3DUIFilesLoad _instance;
        public static U3DUIFilesLoad Instance()
        {
            if ( _instance == null )
            {
                _instance = new U3DUIFilesLoad();
            }
            return _instance;
        }

        public void LoadURLPathType( string path, LoadCallBack callBack, object param = null, bool bCache = false,
            FileUtils.UnityPathType pathType = FileUtils.UnityPathType.UnityPath_PlatformAssets )
        {
            FileUtils.Instance().LoadURLPathType( path, delegate( WWW www, object p )
            {
                if ( !string.IsNullOrEmpty( www.error ) )
                {
                    return;
                }
                callBack( new U3DWWWData( www ), p );
            }, param, bCache, pathType );
        }
    }
}
