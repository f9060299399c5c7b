/*
 * Drives the resolution setting row, where three buttons pick ratio type 2, 1 or 0, labelled high,
 * normal and low. A pick updates the buttons' sprites and immediately writes the value to
 * GlobalData.systemData and to local storage. SetLanguage re-translates the labels.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace SettingSystem
{
	public class SettingItemResolution : ISettingApply
	{
		private GameObject go;
		private int myRatioType;
		private UISprite spriteLeft;
		private UISprite spriteMid;
		private UISprite spriteRight;
		/// <summary>
		/// Kept parallel to strIdList: label i is filled from text key i.
		/// </summary>
		private List<UILabel> langLabList = new List<UILabel>();
		private List<string> strIdList = new List<string>();
		public SettingItemResolution()
		{
		}
		
		public void OnSettingDestory()
		{
			if(langLabList != null)
			{
				langLabList.Clear();
				langLabList = null;
			}
			
			if(strIdList != null)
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
			LuaInterface.LuaTable menuItemTable = LuaSystem.ins.GetLuaTable("TextId");
			for(int i = 0; i < langLabList.Count; i++)
			{
				// Each key maps through the Lua TextId table to a numeric id, and then to text in
				// the current language.
				langLabList[i].text = LanguageData.getTextById(int.Parse(menuItemTable[strIdList[i]].ToString()));
			}
		}	
		private void addLabelById(UILabel label, string strId)
		{
			langLabList.Add(label);
			strIdList.Add(strId);
		}
		public void initUI(object para)
		{
			if(para != null)
			{
				go = para as GameObject;
				
				GameObject btnLeft = GameObjectTools.FindInChilds(go, "btnLeft", false);
				GameObject btnMid = GameObjectTools.FindInChilds(go, "btnMid", false);
				GameObject btnRight = GameObjectTools.FindInChilds(go, "btnRight", false);
				
				addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "btnLeft/Label", false), "Set_High");
				addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "btnMid/Label", false), "Set_Normal");
				addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "btnRight/Label", false), "Set_Low");
				addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "Label", false), "Set_Resolution");
				
				// The click data is the ratio value: left gives 2, middle gives 1, right gives 0.
				GameObjectTools.SetBtnClickEffect(btnLeft, (object)2, changeValue);
				GameObjectTools.SetBtnClickEffect(btnMid, (object)1, changeValue);
				GameObjectTools.SetBtnClickEffect(btnRight, (object)0, changeValue);
				
				spriteLeft = btnLeft.GetComponent<UISprite>();
				spriteMid = btnMid.GetComponent<UISprite>();
				spriteRight = btnRight.GetComponent<UISprite>();
			}
			
			// Starts from the current global ratio, so the sprites match the saved setting when
			// the panel opens.
			myRatioType = (int)GlobalData.systemData.ratioType;
			
			changeItem();
		}
		
		private void changeValue(UIEventHub target)
		{
			int value = Convert.ToInt32(target.data);
			
			// Clicking the already selected button is ignored, so nothing is re-saved.
			if(myRatioType == value)
				return;
			
			myRatioType = value;
			
			changeItem();
			
			OnSettingApply();
		}
		
		/// <summary>
		/// Each button has two sprite names, and the selected value's button gets its alternate
		/// one. For example, value 1 sets the middle button to sz_an_04 while left and right keep
		/// sz_an_01 and sz_an_07. Values outside 0 to 2 leave the sprites unchanged.
		/// </summary>
		private void changeItem()
		{
			if(myRatioType == 2)
			{
				spriteLeft.spriteName = "sz_an_02";
				spriteMid.spriteName = "sz_an_03";
				spriteRight.spriteName = "sz_an_07";
			}
			else if(myRatioType == 1)
			{
				spriteLeft.spriteName = "sz_an_01";
				spriteMid.spriteName = "sz_an_04";
				spriteRight.spriteName = "sz_an_07";
			}
			else if(myRatioType == 0)
			{
				spriteLeft.spriteName = "sz_an_01";
				spriteMid.spriteName = "sz_an_03";
				spriteRight.spriteName = "sz_an_06";
			}
		}
		
		public void OnSettingApply()
		{
			GlobalData.systemData.ratioType = (uint)myRatioType;

			// Persists the value as a decimal string, such as "2", under the key ratioType.
			GameTools.SetLocalData("ratioType", myRatioType.ToString());
		}
	}
}
