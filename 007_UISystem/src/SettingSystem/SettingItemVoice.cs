/*
 * Drives the sound on/off row. One of two switch objects is shown to reflect the flag, and
 * clicking either one's button flips the flag, swaps which object is shown, and saves the flag to
 * GlobalData.systemData and to local storage.
 */
using UnityEngine;
using System.Collections.Generic;

namespace SettingSystem
{
	public class SettingItemVoice : ISettingApply
	{
		private GameObject go;
		/// <summary>
		/// Current sound flag for this row; true shows the On switch.
		/// </summary>
		private bool mybol;
		private GameObject SwitchItemOn;
		private GameObject SwitchItemOff;
		private List<UILabel> langLabList = new List<UILabel>();		
		private List<string> strIdList = new List<string>();
		public SettingItemVoice()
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
			SwitchItemOn = null;
			SwitchItemOff = null;
		}
		
		public void SetLanguage()
		{
			LuaInterface.LuaTable menuItemTable = LuaSystem.ins.GetLuaTable("TextId");
			// Re-reads each label's text key from the Lua TextId table, so a language change
			// updates the On and Off labels.
			for(int i = 0; i < langLabList.Count; i++)
			{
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
				
				SwitchItemOn = GameObjectTools.FindInChilds(go, "SwitchItemOnRight", false);
				SwitchItemOff = GameObjectTools.FindInChilds(go, "SwitchItemOffRight", false);
				
				GameObject btnSwitchOn = GameObjectTools.FindInChilds(SwitchItemOn, "btnBox", false);
				GameObject btnSwitchOff = GameObjectTools.FindInChilds(SwitchItemOff, "btnBox", false);
				
				addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOnRight/Label", false), "Set_ON");
				addLabelById(GameObjectTools.FindInChilds<UILabel>(go, "SwitchItemOffRight/Label", false), "Set_OFF");
				
				// Both buttons share changeValue, which toggles rather than sets, so either click
				// flips the state.
				GameObjectTools.SetBtnClickEffect(btnSwitchOn, string.Empty, changeValue);
				GameObjectTools.SetBtnClickEffect(btnSwitchOff, string.Empty, changeValue);

				// The flag is read only when a row object is given; with a null para, nothing is
				// bound or shown.
				mybol = GlobalData.systemData.IsSound;
				
				changeItem();
			}
		}
		
		private void changeValue(UIEventHub target)
		{
			mybol = !mybol;

			changeItem();
			
			OnSettingApply();
		}
		
		private void changeItem()
		{
			if(mybol)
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
			GlobalData.systemData.IsSound = mybol;

			int iTemp = mybol ? 1 : 0;

			// Stored as "1" for on and "0" for off under the key IsSound.
			GameTools.SetLocalData("IsSound", iTemp.ToString());
		}
	}
}
