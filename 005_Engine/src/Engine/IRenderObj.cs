/*
 * Callers reach a model through its numeric ID, its node and its main GameObject. It has a
 * per-frame Update and a Release, and three groups of calls: parts and links, animation, and
 * shader values.
 */
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// A model built from a descriptor (RenderObj): parts, effects and linked objects on a node,
    /// its animation, and the character shader settings.
    /// </summary>
    public interface IRenderObj
    {
        uint GetID();
        Node GetNode();
        GameObject GetMainGameObj();
        void Update(float dt);
        void Release();

        /// <summary>
        /// Part and resource names go in by ref; the material name is empty unless one is given.
        /// </summary>
        void ChangePart(ref string strPartName, ref string strResourceName, string strMaterialName = "");
        /// <summary>
        /// Links another model at a named locator with an offset and rotation, following it fully
        /// unless eFollowType says otherwise; the int returned is the kind RemoveLinkObj takes.
        /// </summary>
        int AddLinkObj(IRenderObj pRenderObj, ref string strLocatorName, Vector3 vOffset, Quaternion rotate, LinkFollowType eFollowType = LinkFollowType.LinkFollowType_ALL);
        /// <summary>
        /// The same, but the linked model is named by its descriptor file instead of passed in.
        /// </summary>
        int AddLinkObj(ref string strRenderObj, ref string strLocatorName, Vector3 vOffset, Quaternion rotate, LinkFollowType eFollowType = LinkFollowType.LinkFollowType_ALL);
        IRenderObj RemoveLinkObj(int nLinkID, bool bRemove);

        bool hasAni(string strAcionName);
        /// <summary>
        /// By default the animation starts at frame 0 at speed 1, blends over 0.1 and uses loop 0.
        /// </summary>
        void PlayAni(ref string strAcionName, int nStartFrame = 0, float fSpeed = 1, float fBlendTime = 0.1f, int nLoop = 0, bool dontRePlaySameAni = false);
        Animation getAnimation();
        void Pause();
        void Resume();

        /// <summary>
        /// The remaining calls set character shader values, and the Get calls read them back.
        /// </summary>
        void SetShadowHeight(float h);
        void SetDissolveAmount(float a);
        void SetMainCloor(Color color);
        Color GetMainCloor();
        void SetEdgeColor(Color color);
        Color GetEdgeCloor();
        void SetEdgePower(float _edgePower);
        float GetEdgePower();
        void SetEdgeWidth(float _edgeWidth);
        float GetEdgeWidth();
        void SetLightDir(Vector4 lightDir);
        void SetShadowrDir(Vector4 shadowDir);
        void SetSpecularColor(Vector4 a);
    }
}
