/*
 * Keeps a shared cache of hit-box data keyed by asset or model name, plus a second cache of
 * per-action hit-box group lists that is built from it on demand. A caller runs init once. Outside
 * the map editor, init loads the bundle named by u3dPath, fills the data cache from every
 * HitBoxControllerData asset in it and then fires the completion callback. In the map editor, init
 * fires the callback at once, and getHitBoxData reads single binary files as they are asked for.
 * getHitBoxGroupList returns null for any model not yet in the data cache.
 */
using Client;
using Engine.Utility;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SkillSystem
{
    public class HitBoxDataSystem : IHitBoxDataSystem
    {


        /// <summary>
        /// Created on the first read of ins and shared by every later caller.
        /// </summary>
        private static HitBoxDataSystem mIns = null;
        public static HitBoxDataSystem ins
        {
            get
            {
                if (mIns == null)
                    mIns = new HitBoxDataSystem();
                return mIns;
            }
        }

        private HitBoxDataSystem()
        {
            mhitDataDEic = new Dictionary<string, HitBoxControllerData>();
            mhitGroupDEic = new Dictionary<string, Dictionary<string, List<HitBoxGroupInput>>>();
        }


        /// <summary>
        /// Maps an asset or file name to its loaded data; entries are added or replaced here but
        /// never removed.
        /// </summary>
        private Dictionary<string, HitBoxControllerData> mhitDataDEic;
        /// <summary>
        /// Maps a model name, then an action name, to the group list taken from mhitDataDEic;
        /// filled lazily by getHitBoxGroupList.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<HitBoxGroupInput>>> mhitGroupDEic;


        public static string u3dPath = "HitBoxTotalData.unity3d";


        /// <summary>
        /// Held from init until loading finishes so initCom can call it; it is cleared after one
        /// call so each stored callback fires at most once.
        /// </summary>
        private FileUtils.initCallBack _comCall = null;
        public void init(FileUtils.initCallBack comCall = null)
        {
            if (comCall != null)
            {
                _comCall = comCall;
            }
            // In the map editor no bundle is loaded; data comes per model from the file path in
            // getHitBoxData instead.
            if (!GlobalData.mapEdtor)
            {
                FileUtils.Instance().LoadURLPathType(u3dPath, initCom, null, false);
            }
            else
            {
                if (_comCall != null)
                {
                    _comCall();
                    _comCall = null;
                }
            }
        }

        /// <summary>
        /// The callback runs even when the request or its bundle is null, so a waiting caller still
        /// continues, just with an empty cache.
        /// </summary>
        void initCom(WWW www, System.Object param)
        {
            if (www != null && www.assetBundle != null)
            {
                initOneModelActin(www.assetBundle);
            }
            if (_comCall != null)
            {
                _comCall();
                _comCall = null;
            }
        }

        private void initOneModelActin(AssetBundle ab)
        {
            if (ab != null)
            {
                HitBoxControllerData[] hits = ab.LoadAllAssets<HitBoxControllerData>();
                for (int i = 0; i < hits.Length; i++)
                {
                    // Keyed by asset name; a later asset with the same name replaces the earlier
                    // one.
                    mhitDataDEic[hits[i].name] = hits[i];
                }
            }
        }

        public List<HitBoxGroupInput> getHitBoxGroupList(string modelName, string actionName)
        {
            // The inner dictionary is created before checking that the model exists, so an unknown
            // model still leaves an empty entry here.
            if (!mhitGroupDEic.ContainsKey(modelName))
            {
                mhitGroupDEic[modelName] = new Dictionary<string, List<HitBoxGroupInput>>();
            }
            else
            {
                if (mhitGroupDEic[modelName].ContainsKey(actionName))
                {
                    return mhitGroupDEic[modelName][actionName];
                }
            }

            // Misses are not cached, so each call for an unknown model or action checks and scans
            // again.
            if (!mhitDataDEic.ContainsKey(modelName))
            {
                return null;
            }

            List<HitBoxOneActionInput> oneAction = mhitDataDEic[modelName].hitBoxGroupInputList;
            for (int i = 0; i < oneAction.Count; i++)
            {
                if (oneAction[i].actionName == actionName)
                {
                    // Stores a reference to the asset's own list, so edits to it show through both
                    // caches.
                    mhitGroupDEic[modelName][actionName] = oneAction[i].hitBoxGroupInputList;
                    return mhitGroupDEic[modelName][actionName];
                }
            }
            return null;
        }

        public HitBoxControllerData getHitBoxData(string pStrNoExt)
        {
            if (mhitDataDEic.ContainsKey(pStrNoExt))
            {
                return mhitDataDEic[pStrNoExt];
            }
            if (GlobalData.mapEdtor)
            {
                // {0} takes the name without extension, e.g. "x" gives
                // /Resources/hitbox/data/x_hitbox.data.
                string hitboxpath = "/Resources/hitbox/data/{0}_hitbox.data";
                hitboxpath = string.Format(hitboxpath, pStrNoExt);

                byte[] data = null;
                FileUtils.Instance().GetBinaryFileBuff(hitboxpath, out data, 0, 0);
                if (data != null)
                {
                    HitBoxControllerData _HitBoxControllerData = ScriptableObject.CreateInstance<HitBoxControllerData>();
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
                    System.IO.BinaryReader br = new System.IO.BinaryReader(ms);
                    // readStream fills the new instance from the bytes; caching it below means
                    // each file is read once per name.
                    _HitBoxControllerData.readStream(ref br);

                    mhitDataDEic[pStrNoExt] = _HitBoxControllerData;

                    return _HitBoxControllerData;
                }
            }
            // On a miss the caller gets a fresh empty instance, which is not cached, so every call
            // returns a new non-null object with no data.
            HitBoxControllerData _HitBoxtemp = ScriptableObject.CreateInstance<HitBoxControllerData>();
            return _HitBoxtemp;
        }


    }

}
