/*
 * Edits one action's hit-box groups as child GameObjects and keeps them in step with
 * mData.hitBoxGroupInputList. unfold turns the list into children, and AddBoxGroup appends one new
 * group to both the hierarchy and the list. updateList rebuilds the list from the current
 * children, so changes made in the hierarchy are written back only when it is called.
 */
using UnityEngine;
using Client;

namespace SkillSystem
{
    public class HitBoxOneAction : MonoBehaviour
    {
        public HitBoxOneActionInput mData;

        /// <summary>
        /// Adds one child per list entry and leaves any existing children as they are.
        /// </summary>
        internal void unfold()
        {
            for (int i = 0; i < mData.hitBoxGroupInputList.Count; ++i)
            {
                HitBoxGroupInput hitinput = mData.hitBoxGroupInputList[i];

                GameObject BoxGroup = new GameObject();
                BoxGroup.AddComponent<HitBoxGroup>();
                BoxGroup.name = hitinput.hitBoxName;

                BoxGroup.transform.parent = this.transform;
                BoxGroup.transform.localPosition = Vector3.zero;
                BoxGroup.transform.localScale = new Vector3(1, 1, 1);
                BoxGroup.transform.localRotation = Quaternion.identity;
                // This replaces the zero position set above, so each group ends up at its stored
                // local position.
                BoxGroup.transform.localPosition = hitinput.localPosition;

                HitBoxGroup hitGroup = BoxGroup.GetComponent<HitBoxGroup>();
                hitGroup.gameObject.name = hitinput.hitBoxName;
                hitGroup.mhitBoxGroup = hitinput;
            }
        }

        /// <summary>
        /// The list order follows the order of the children in the hierarchy, and each entry's
        /// hitBoxName takes its object's current name, so renaming a child renames its entry.
        /// </summary>
        public void updateList()
        {
            mData.hitBoxGroupInputList.Clear();
            for (int i = 0; i < this.transform.childCount; ++i)
            {
                HitBoxGroup hitGroup = this.transform.GetChild(i).GetComponent<HitBoxGroup>();
                // A child without a HitBoxGroup is skipped.
                if (hitGroup)
                {
                    HitBoxGroupInput hitinput = hitGroup.mhitBoxGroup;
                    mData.hitBoxGroupInputList.Add(hitinput);
                    hitinput.hitBoxName = hitGroup.gameObject.name;
                }
            }
        }

        public GameObject AddBoxGroup(HitBoxGroupInput pItemData)
        {
            GameObject BoxGroup = new GameObject();
            BoxGroup.AddComponent<HitBoxGroup>();
            BoxGroup.GetComponent<HitBoxGroup>().mhitBoxGroup = pItemData;
            if (pItemData.isAttackbox)
            {
                // The suffix is the child count before the new object is parented, e.g. with 2
                // existing children the name is AttackGroup_2.
                BoxGroup.name = pItemData.hitBoxName = "AttackGroup_" + this.gameObject.transform.childCount.ToString();
            }
            else
            {
                BoxGroup.name = pItemData.hitBoxName = "HurtGroup_" + this.gameObject.transform.childCount.ToString();
            }
            BoxGroup.transform.parent = this.gameObject.transform;
            BoxGroup.transform.localPosition = Vector3.zero;
            BoxGroup.transform.localScale = new Vector3(1, 1, 1);
            BoxGroup.transform.localRotation = new Quaternion();
            // The new group enters the list at once, unlike changes made to children directly,
            // which reach the list only through updateList.
            mData.hitBoxGroupInputList.Add(pItemData);
            return BoxGroup;
        }
    }
}
