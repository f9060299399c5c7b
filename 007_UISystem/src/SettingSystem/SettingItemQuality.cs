/*
 * Binds the three-button quality selector in settings. The left, middle and right buttons carry
 * the values 2, 1 and 0, and changeValue reads the clicked value from the event's data. changeItem
 * renames the three sprites so the selected button takes a distinct sprite while the other two
 * keep shared ones. Applying a choice writes the same number to both textureType and modleType in
 * systemData, and saves it to local data under "textureType" only.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace SettingSystem
{

    public class SettingItemQuality : ISettingApply
    {
        private int myTextureType;
        private GameObject go;
        private UISprite spriteLeft;
        private UISprite spriteMid;
        private UISprite spriteRight;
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
            spriteLeft = null;
            spriteMid = null;
            spriteRight = null;
        }

        public void SetLanguage()
        {
            LuaInterface.LuaTable txt = LuaSystem.ins.GetLuaTable("TextId");
            for (int i = 0; i < langLabList.Count; i++)
            {
                // Each TextId entry is parsed as an int text id, and a non-numeric entry makes
                // int.Parse throw.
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
                GameObject btnLeft = GameObjectTools.FindInChilds(go, "btnLeft");
                GameObject btnMid = GameObjectTools.FindInChilds(go, "btnMid");
                GameObject btnRight = GameObjectTools.FindInChilds(go, "btnRight");

                // The numbers passed here are the values changeValue later reads from target.data.
                GameObjectTools.SetBtnClickEffect(btnLeft, 2, changeValue);
                GameObjectTools.SetBtnClickEffect(btnMid, 1, changeValue);
                GameObjectTools.SetBtnClickEffect(btnRight, 0, changeValue);

                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "btnLeft/Label"), "Set_Fantastic");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "btnMid/Label"), "Set_Awsome");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "btnRight/Label"), "Set_Good");
                addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "Label"), "Set_Quality");

                spriteLeft = btnLeft.GetComponent<UISprite>();
                spriteMid = btnMid.GetComponent<UISprite>();
                spriteRight = btnRight.GetComponent<UISprite>();
            }

            // The current texture type is read and shown whether or not a GameObject was given.
            myTextureType = GlobalData.systemData.textureType;
            this.changeItem();
        }

        private void changeValue(UIEventHub target)
        {
            int myType = Convert.ToInt32(target.data);
            // A click on the button already selected changes nothing and saves nothing.
            if (myTextureType == myType) { return; }
            myTextureType = myType;
            this.changeItem();
            this.OnSettingApply();
        }

        private void changeItem()
        {
            // For example, type 1 gives Left "sz_an_01", Mid "sz_an_04" and Right "sz_an_07". Only
            // Mid differs from its name in the other two branches. Values other than 0, 1 and 2
            // leave all sprites unchanged.
            if (myTextureType == 2)
            {
                spriteLeft.spriteName = "sz_an_02";
                spriteMid.spriteName = "sz_an_03";
                spriteRight.spriteName = "sz_an_07";
            }
            else if (myTextureType == 1)
            {
                spriteLeft.spriteName = "sz_an_01";
                spriteMid.spriteName = "sz_an_04";
                spriteRight.spriteName = "sz_an_07";
            }
            else if (myTextureType == 0)
            {
                spriteLeft.spriteName = "sz_an_01";
                spriteMid.spriteName = "sz_an_03";
                spriteRight.spriteName = "sz_an_06";
            }
        }

        public void OnSettingApply()
        {
            GlobalData.systemData.textureType = myTextureType;
            // The model type always follows the texture type, but only textureType is written to
            // local data.
            GlobalData.systemData.modleType = myTextureType;
            GameTools.SetLocalData("textureType", myTextureType.ToString());
        }
    }
}
