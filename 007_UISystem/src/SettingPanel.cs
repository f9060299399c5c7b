/*
 * Builds the settings screen once its Lua stage is ready. It creates one ISettingApply object per
 * SettingItemType by reflection, binds each to a row of the scroll grid, and then wires the close,
 * language and Facebook controls. A language change reruns SetLanguage across every item and the
 * panel's own labels. Close removes the event listeners, releases the items and the Facebook part,
 * and asks the UI system to close the stage.
 */
using UnityEngine;
using System.Collections.Generic;
using SettingSystem;
using UISystem;
using System;

public class SettingPanel {
	/// <summary>
	/// Each member name must match a class in the SettingSystem namespace that implements
	/// ISettingApply, because loadComplete instantiates types by these names in declaration order.
	/// </summary>
	public enum SettingItemType
	{
		SettingItemVoice,
		SettingItemMusic,
		SettingItemPower,
		SettingItemResolution,
		SettingItemQuality,
		SettingItemFx,
		SettingItemRate,
		SettingAutoSoliderPos

	}

	/*声明一个变量settingFaceBook*/
	private SettingFaceBook settingFaceBook;

	/*DisplayObject:代表一个可视的继承的对象*/
	private DisplayObject _go;

	/*从LUA脚本里集成的方法参数*/
	private LuaUIStage luaUiStage;

	/*itemLists[c#中的容器],用来存储从界面中设置的各个方式*/
	private List<ISettingApply> itemLists = new List<ISettingApply>();

	/*构造函数*/
	public SettingPanel()
	{
	}

	public void init(object _luaUiStage)
	{
		luaUiStage = _luaUiStage as LuaUIStage;

		// If the stage is still being built (PRE_INIT included), setup waits for ENTER_COMPLETE.
		// Any later state sets up right away.
		switch (luaUiStage.stageState)
		{
		    case LuaUIStage.ELuaUIStageState.PRE_INIT:
		    case LuaUIStage.ELuaUIStageState.ADD_STAGE:
		    case LuaUIStage.ELuaUIStageState.INIT_VIEW:
		    case LuaUIStage.ELuaUIStageState.LAYOUT_COMPLETE:
		        luaUiStage.addEventListener("ENTER_COMPLETE", this.loadComplete, null);
		        break;

		    default:
		        loadComplete(null);
		        break;
		}
	}
	
	private void loadComplete(GEvent e)
	{
		LuaUIPartBind mainPart = (luaUiStage.getPart("SettingPanel")) as LuaUIPartBind;
		
		mainPart.noBind();
		
		_go = mainPart.dis;

		DisplayObject settingItem = _go.getChild(typeof(DisplayObject), "Container/ScrollWidget/TestScrollView/Items");
		UIGrid grid = settingItem.gameObject.GetComponent<UIGrid>();
		List<Transform> ts = grid.GetChildList();
		
		string[] itemArr = Enum.GetNames(typeof (SettingItemType));
		
		for(int i = 0; i < itemArr.Length; i++)
	    {
			// Type.GetType with a namespace-qualified name but no assembly searches only the
			// calling assembly and mscorlib, so the item classes must live in this assembly.
			Type item = Type.GetType("SettingSystem" + "." + itemArr[i]);
			
			ISettingApply itemObj = Activator.CreateInstance(item) as ISettingApply;
			
			SettingItemType itemType = (SettingItemType)Enum.Parse(typeof(SettingItemType), itemArr[i]);
			
			// Voice and Music both bind to grid row 0, and the other items use rows 1 to 6, so the
			// grid needs at least seven children.
			switch(itemType)
			{
			case SettingItemType.SettingItemVoice:
				itemObj.initUI(ts[0].gameObject);
				break;
			case SettingItemType.SettingItemMusic:
				itemObj.initUI(ts[0].gameObject);
				break;
			case SettingItemType.SettingItemPower:
				itemObj.initUI(ts[1].gameObject);
				break;
			case SettingItemType.SettingItemResolution:
				itemObj.initUI(ts[2].gameObject);
				break;
			case SettingItemType.SettingItemQuality:
				itemObj.initUI(ts[3].gameObject);
				break;
			case SettingItemType.SettingItemFx:
				itemObj.initUI(ts[4].gameObject);
				break;
			case SettingItemType.SettingItemRate:
				itemObj.initUI(ts[5].gameObject);
				break;
			case SettingItemType.SettingAutoSoliderPos:
				itemObj.initUI(ts[6].gameObject);
				break;
			}
			
			itemLists.Add(itemObj);
	    }
		
		DisplayObject closeBtn = _go.getChild(typeof(Button), "Container/btnClose");
		GameObjectTools.SetBtnClickEffect(closeBtn.gameObject,"right", Close);
		
		DisplayObject saveBtn = _go.getChild(typeof(Button), "Container/btnApply");
		
		// Language changes raised elsewhere rerun SetLanguage on this panel until Close removes
		// the listener.
		LuaEventManager.instance.addEventListener("CHANGE_LANGUAGE", SetLanguage, null);
		
		DisplayObject langBtn = _go.getChild(typeof(Button), "Container/ScrollWidget/TestScrollView/Items/SettingItem1/BtnChangeL");
		GameObjectTools.SetBtnClickEffect(langBtn.gameObject, string.Empty, OpenLanPanel);
		
		// This is created before the SetLanguage(null) call below, so the Facebook part's text is
		// also set on first display.
		settingFaceBook = new SettingFaceBook();

		settingFaceBook.initUI(_go.getChild(typeof(Widget), "Container/FacebookContainer"));
		
		SetLanguage(null);

		// Lets a main-UI close event tear this panel down through the same Close path as the close
		// button.
		LuaEventManager.instance.addEventListener("UI_Main_Close_Event", this.close, null);
	}
	
