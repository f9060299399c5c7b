/*
 * Creates, finds by id, removes and updates entities. CreateEntity takes the name by ref along
 * with a ColliderCheckType, and Clear and ClearSlow empty the system.
 */
using Engine;
using UnityEngine;
using Engine.Utility;

namespace Client
{
    public interface IEntitySystem
    {
        //创建实体
        IEntity CreateEntity(ref string strEntityName, ColliderCheckType colliderCheckType, OnCreateRenderObj createEvent = null, bool ColliderPush = false,bool bCached = false);
        //移除实体
        void RemoveEntity(IEntity entity);
        //根据id返回Entity
        IEntity GetEntityById(int id);

        void Clear();
        void ClearSlow();

        void Update(float dt);
    }
}
