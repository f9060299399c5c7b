using UnityEngine;

namespace UISystem
{
    /// <summary>
    /// A finished file load handed to the UI's load callbacks.
    /// </summary>
    public class U3DWWWData
    {
        private WWW _www;

        public U3DWWWData( WWW www )
        {
            _www = www;
        }

        public AssetBundle assetBundle
        {
            get { return _www.assetBundle; }
        }
    }
}
