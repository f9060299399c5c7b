/*
 * Contract switching an item between its normal and dropped states.
 */
using UnityEngine;

namespace Client
{
    public interface IItem
    {
        void StateNormal();
        void StateDropItem();
    }
}
