/*
 * Tracks live entities by id and in an update list, and pools released cached entities by entity
 * name so they can be reused. CreateEntity with bCached first tries the pool through GetObject,
 * and otherwise builds a new Entity with the next static id. RemoveEntity drops the entity from
 * both collections, then either hands it to FreeObject for pooling or releases it. Pools move
 * between an active map and an idle map: ClearSlow parks every active pool as idle with a
 * timestamp, GetObject or AddPrefab revives one, and Update frees at most one expired idle pool
 * per sweep. Free pooled entities hang under a shared "EntityPool" node.
 */
using System.Collections.Generic;
using Client;
using Engine;
using UnityEngine;
using EntitySystem;

namespace EntitySystem
{
	class EntitySystem : IEntitySystem
	{
        /// <summary>
        /// Static and pre-incremented in CreateEntity, so the first id handed out is 1 and ids keep
        /// rising across every EntitySystem instance.
        /// </summary>
        private static int s_entity_id = 0;
        /// <summary>
        /// Static so getClientGlobal can reach it without an instance; each constructor call
        /// overwrites it.
        /// </summary>
        private static Client.IClientGlobal m_ClientGlobal = null;
        /// <summary>
        /// Parent node for entities sitting in a free list; each constructor call replaces it with
        /// a new node.
        /// </summary>
        static Node entityPoolObject;
		List<IEntity> m_EntityList = new List<IEntity>();
		/// <summary>
		/// Id lookup used by GetEntityById; m_EntityList holds the same entities and sets the order
		/// of Update calls.
		/// </summary>
		Dictionary<int, Entity> m_DicEntity = new Dictionary<int, Entity>();

        /// <summary>
        /// Free list for one entity name, used as a stack: freeObject pushes onto the end and
        /// getObject pops from the end.
        /// </summary>
        class EntityPoolItem
        {
            public string name;
            public List<IEntity> freeList = new List<IEntity>();


            /// <summary>
            /// Written by ClearSlow when the pool goes idle and compared against real time in
            /// Update's 60-second expiry check.
            /// </summary>
            public float m_fIdleStartTime = 0;

            public EntityPoolItem()
            {
            }

            // 获取Prefab
            public IEntity getObject()
            {
                // Returns null when the list is empty or when the popped entry is itself null; the
                // null entry is still removed.
                IEntity obj = null;
                if (freeList.Count > 0)
                {//获取对象
                    int size = freeList.Count - 1;
                    obj = freeList[size];
                    freeList.RemoveAt(size);

					if(obj == null)
						return obj;

                    //分离动态对象，避免被destorySafe
                    obj.GetNode().Detach();
                    return obj;
                }
                return obj;
            }

            public void freeObject(IEntity obj)
            {
                if (obj != null)
                {
                    // The Contains check keeps an entity from being listed twice, but it is
                    // re-attached to the pool node either way.
                    if (!freeList.Contains(obj))
                    {
                        freeList.Add(obj);
                    }

					if (EntitySystem.entityPoolObject != null)
						obj.GetNode().Attach(EntitySystem.entityPoolObject, 0);
                }
            }

            public void clear()
            {
                // Each entry is detached before Release and null entries are skipped; the list is
                // emptied afterwards whatever it held.
                int iCount = freeList.Count;
                for (int i = 0; i < iCount; ++i)
                {
					if (freeList[i] != null)
					{
						freeList[i].GetNode().Detach();
						freeList[i].Release();
					}
                }
                freeList.Clear();
            }
        };

        /// <summary>
        /// Active pools keyed by entity name; m_mapIdle holds pools parked by ClearSlow that wait
        /// either for reuse or for expiry in Update.
        /// </summary>
        Dictionary<string, EntityPoolItem> _map = new Dictionary<string, EntityPoolItem>();
        Dictionary<string, EntityPoolItem> m_mapIdle = new Dictionary<string, EntityPoolItem>();

        
		/// <summary>
		/// Sums dt until it reaches 1 second, which triggers one idle-pool sweep and a reset to
		/// zero.
		/// </summary>
		private float m_fElapseTime = 0f;
        
