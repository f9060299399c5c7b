/*
 * Pools reusable SkillAction objects under a "modelName@actionLabel" key, with one free list per
 * key. FreeObject resets an action and pushes it onto its key's list, creating the list if needed.
 * GetAction pops the most recently freed action, or returns null if there is none. By default
 * Clear disposes pooled actions, but keys found in the static downDestoryList keep their lists:
 * they are parked in _downDestorymap while _map is emptied, then put back. Passing true to Clear
 * disposes everything and also empties both static tables.
 */
using UnityEngine;
using System.Collections.Generic;
using Engine.Utility;
using Engine;

namespace SkillSystem
{
    /// <summary>
    /// Free list for a single key; every action stored here has already been reset.
    /// </summary>
    class SkillActionPoolItem
    {
        public List<SkillAction> freeList = new List<SkillAction>();

        public SkillActionPoolItem()
        {

        }

        public SkillAction getAction()
        {
            SkillAction ret = null;

            if (freeList.Count > 0)
            {
                // Taking from the end avoids shifting elements and makes the pool
                // last-in-first-out: with three free actions, the one at index 2 is handed out.
                int index = freeList.Count -1;
                ret = freeList[index];
                freeList.RemoveAt(index);
                return ret;
            }

            return ret;
        }

        public void freeAction( SkillAction action )
        {
            if( action != null ) 
            {
                // Reset runs before the duplicate check, so freeing the same action twice resets
                // it twice but stores it only once.
                resetItem(action);
                
                if(!freeList.Contains(action))
                {
                    freeList.Add(action);
                }
            }
        }

        public void clear()
        {
            for( int i = 0; i < freeList.Count; i ++ )
            {
                // Only actions sitting in the free list are disposed; actions currently handed out
                // are not reached.
                freeList[i].Dispose();
            }

            freeList.Clear();
        }

        void resetItem(SkillAction action)
        {
            if (action == null)
            {
                return;
            }

            action.Reset();
        }
    }

    public class SkillActionPool
    {
        //数据池
        private Dictionary<string, SkillActionPoolItem> _map = new Dictionary<string, SkillActionPoolItem>();
        private Dictionary<string, SkillActionPoolItem> _downDestorymap = new Dictionary<string, SkillActionPoolItem>();
        public static Dictionary<string,bool> downDestoryList = new Dictionary<string,bool>();
        public static Dictionary<string, int> downDestoryCount = new Dictionary<string, int>();

        #region 单例
        private static SkillActionPool s_Instance = null;
        public static SkillActionPool instance
        {
            get
            {
                if (null == s_Instance)
                {
                    s_Instance = new SkillActionPool();
                }
                return s_Instance;
            }
        }
        #endregion

        public void AddSkillAction(string name)
        {
            if (!_map.ContainsKey(name))
            {
                _map[name] = new SkillActionPoolItem();
            }
        }

        public void RemoveSkillAction(string name)
        {
            if (_map.ContainsKey(name))
            {
                _map[name].clear();
                _map.Remove(name);
            }
        }

        public bool HasItem( string name )
        {
            return _map.ContainsKey(name);
        }

        public int ItemCount(string name)
        {
            // Throws KeyNotFoundException for a key that was never added, so call HasItem first.
            return _map[name].freeList.Count;
        }

        public SkillAction GetAction(string name)
        {
            SkillAction ret = null;
            if(_map.ContainsKey(name))
            {            
                ret = _map[name].getAction();
            }
            return ret;
        }

        public bool IsNoDestroyItem( string name )
        {
            return downDestoryList.ContainsKey(name);
        }

        //回收
        public void FreeObject(SkillAction skAction)
        {
            if (skAction == null)
            {
                return;
            }

            // Ensures the entry exists so the indexer on the next line cannot throw; modelName
            // "hero" with actionLabel "attack" gives the key "hero@attack".
            AddSkillAction(skAction.modelName + "@" + skAction.actionLabel);

            _map[skAction.modelName + "@" + skAction.actionLabel].freeAction(skAction);
        }


        /// <summary>
        /// 清空数据池
        /// </summary>
        public void Clear(bool bCleanCache = false)
        {
            foreach (KeyValuePair<string, SkillActionPoolItem> deleteKV in _map)
            {
                if (!bCleanCache)
                {                 
                   
                     // Unflagged keys lose their actions; flagged keys keep their item object and
                     // its contents.
                     if ( !downDestoryList.ContainsKey(deleteKV.Key) )
                     {
                        deleteKV.Value.clear();
                     }
                    else
                     {
                        if (!_downDestorymap.ContainsKey(deleteKV.Key))
                        {
                            _downDestorymap[deleteKV.Key] = deleteKV.Value;
                        }
                        continue;
                     }

                    
                }
                else
                {
                    deleteKV.Value.clear();                   
                    // Both static tables are cleared inside the loop, so if _map is empty they are
                    // not cleared at all.
                    downDestoryList.Clear();
                    downDestoryCount.Clear();
                }
            }

            // Entries cannot be removed while the foreach runs over _map, so the survivors are
            // copied out first and restored below.
            _map.Clear();

            foreach (KeyValuePair<string, SkillActionPoolItem> deleteKV in _downDestorymap)
            {
                _map[deleteKV.Key] = deleteKV.Value;
            }

            _downDestorymap.Clear();
        }
    }
}
