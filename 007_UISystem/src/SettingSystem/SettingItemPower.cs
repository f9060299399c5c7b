/*
 * Binds the power-saving on/off row in settings. Unlike the boolean rows, the state is an int,
 * read from the uint systemData.powerSaving. A value of 1 shows the On switch item and any other
 * value shows Off. A click flips the value between 0 and 1, updates the switch items, and writes
 * it to systemData and to local data under "powerSaving". SetLanguage fills three labels from the
 * Lua TextId table, and OnSettingDestory drops all references.
 */
using System.Collections.Generic;
using UnityEngine;


namespace SettingSystem
{
    public class SettingItemPower : ISettingApply
    {
        private GameObject go;
        private int myPower;
        private GameObject SwitchItemOn;
        private GameObject SwitchItemOff;
        /// <summary>
        /// Kept in step with strIdList, so each label's index matches its text key.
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
                // The TextId entry for each key is parsed as an int text id, and a non-numeric
                // entry makes int.Parse throw.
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
            if (para != null)
            {
                go = para as GameObject;

                SwitchItemOn = GameObjectTools.FindInChilds(go, "SwitchItemOnLeft");
                SwitchItemOff = GameObjectTools.FindInChilds(go, "SwitchItemOffLeft");

                GameObject btnOn = GameObjectTools.FindInChilds(SwitchItemOn, "btnBox");
                GameObject btnOff = GameObjectTools.FindInChilds(SwitchItemOff, "btnBox");

                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "Label"), "Set_Power");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOnLeft/Label"), "Set_ON");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOffLeft/Label"), "Set_OFF");

                GameObjectTools.SetBtnClickEffect(btnOn, string.Empty, changeValue);
                GameObjectTools.SetBtnClickEffect(btnOff, string.Empty, changeValue);


                // The uint is cast to int. Values other than 0 and 1 are shown as Off.
                myPower = (int)GlobalData.systemData.powerSaving;
                this.changeItem();

            }
        }

        private void changeValue(UIEventHub target)
        {
            // Abs(x - 1) maps 1 to 0 and 0 to 1. A stored 2 would become 1.
            myPower = Mathf.Abs(myPower - 1);
            this.changeItem();
            this.OnSettingApply();
        }

        private void changeItem()
        {
            if (myPower == 1)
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
            GlobalData.systemData.powerSaving = (uint)myPower;
            // Written as the int's digits, which are "0" or "1" after any click.
            GameTools.SetLocalData("powerSaving", myPower.ToString());
        }
    }
}
