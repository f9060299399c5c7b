/*
 * Names the kinds of value a JSON node can hold, numbered 0 to 7 in declaration order.
 */
using UnityEngine;
using Engine.Utility;

namespace Engine
{
    public enum JsonValueType
    {
        /// <summary>
        /// Null is 0, so default-initialized fields read as Null.
        /// </summary>
        JsonValueType_Null,
        JsonValueType_String,
        JsonValueType_Int,
        JsonValueType_Float,
        JsonValueType_Double,
        JsonValueType_Bool,
        JsonValueType_Object,
        JsonValueType_Array,
    }
}
