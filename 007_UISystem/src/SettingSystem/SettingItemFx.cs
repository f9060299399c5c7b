/*
 * Binds the on/off settings row for the map effect switch. initUI finds the On and Off switch
 * items, registers three labels for translation, and gives both buttons the same toggle handler.
 * It then shows the current GlobalData.systemData.mapEffect value. Every click inverts the value,
 * swaps the active switch item, and writes the result to systemData and to local data under
 * "mapEffect". OnSettingDestory drops every reference, so the instance is not reused.
 */
using System.Collections.Generic;
using UnityEngine;


namespace SettingSystem
{
    public class SettingItemFx : ISettingApply
    {
        private GameObject go;
        private bool mybol;
        private GameObject SwitchItemOn;
        private GameObject SwitchItemOff;
        /// <summary>
        /// Kept in step with strIdList: the label at index i gets the text for the key at index i.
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
                // Each entry in TextId is converted to a number and passed to LanguageData. A
                // non-numeric entry makes int.Parse throw.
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
            // Nothing is bound when the argument is null.
            if (para != null)
            {
                go = para as GameObject;

                SwitchItemOn = GameObjectTools.FindInChilds(go, "SwitchItemOn");
                SwitchItemOff = GameObjectTools.FindInChilds(go, "SwitchItemOff");

                GameObject btnOn = GameObjectTools.FindInChilds(SwitchItemOn, "btnBox");
                GameObject btnOff = GameObjectTools.FindInChilds(SwitchItemOff, "btnBox");

                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOn/Label"), "Set_ON");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOff/Label"), "Set_OFF");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "Label"), "Set_En_Fx");

                // Both buttons run changeValue. Because changeItem keeps exactly one switch item
                // active, the click always flips the state.
                GameObjectTools.SetBtnClickEffect(btnOn, string.Empty, changeValue);
                GameObjectTools.SetBtnClickEffect(btnOff, string.Empty, changeValue);

                mybol = GlobalData.systemData.mapEffect;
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
            GlobalData.systemData.mapEffect = mybol;
            int falgFx = mybol ? 1 : 0;
            // Saved as "1" or "0" so the choice persists in local data.
            GameTools.SetLocalData("mapEffect", falgFx.ToString());
        }

    }
}