		public EntitySystem(Client.IClientGlobal clientGlobal)
		{
            m_ClientGlobal = clientGlobal;
            entityPoolObject = new Node();
            entityPoolObject.GetTransForm().name = "EntityPool";
		}

        public IEntity CreateEntity(ref string strEntityName, ColliderCheckType colliderCheckType, OnCreateRenderObj createEvent=null, bool ColliderPush=false, bool bCached=false)
	{
		// A pooled entity keeps the id it had before and is registered again under it; restart has
		// already been run by GetObject.
		if (bCached) 
		{
			Entity objEntity = GetObject(strEntityName) as Entity;
			if (objEntity != null) 
			{
				m_DicEntity [objEntity.GetID ()] = objEntity;
				if (!m_EntityList.Contains (objEntity)) 
				{
					m_EntityList.Add (objEntity);
				}
				// 这句话放在最后面，防止执行后立马释放
				if(null != createEvent)
				{
					createEvent(objEntity.getRenderObjId());
				}
				return objEntity;
			}
		}

		// The id and the dictionary key are the same value, for example 5 for the fifth entity
		// created by this process.
		var entity = new Entity (++s_entity_id);
		if (entity != null) 
		{
			m_DicEntity [s_entity_id] = entity;
			if (!m_EntityList.Contains (entity)) 
			{
				m_EntityList.Add (entity);
			}
			entity.Create (ref strEntityName, colliderCheckType, createEvent, ColliderPush);
            // With bCached set but an empty pool, a new entity is built and flagged, so
            // RemoveEntity later pools it instead of releasing it.
            entity.cached = bCached;
        }
		
        
		return entity;
	}

        public IEntity GetEntityById(int id)
        {
            // Unknown ids give null.
            if (!m_DicEntity.ContainsKey(id))
                return null;
            return m_DicEntity[id];
        }

        public void RemoveEntity(IEntity entity)
        {
            if (entity == null)
                return;
            int id = entity.GetID();
            if (m_EntityList.Contains(entity))
            {
                m_EntityList.Remove(entity);
            }
            m_DicEntity.Remove(id);
            // Cached entities go back to the pool by name; setting entity to null only clears the
            // local parameter.
            if (entity.cached)
            {
                this.FreeObject(entity);
            }
            else
            {
                entity.Release();
                entity = null;
            }
            
        }

        public void AddPrefab(string name)
        {
            // Reviving an idle pool keeps the free entities it already holds; a name that is
            // already active is left untouched.
            if (m_mapIdle.ContainsKey(name))
            {
                _map[name] = m_mapIdle[name];
                m_mapIdle[name] = null;
                m_mapIdle.Remove(name);
            }
            else if (!_map.ContainsKey(name))
            {
                _map[name] = new EntityPoolItem();
                _map[name].name = name;
            }
        }

        public void RemovePrefab(string name)
        {
            if (_map.ContainsKey(name))
            {
                // Releases every free entity under this name.
                _map[name].clear();
                _map.Remove(name);
            }
        }

        public bool HasItem(string strEntityName)
        {
            return (_map.ContainsKey(strEntityName));
        }

        public int ItemCount(string strEntityName)
        {
            // The Dictionary indexer throws KeyNotFoundException when the name has no active pool.
            return (_map[strEntityName].freeList.Count);
        }

