/*
 * Binds the on/off settings row for automatic soldier position choice. initUI finds the On and Off
 * switch items under the given GameObject, gives both buttons the same toggle handler, and shows
 * the value of GlobalData.autoChooseSoliderPos. Each click flips the value, swaps which switch
 * item is active, and at once writes it to GlobalData and to local data as "1" or "0". SetLanguage
 * refills the three labels from the Lua TextId table.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SettingSystem
{
    public class SettingAutoSoliderPos : ISettingApply
    {
        private GameObject go;
        private bool mybol;
        private GameObject SwitchItemOn;
        private GameObject SwitchItemOff;
        /// <summary>
        /// Kept in step with strIdList, so the label at index i shows the text for the key at index
        /// i.
        /// </summary>
        private List<UILabel> langLabList = new List<UILabel>();
        private List<string> strIdList = new List<string>();

        /// <summary>
        /// Nulls both lists and all objects, so SetLanguage and initUI cannot be used on this
        /// instance afterwards.
        /// </summary>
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
                // Each key is looked up in TextId and its value is parsed as an int text id.
                // int.Parse throws if that value is not numeric.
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
            // With a null argument nothing is bound and the current value is not read.
            if (para != null)
            {
                go = para as GameObject;

                SwitchItemOn = GameObjectTools.FindInChilds(go, "SwitchItemOnLeft");
                SwitchItemOff = GameObjectTools.FindInChilds(go, "SwitchItemOffLeft");

                GameObject btnOn = GameObjectTools.FindInChilds(SwitchItemOn, "btnBox");
                GameObject btnOff = GameObjectTools.FindInChilds(SwitchItemOff, "btnBox");

                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOnLeft/Label"), "Set_ON");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOffLeft/Label"), "Set_OFF");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "Label"), "Set_Auto");

                // Both buttons share changeValue. Only one switch item is active at a time, so
                // clicking the visible one flips the state.
                GameObjectTools.SetBtnClickEffect(btnOn, string.Empty, changeValue);
                GameObjectTools.SetBtnClickEffect(btnOff, string.Empty, changeValue);

                mybol = GlobalData.autoChooseSoliderPos;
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
            GlobalData.autoChooseSoliderPos = mybol;
            int falgAuto = mybol ? 1 : 0;
            // Stored as "1" or "0" under the same name as the GlobalData field.
            GameTools.SetLocalData("autoChooseSoliderPos", falgAuto.ToString());
        }
    }
}
