using UnityEngine;

namespace Engine
{
    /// <summary>
    /// A finished download: the request, its url and the caller's parameter.
    /// </summary>
    public delegate void DownFinishDelegate(WWW www, string strUrl, object customParam);
}