        /** 
        * @brief 获取一个Prefab
        * @param name:Prefab Item路径
        */
        public IEntity GetObject(string strEntityName)
        {
            // Returns null when the name is in neither map or when its pool is empty; an idle pool
            // is promoted back to active even if it turns out empty.
            IEntity obj = null;
            if (_map.ContainsKey(strEntityName))
            {
                obj = _map[strEntityName].getObject();
                if (obj != null)
                {
                    obj.restart();
                }
            }
            else if (m_mapIdle.ContainsKey(strEntityName))
            {
                _map[strEntityName] = m_mapIdle[strEntityName];
                m_mapIdle[strEntityName] = null;
                m_mapIdle.Remove(strEntityName);
                obj = _map[strEntityName].getObject();
                if (obj != null)
                {
                    obj.restart();
                }
            }
            return obj;
        }
        /**
        * @brief 释放一个Prefab
        * @param objName:prefab实例名
        */
        public void FreeObject(IEntity obj)
        {
            // AddPrefab makes sure an active pool exists for the entity's name, reviving an idle
            // one if there is one; reset runs before the entity enters the free list.
            if (obj == null) return;

            string _name = obj.strEntityName;
            AddPrefab(_name);
            obj.reset();
            _map[_name].freeObject(obj);
        }

        /**
       * @brief 清除
       */
        public void Clear()
        {
            // Releases the free entities of both active and idle pools, then removes whatever else
            // remains under the pool node.
            foreach (KeyValuePair<string, EntityPoolItem> kvpPrefab in _map)
            {
                kvpPrefab.Value.clear();
            }
            _map.Clear();
            //清理缓存中的Prefab
            foreach (KeyValuePair<string, EntityPoolItem> kvpPrefab in m_mapIdle)
            {
                kvpPrefab.Value.clear();
            }
            m_mapIdle.Clear();
            entityPoolObject.RemoveAllChild();
        }

        //把立即删除换成放入闲置预制
        public void ClearSlow()
        {
            //把已经加载的Prefab放到缓存里
            foreach (KeyValuePair<string, EntityPoolItem> kvpPrefab in _map)
            {
                // Uses real time, so the 60-second expiry in Update is unaffected by time scale.
                kvpPrefab.Value.m_fIdleStartTime = Time.realtimeSinceStartup;

                m_mapIdle.Add(kvpPrefab.Key, kvpPrefab.Value);
            }
            _map.Clear();
        }
        public void Update(float dt)
        {
            int i = 0;
            // Every registered entity is updated each call, before the once-a-second pool sweep is
            // checked.
            for (; i < m_EntityList.Count; i++)
            {
                m_EntityList[i].Update(dt);
            }

            m_fElapseTime += dt;
            // At 60 frames per second, dt is about 0.0167, so the sweep runs about once every 60
            // frames.
            if (m_fElapseTime < 1.0f)
                return;


            //清理预制池
            //stick:一次只释放一个，避免连续释放read-only内存
            int iCount = 0;

            List<string> listPrefab = new List<string>();
            // Names are collected and removed after the loop because a Dictionary cannot be
            // modified while it is being enumerated.
            foreach (KeyValuePair<string, EntityPoolItem> kvpPrefab in m_mapIdle)
            {
                EntityPoolItem pItem = kvpPrefab.Value;
                //闲置时间大于60s才真正释放掉
                if (Time.realtimeSinceStartup - pItem.m_fIdleStartTime > 60.0f)
                {
                    pItem.clear();

                    listPrefab.Add(pItem.name);

                    pItem = null;
                    ++iCount;
                }

                // Stops after the first expired pool, so at most one pool is freed per sweep.
                if (iCount >= 1)
                    break;
            }

            for (int s = 0; s < listPrefab.Count; s++)
            {
                m_mapIdle.Remove(listPrefab[s]);
            }

            // Reset even when nothing expired, so the next sweep comes about 1 second later.
            m_fElapseTime = 0f;

        }

        public static IClientGlobal getClientGlobal()
        {
            return m_ClientGlobal;
        }
    }
    /// <summary>
    /// 创建实体系统
    /// </summary>
    public class EntitySystemCreator
    {
        /// <summary>
        /// Singleton: later calls return the first instance and ignore the clientGlobal they pass.
        /// </summary>
        private static EntitySystem m_EntitySys = null;
        public static IEntitySystem CreateEntitySystem(IClientGlobal clientGlobal)
        {
            if (m_EntitySys == null)
            {
                m_EntitySys = new EntitySystem(clientGlobal);
            }
            return m_EntitySys;
        }
    }
}
