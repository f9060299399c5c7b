/*
 * Holds the names of entity events for the phases of a jump and for the end of a move.
 * EntityColliderInfo is a plain record of one collision: collider type, id, distance, point and
 * surface normal.
 */
using UnityEngine;
using Client;

namespace Client {
	public class EventType_Entity {
        public static string Jump_To_Ground = "JumpToGround";
        public static string Jump_Fall = "JumpFall";
        public static string Jump_Rise = "JumpRise";

		public static string Move_End = "MoveEnd";
	}

    public class EntityColliderInfo
    {
        public  ColliderObjType cct;
        public int nColliderObjID;
        public float fDis;
        public Vector3 pos;
        public Vector3 normal;
    }
}
