/*
 * Binds the music on/off row in settings. initUI looks up the On and Off switch items and wires
 * both buttons to one toggle handler. It registers only the two switch labels for translation and
 * reads the current GlobalData.systemData.IsMusic value. A click inverts the flag, swaps which
 * switch item is active, and at once writes it back to systemData and to local data under
 * "IsMusic". OnSettingDestory releases the lists and objects, after which SetLanguage cannot run.
 */
using System.Collections.Generic;
using UnityEngine;


namespace SettingSystem
{
    public class SettingItemMusic : ISettingApply
    {
        private GameObject go;
        private bool mybol;
        private GameObject SwitchItemOn;
        private GameObject SwitchItemOff;
        /// <summary>
        /// Kept in step with strIdList; index i of each list refers to the same label.
        /// </summary>
        private List<UILabel> langLabList = new List<UILabel>();
        private List<string> strIdList = new List<string>();

        public void OnSettingDestory()
        {
            if (langLabList != null)
            {
                langLabList.Clear();
                langLabList = null;
            }
            if (strIdList != null)
            {
                strIdList.Clear();
                strIdList = null;
            }
            go = null;
            SwitchItemOn = null;
            SwitchItemOff = null;
        }

        public void SetLanguage()
        {
            LuaInterface.LuaTable txt = LuaSystem.ins.GetLuaTable("TextId");
            for (int i = 0; i < langLabList.Count; i++)
            {
                // Each key resolves through TextId to a numeric text id, and int.Parse throws if
                // the entry is not a number.
                langLabList[i].text = LanguageData.getTextById(int.Parse(txt[strIdList[i]].ToString()));
            }
        }

        private void addLabelById(UILabel label, string strId)
        {
            langLabList.Add(label);
            strIdList.Add(strId);
        }

        public void initUI(object para)
        {
            // A null argument leaves everything unbound.
            if (para != null)
            {
                go = para as GameObject;

                SwitchItemOn = GameObjectTools.FindInChilds(go, "SwitchItemOnLeft");
                SwitchItemOff = GameObjectTools.FindInChilds(go, "SwitchItemOffLeft");

                GameObject btnOn = GameObjectTools.FindInChilds(SwitchItemOn, "btnBox");
                GameObject btnOff = GameObjectTools.FindInChilds(SwitchItemOff, "btnBox");

                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOnLeft/Label"), "Set_ON");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOffLeft/Label"), "Set_OFF");

                // Both buttons call the same handler. Only one switch item is active at a time, so
                // a click always toggles.
                GameObjectTools.SetBtnClickEffect(btnOn, string.Empty, changeValue);
                GameObjectTools.SetBtnClickEffect(btnOff, string.Empty, changeValue);

                mybol = GlobalData.systemData.IsMusic;
                this.changeItem();

            }
        }

        private void changeValue(UIEventHub target)
        {
            mybol = !mybol;
            this.changeItem();
            this.OnSettingApply();
        }

        private void changeItem()
        {
            if (mybol)
            {
                SwitchItemOn.SetActive(true);
                SwitchItemOff.SetActive(false);
            }
            else
            {
                SwitchItemOn.SetActive(false);
                SwitchItemOff.SetActive(true);
            }
        }

        public void OnSettingApply()
        {
            GlobalData.systemData.IsMusic = mybol;
            int falgMusic = mybol ? 1 : 0;
            // Persisted as "1" or "0" under the same name as the systemData field.
            GameTools.SetLocalData("IsMusic", falgMusic.ToString());
        }

    }
}
