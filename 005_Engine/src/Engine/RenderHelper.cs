using UnityEngine;

namespace Engine
{
    public class RenderHelper
    {
        /// <summary>
        /// Points every material under go back at the shader of the same name that this build
        /// holds, as assets built elsewhere carry their own shader copies.
        /// </summary>
        public static void RefreshShader(ref GameObject go)
        {
            if (go == null)
                return;
            Renderer[] renderers = go.GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < renderers.Length; ++i)
            {
                Material[] mats = renderers[i].sharedMaterials;
                for (int j = 0; j < mats.Length; ++j)
                {
                    if (mats[j] == null || mats[j].shader == null)
                        continue;
                    Shader shader = Shader.Find(mats[j].shader.name);
                    if (shader != null)
                        mats[j].shader = shader;
                }
            }
        }
    }
}