	/// <summary>
	/// Refreshes every item's text, then the language button label and the title. The label shows
	/// the stored language, otherwise the system language, otherwise English.
	/// </summary>
	private void SetLanguage(GEvent evt)
	{
		for(int i = 0; i < itemLists.Count; i++)
		{
			itemLists[i].SetLanguage();
		}

		Dictionary<string,string> languageConfig = LanguageData.LanguageConfig;
		
		TextField langaLab = _go.getChild(typeof(TextField), "Container/ScrollWidget/TestScrollView/Items/SettingItem1/BtnChangeL/Label") as TextField;
		
		string selectLanguage = GameTools.GetLocalData("selectLanguage");
		
		if(string.IsNullOrEmpty(selectLanguage))
		{
			selectLanguage = LanguageData.getSystemLanguage();
		}
		
		// An unknown name, such as a stored value missing from LanguageConfig, shows the English
		// entry and clears the stored choice, so the next refresh falls back to the system
		// language.
		if(!languageConfig.ContainsKey(selectLanguage))
		{
			selectLanguage = "English";
			GameTools.SetLocalData("selectLanguage", string.Empty);
		}
		
		if(settingFaceBook != null)
		{
			settingFaceBook.setLanguage();
		}
		langaLab.text = languageConfig[selectLanguage];

			
		LuaInterface.LuaTable menuItemTable = LuaSystem.ins.GetLuaTable("TextId");
		
		
		TextField labTitle= _go.getChild(typeof(TextField), "Container/Label") as TextField;
		
		
		// The title's text id is looked up by key in the Lua TextId table and parsed as an int.
		labTitle.textId = int.Parse(menuItemTable["Set_Title"].ToString());
	}
	
	private void OpenLanPanel(UIEventHub target)
	{
		LuaSystem.ins.CallFunction("PopupChangeLanguagePanel", null);
	}
	
	/// <summary>
	/// Adapts the event callback signature to Close.
	/// </summary>
	private void close(GEvent evt)
	{
		Close(null);
	}
	
	/// <summary>
	/// Listeners are removed before itemLists is set to null, so later language or close events no
	/// longer call into this cleared panel.
	/// </summary>
	private void Close(UIEventHub target)
	{
		LuaEventManager.instance.removeEventListener("UI_Main_Close_Event", this.close);
		
		LuaEventManager.instance.removeEventListener("CHANGE_LANGUAGE", SetLanguage);
		
		SoundMgr.Instance.PlaySE (new SoundData("music_ui_clickclose", 1f, "music_ui_clickclose", false), SOUND_SE_GROUP.SOUND_SE_UI);
		
		if(itemLists != null)
		{
			itemLists.Clear();
			itemLists = null;
		}
		
		if(settingFaceBook != null)
		{
			settingFaceBook.release();
			settingFaceBook = null;
		}
		
		if(luaUiStage != null)
		{		
			// Also drops the ENTER_COMPLETE listener, in case the panel closes before the stage
			// finished entering.
			luaUiStage.removeEventListener("ENTER_COMPLETE", loadComplete);
			LuaUISystem.ins.CloseUI(luaUiStage);
		}
		
		_go = null;
	}
}
