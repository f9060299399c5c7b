using Engine.Utility;
using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// Puts an image on the UITexture of its object. Image "name" of group "group" is the asset "name"
    /// in the bundle "Images/group/name.unity3d" of the packaged StreamingAssets folder.
    /// </summary>
    public class U3DTexture : MonoBehaviour
    {
        public delegate void LoadedCallBack();

        private string _textureName;

        /// <summary>
        /// Starts loading the image; callBack runs once it is shown. Only the latest request is
        /// shown: an earlier one that finishes later is dropped.
        /// </summary>
        public void initTexture( string groupName, string textureName, LoadedCallBack callBack )
        {
            _textureName = textureName;
            string path = string.Format( "{0}/{1}/{2}.unity3d", "Images", groupName, textureName );
            U3DUIFilesLoad.Instance().LoadURLPathType( path, delegate( U3DWWWData www, object param )
            {
                if ( this == null || _textureName != textureName )
                {
                    return;
                }
                UITexture uiTexture = GetComponent<UITexture>();
                uiTexture.mainTexture = www.assetBundle.LoadAsset( textureName, typeof( Texture2D ) ) as Texture2D;
                if ( callBack != null )
                {
                    callBack();
                }
            }, null, false, FileUtils.UnityPathType.StreamingAssets );
        }
    }
}
