/*
 * Swaps the character's weapon models. It chooses a resource folder from the model name, builds
 * the paths for the left and right weapon parts, records the new weapon type, resets the skill
 * part, and then replaces both bound parts. The path and modelName fields are set at the start of
 * execute, and getPath depends on them, so they must be assigned before any getPath call.
 */
using UnityEngine;
using Engine.Utility;
using Engine;
using Client;
using System;

namespace SkillSystem
{
    public class AFC_ChangeWeapon_Cmd : AFC_Base_Cmd
    {
        public override void execute()
        {
			AFC_ChangeWeapon_Data data = getData() as AFC_ChangeWeapon_Data;
            WeaponType t = (WeaponType)data.weapon;
            string leftBind = "weapon_l";
            string leftPath ="";
            string rightBind = "weapon_r";
            string rightPath = "";

            CharacterData charData = action.currentViewObj().charData;
            modelName = charData.modelName;
            path = "Character";
            // A model name containing "mst_" switches the folder from Character to Monster.
            if(modelName.Contains("mst_"))
            {
                path = "Monster";
            } 

            // Sword and gun set only the right path, so the left part is changed with an empty
            // path. Pole sets both paths. An unlisted value leaves both paths empty and weaponType
            // unchanged.
            switch (t)
            {
                case WeaponType.sword:
                    rightPath = getPath("weapon_01");
                    charData.weaponType = WeaponType.sword;
                    break;
                case WeaponType.pole:
                    leftPath = getPath("weapon_02_02");
                    rightPath = getPath("weapon_02_01");
                    charData.weaponType = WeaponType.pole;
                    break;
                case WeaponType.gun:
                    rightPath = getPath("weapon_03");
                    charData.weaponType = WeaponType.gun;
                    break;
            }
            (action.skillPart() as SkillPart).resetSkill();
            action.currentViewObj().getEntity().ChangePart(ref leftBind, ref leftPath,"");
            action.currentViewObj().getEntity().ChangePart(ref rightBind, ref rightPath, "");
            finished = true;
        }
        /// <summary>
        /// For example, path "Character" and model "hero" with "weapon_01" give
        /// "Character/hero/weapon_01.rs".
        /// </summary>
        private string getPath(string weaponName)
        {
            return path + "/" + modelName + "/" + weaponName + ".rs";
        }
        private string path;
        private string modelName;
    }
}
