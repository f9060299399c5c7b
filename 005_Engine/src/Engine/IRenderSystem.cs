/*
 * The calls come in groups by kind: descriptors and models, effect packs and effects, cameras,
 * materials and textures loaded with a finish callback, and scenes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// The render system RareEngine gives out: models, effects, cameras, materials, textures and
    /// the active scene.
    /// </summary>
    public interface IRenderSystem
    {
        void addRenderObjDesc(string value);
        /// <summary>
        /// The descriptor name goes in by ref; a create callback and a load priority, Normal by
        /// default, are optional.
        /// </summary>
        IRenderObj CreateRenderObj(ref String strObjFileName, OnCreateRenderObj createEvent = null, TaskPriority ePriority = TaskPriority.TaskPriority_Normal);
        void RemoveRenderObj(IRenderObj obj);

        void initEffectPack(List<EffectPack> eflist);
        /// <summary>
        /// An effect is picked by name within a group; it is uncached and active unless the caller
        /// says otherwise.
        /// </summary>
        IEffectRenderObj CreateEffectRenderObj(ref string strEffectName, ref string GroupName, bool bCached = false, OnCreateRenderObj createEvent = null, TaskPriority ePriority = TaskPriority.TaskPriority_Normal, bool active = true);
        /// <summary>
        /// Removal caches by default (Catche is true).
        /// </summary>
        void RemoveEffectRenderObj(IEffectRenderObj obj, bool Catche = true);

        /// <summary>
        /// A camera is made from a name, with a depth and a clear flag that defaults to Skybox, or
        /// from an existing GameObject; GetCamera finds one by name.
        /// </summary>
        ICamera CreateCamera(ref String strCameraName, Single fNear, Single fFar, Single fFiledofVIew, float fDepth, CameraClearFlags eClearFlag = CameraClearFlags.Skybox);
        ICamera CreateCamera(GameObject cam, Single fNear, Single fFar, Single fFiledofVIew);
        ICamera GetCamera(ref String strCameraName);

        /// <summary>
        /// custumParam is the caller's own object, given along with the LoadFinishDelegate.
        /// </summary>
        IMaterial CreateMaterial(ref String strMaterial, LoadFinishDelegate callBack, System.Object custumParam = null);
        ITexture CreateTexture(ref String strTextureName, string objName, LoadFinishDelegate callBack, System.Object custumParam = null, TaskPriority ePriority = TaskPriority.TaskPriority_Normal, string textureName = "");

        /// <summary>
        /// The callback, if given, hears when the scene is loaded; GetActiveScene returns the
        /// current scene.
        /// </summary>
        IScene EnterScene(ref String strMapConfig, ILoadSceneCallback callback = null);
        IScene GetActiveScene();
    }
}
